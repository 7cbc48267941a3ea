/*
 * Main menu button handlers. play loads the Environments scene, rateus opens a store page, and
 * quit tries one full-screen ad and shows an exit panel whose Yes and No buttons quit the app or
 * close the panel.
 */
using UnityEngine;
using admob;

public class MainMenuCode : MonoBehaviour {

public AudioClip PressButton;
public GameObject ExitPannel;
bool OnlyOnce;

	// Use this for initialization
	void Start () {
        OnlyOnce = true;
        // LevelSelection.OnGUI needs Restart to be 0 before it draws any level buttons.
        PlayerPrefs.SetInt("Restart",0);
	}
    public void play()
    {

        AudioSource.PlayClipAtPoint(PressButton, transform.position);
        PlayerPrefs.SetInt("Restart", 0);
        Application.LoadLevel("Environments");

    }
    public void rateus()
    {
        AudioSource.PlayClipAtPoint(PressButton, transform.position);
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.levelgame");
    }
    public void quit()
    {
        AudioSource.PlayClipAtPoint(PressButton, transform.position);
        Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_LEFT, 0, "defaultBanner");
        // Ad networks are tried in the order Vungle, Unity Ads, Heyzap. The first available one
        // plays and OnlyOnce is cleared, so later quit presses show no ad. If none is available,
        // OnlyOnce stays true and the next press tries again.
        if (OnlyOnce)
        {
            if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
            {
                Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
                OnlyOnce = false;
            }
            else if (UnityEngine.Advertisements.Advertisement.IsReady())
            {
                UnityEngine.Advertisements.Advertisement.Show();
                OnlyOnce = false;
            }
            else if (Heyzap.HZInterstitialAd.IsAvailable())
            {
                Heyzap.HZInterstitialAd.Show();
                Heyzap.HZInterstitialAd.Fetch();
                OnlyOnce = false;
            }
        }
       
        // The exit panel opens whether or not an ad played.
        ExitPannel.SetActive(true);
    }
    public void Yes()
    {
        AudioSource.PlayClipAtPoint(PressButton, transform.position);
        Admob.Instance().showBannerRelative(admob.AdSize.IABBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
        Application.Quit();
    }
    public void No()
    {
        AudioSource.PlayClipAtPoint(PressButton, transform.position);
        Admob.Instance().showBannerRelative(admob.AdSize.IABBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
        ExitPannel.SetActive(false);
    }
	// Update is called once per frame
	void Update () {
	
	}
}
