/*
 * Shows a medium-rectangle banner, tries one full-screen ad after 1 second (AdMob if ready, else
 * StartApp) and loads MainMenu asynchronously after 3 seconds, switching the banner to IAB size at
 * that point.
 */
using UnityEngine;
using admob;
using StartApp;


public class Loading : MonoBehaviour {
	bool OnlyOnce;
	float native_width = 1280;
	float native_height = 800;

	// Use this for initialization
	void Start () {
        Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");

        OnlyOnce = true;

        Time.timeScale = 1;
		Invoke("LoadLevel",3);
        Invoke("t3", 1);
		
	}
	void Update()
	{
		// Set every frame so the two Invoke timers, which run on scaled time, still fire if an
		// earlier scene left time paused.
		Time.timeScale=1;

	}
    void t3()
    {
        // Both branches clear OnlyOnce, so only one ad attempt is made.
        if (OnlyOnce)
        {
           
            if (Admob.Instance().isInterstitialReady())
            {
                Admob.Instance().showInterstitial();
                Admob.Instance().loadInterstitial();
                OnlyOnce = false;
            }
            else
            {               
                    StartAppWrapper.showAd();
                    StartAppWrapper.loadAd();
                    OnlyOnce = false;
               
            }

        }     
    }
	void LoadLevel()
	{
		Time.timeScale=1;
        Admob.Instance().showBannerRelative(admob.AdSize.IABBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
        Application.LoadLevelAsync("MainMenu");
	}
	void OnGUI(){
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		// Sets the scale matrix but draws nothing.
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(rx, ry, 1));
	}
}
