/*
 * Runs the main menu: on first launch it seeds saved preferences, then loads the stored music and
 * sound-effect volumes into two sliders and into MasterAudio. Slider changes are saved only when
 * OnApply or OnApplySFX is called, and each of those also pushes the value to MasterAudio. The
 * other methods load the vehicle selection scene or open a store page.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenuBttn_Click : MonoBehaviour
{
    /// <summary>
    /// Used for a slider only when its volume key is missing; first launch stores 1 for both keys.
    /// </summary>
    public const float DefaultVolumeLevel = 0.5f;

    private Slider Musicslider;
    private Slider SFXslider;

    public GameObject temp;
    public GameObject temp1;

    public static int TotalScore;
    // Use this for initialization
    void Start()
    {
        // A missing key reads as an empty string, so any value other than "True" counts as a first
        // launch.
        string isLoginOnce = PlayerPrefs.GetString("_isLoginOnce");

        if (isLoginOnce != "True")
        {
            PlayerPrefs.SetString("_isLoginOnce", "True");
            PlayerPrefs.SetFloat("SFXVolumeLevel", 1);
            PlayerPrefs.SetFloat("VolumeLevel", 1);
            PlayerPrefs.SetString("Admob", "IC");
       }

        if (isLoginOnce == "True")
        {
            print(" isLoginOnce " + isLoginOnce);
        }  

        if (this.temp != null)
        {
            this.Musicslider = this.temp.GetComponent<Slider>();
            this.SFXslider = this.temp1.GetComponent<Slider>();

            if (this.Musicslider != null)
                
            {
                
                // normalizedValue maps 0–1 onto the slider's own min–max range, so a stored 0.5
                // puts the handle halfway whatever that range is.
                this.Musicslider.normalizedValue = PlayerPrefs.HasKey("VolumeLevel") ? PlayerPrefs.GetFloat("VolumeLevel") : DefaultVolumeLevel;

                this.SFXslider.normalizedValue = PlayerPrefs.HasKey("SFXVolumeLevel") ? PlayerPrefs.GetFloat("SFXVolumeLevel") : DefaultVolumeLevel;
                
            }
            
            else
                
            {
                
                Debug.LogError("[" + this.temp.name + "] - Does not contain a Slider Component!");
                
            }

        }
        else
        {
            Debug.LogError("Could not find an active GameObject named Volume Slider!");
        }

        // Music volume drives the playlist level and SFX volume the master level; these run even
        // when no slider was found.
        MasterAudio.PlaylistMasterVolume = PlayerPrefs.GetFloat("VolumeLevel");
        MasterAudio.MasterVolumeLevel = PlayerPrefs.GetFloat("SFXVolumeLevel");

    }

    // Update is called once per frame

    void Update()
    {

    }


    public void play()
    {
        Application.LoadLevel("Vehicleselect");
    }


    public void Moregames()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
    }


    public void OnApply()
    {
        // Stores the music slider's value, then reads it back into MasterAudio.
        PlayerPrefs.SetFloat("VolumeLevel", Musicslider.normalizedValue);
        MasterAudio.PlaylistMasterVolume = PlayerPrefs.GetFloat("VolumeLevel");
    }

    public void OnApplySFX()
    {
        PlayerPrefs.SetFloat("SFXVolumeLevel", SFXslider.normalizedValue);
        MasterAudio.MasterVolumeLevel = PlayerPrefs.GetFloat("SFXVolumeLevel");
    }

}
