/*
 * Serves as a main menu that shows interstitial ads from two ad SDKs when it loads and once more
 * on the first frame. Its public methods open external store and social pages in the browser,
 * request another interstitial and then load a game scene by name, or quit the application.
 */
using UnityEngine;

public class Starmenuhandler : MonoBehaviour {
	// Use this for initialization
	void Start ()
    {
        AppLovin.ShowInterstitial();
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
	}

    /// <summary>
    /// Stays false until the first Update sets it and is never reset, so the repeat request happens
    /// once per component lifetime.
    /// </summary>
    bool askedAgain;

    // Update is called once per frame
    void Update()
    {
        // Asks for the home-screen interstitial once more, on the first frame only.
        if (askedAgain) return;
        askedAgain = true;
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
    }

    public void moregames_url()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }

    public void pixelhunter()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.DayZ_Pixel_Hunter");
    }
    public void megapixelrgp()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.ThatPixelDungeonAgain");
    }

    public void facebook()
    {
        Application.OpenURL("https://www.facebook.com/ExampleStudio?skip_nax_wizard=true&ref_type=page_profile");
    }

    public void StartNewGame()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
        // The ad request comes before the scene switch, and LoadLevel needs the scene name to be
        // included in the build settings.
        Application.LoadLevel("defenseyourhouse");
    }
    public void cargame()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
        Application.LoadLevel("carsceneragdoll");
    }
    public void ragdollnormal()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
        Application.LoadLevel("3rdPersonController-Mobile");
    }
    public void santa()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
        Application.LoadLevel("santaclausragdool");
    }
    public void girl()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
        Application.LoadLevel("girl");
    }
    public void arrowauto()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
        Application.LoadLevel("arrowautoaim");
    }

    public void twitter()
    {
        Application.OpenURL("https://twitter.com/ExampleStudio");
    }
	public void Click_Quit() {
        // Quit does nothing while running in the editor.
        Application.Quit();
	}
}
