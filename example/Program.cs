// Does Unity's part: builds the main menu scene, starts the script and passes on typed lines.
using System;
using UnityEngine;
using UnityEngine.UI;

// Hands two sliders to the menu object, sends it Start, then reads console lines: "music" or "sfx"
// plus a number sets that slider, any other line goes to the menu as a message, and the levels
// print after each step.
var music = new Slider();
var sfx = new Slider();
var menu = new MainMenuBttn_Click
{
    temp = new GameObject { name = "Music Slider", component = music },
    temp1 = new GameObject { name = "SFX Slider", component = sfx }
};
menu.SendMessage("Start");
Show();
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ');
    var slider = words[0] == "music" ? music : words[0] == "sfx" ? sfx : null;
    if (slider != null)
    {
        // For "sfx 0.25" the sfx slider gets 0.25; a missing or non-numeric second word throws and
        // ends the loop.
        slider.normalizedValue = float.Parse(words[1]);
    }
    else
    {
        menu.SendMessage(line);
    }
    Show();
}

void Show()
{
    Console.WriteLine($"{music.normalizedValue} {sfx.normalizedValue} {MasterAudio.PlaylistMasterVolume} {MasterAudio.MasterVolumeLevel}");
}
