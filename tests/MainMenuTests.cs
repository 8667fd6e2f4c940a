/*
 * Drives the main menu script through two wired sliders, calling its methods by name and checking
 * saved preferences, Master Audio levels and console output. Each test gets a fresh menu and
 * sliders, but PlayerPrefs files and the static Master Audio levels persist between tests.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MainMenuTests
{
    private readonly Slider music = new Slider();
    private readonly Slider sfx = new Slider();
    private readonly MainMenuBttn_Click menu;

    public MainMenuTests()
    {
        // The music slider sits in temp and the SFX slider in temp1, and the assertions below rely
        // on that pairing.
        menu = new MainMenuBttn_Click
        {
            temp = new GameObject { component = music },
            temp1 = new GameObject { component = sfx }
        };
    }

    [Fact]
    public void FirstStartSavesFullVolumesAndLaterStartKeepsSaved()
    {
        PlayerPrefs.SetString("_isLoginOnce", "");
        menu.SendMessage("Start");
        // Writing 0.2 between the two Start calls lets the second Start show it on the music
        // slider and playlist level while SFX stays at 1.
        PlayerPrefs.SetFloat("VolumeLevel", 0.2f);
        menu.SendMessage("Start");
        Assert.Equal(new[] { 0.2f, 1, 0.2f, 1 }, new[] { music.normalizedValue, sfx.normalizedValue, MasterAudio.PlaylistMasterVolume, MasterAudio.MasterVolumeLevel });
    }

    [Fact]
    public void ApplySavesAndHandsOnEachLevel()
    {
        menu.SendMessage("Start");
        music.normalizedValue = 0.3f;
        sfx.normalizedValue = 0.6f;
        menu.SendMessage("OnApply");
        menu.SendMessage("OnApplySFX");
        Assert.Equal(new[] { 0.3f, 0.6f, 0.3f, 0.6f }, new[] { PlayerPrefs.GetFloat("VolumeLevel"), PlayerPrefs.GetFloat("SFXVolumeLevel"), MasterAudio.PlaylistMasterVolume, MasterAudio.MasterVolumeLevel });
    }

    [Fact]
    public void ButtonsLoadLevelAndOpenStore()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        menu.SendMessage("play");
        menu.SendMessage("Moregames");
        // Expects \n endings, as Console.WriteLine writes them only where Environment.NewLine is
        // \n.
        Assert.Equal("Loading level Vehicleselect\nOpening https://play.google.com/store/apps/developer?id=Sample+Studio\n", output.ToString());
    }
}
