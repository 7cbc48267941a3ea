/*
 * Draws the level-selection menu with immediate-mode GUI and starts the chosen level. OnGUI scales
 * a 1280x800 layout to the screen. It always draws level 1 and the back button, and draws each
 * later level only when its PlayerPrefs unlock flag equals 1, otherwise a lock box. A click hides
 * that level's pause, settings and camera objects, shows the loading object, stores the level
 * number, enables the level's car object, turns off the menu camera and schedules the matching
 * AddN two seconds later. AddN shows ads, hides the loading object and re-enables the three level
 * objects; the showstartapp flag shared by all AddN limits the StartApp fallback to once.
 */
using UnityEngine;
using admob;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using StartApp;

/// <summary>
/// The numbered public fields form parallel sets indexed by level: carsN, PauseN, SettingN, camN,
/// LevelN with LevelNS, and LockN from 2 up. Only the matching number ties a button to its objects,
/// so adding a level means adding one of each and a matching AddN.
/// </summary>
public class LevelSelection : MonoBehaviour
{
    /// <summary>
    /// Area in 1280x800 design units for a non-clickable box drawn with the Names style, right
    /// after the background.
    /// </summary>
    public Rect Name;
    public GUIStyle Names;
    /// <summary>
    /// True until any AddN shows the StartApp fallback. Only Start sets it back to true.
    /// </summary>
    bool showstartapp;
    /// <summary>
    /// Each carsN is enabled by its level button; nothing in this class disables them again.
    /// </summary>
    public GameObject cars1;
    public GameObject cars2;
    public GameObject cars3;
    public GameObject cars4;
    public GameObject cars5;
    public GameObject cars6;
    public GameObject cars7;
    public GameObject cars8;
    public GameObject cars9;
    public GameObject cars10;
    public GameObject cars11;
    public GameObject cars12;
    public AudioClip Click;
    /// <summary>
    /// The background box is drawn first in each GUI pass, so everything drawn later appears on top
    /// of it.
    /// </summary>
    public Rect BackGroundR;
    public GUIStyle BackGround;
    public GameObject Lev1;
    public GameObject Lev2;
    public GameObject Lev3;
    public GameObject Lev4;
    public GameObject Lev5;
    public GameObject Lev6;
    public GameObject Lev7;
    public GameObject Lev8;
    public GameObject Lev9;
    public GameObject Lev10;
    public GameObject Lev11;
    public GameObject Lev12;
    /// <summary>
    /// Each PauseN, SettingN and camN triple is turned off at the level click and back on by AddN,
    /// so they stay hidden for the two-second loading phase.
    /// </summary>
    public GameObject Pause1;
    public GameObject Setting1;
    public GameObject cam1;
    public GameObject Pause2;
    public GameObject Setting2;
    public GameObject cam2;
    public GameObject Pause3;
    public GameObject Setting3;
    public GameObject cam3;
    public GameObject Pause4;
    public GameObject Setting4;
    public GameObject cam4;
    public GameObject Pause5;
    public GameObject Setting5;
    public GameObject cam5;
    public GameObject Pause6;
    public GameObject Setting6;
    public GameObject cam6;
    public GameObject Pause7;
    public GameObject Setting7;
    public GameObject cam7;
    public GameObject Pause8;
    public GameObject Setting8;
    public GameObject cam8;
    public GameObject Pause9;
    public GameObject Setting9;
    public GameObject cam9;
    public GameObject Pause10;
    public GameObject Setting10;
    public GameObject cam10;
    public GameObject Pause11;
    public GameObject Setting11;
    public GameObject cam11;
    public GameObject Pause12;
    public GameObject Setting12;
    public GameObject cam12;
    /// <summary>
    /// Menu camera, switched off by every level click and never re-enabled in this class.
    /// </summary>
    public GameObject Camera1;
    /// <summary>
    /// Button rectangles are authored in 1280x800 units; the matrix set in OnGUI stretches them to
    /// the real screen size.
    /// </summary>
    public Rect Level1;
    public GUIStyle Level1S;
    public Rect Level2;
    public GUIStyle Level2S;
    public Rect Level3;
    public GUIStyle Level3S;
    public Rect Level4;
    public GUIStyle Level4S;
    public Rect Level5;
    public GUIStyle Level5S;
    public Rect Level6;
    public GUIStyle Level6S;
    public Rect Level7;
    public GUIStyle Level7S;
    public Rect Level8;
    public GUIStyle Level8S;
    public Rect Level9;
    public GUIStyle Level9S;
    public Rect Level10;
    public GUIStyle Level10S;
    public Rect Level11;
    public GUIStyle Level11S;
    public Rect Level12;
    public GUIStyle Level12S;
    public Rect Back;
    public GUIStyle BackS;
    /// <summary>
    /// Lock boxes for levels 2 to 12 only, because level 1 has no unlock check.
    /// </summary>
    public Rect Lock2;
    public Rect Lock3;
    public Rect Lock4;
    public Rect Lock5;
    public Rect Lock6;
    public Rect Lock7;
    public Rect Lock8;
    public Rect Lock9;
    public Rect Lock10;
    public Rect Lock11;
    public Rect Lock12;
    /// <summary>
    /// Loading overlay, visible from a level click until the scheduled AddN runs.
    /// </summary>
    public GameObject Loading;
    bool OnlyOnce;
    /// <summary>
    /// Design resolution used to compute the GUI scale; changing it rescales every Rect in this
    /// class.
    /// </summary>
    float native_width = 1280;
    float native_height = 800;
    public GUIStyle Lock;
    /// <summary>
    /// Static, so all instances share one value and it outlives scene loads; Start sets it to true.
    /// </summary>
    public static bool OnlyOnce1 = false;

    void Start()
    {
        OnlyOnce = true;
        OnlyOnce1 = true;
        // Arms the one-time StartApp fallback for this scene visit.
        showstartapp = true;

        // StartApp is initialised and an ad preloaded here, before any AddN can call showAd.
        StartAppWrapper.init();
        StartAppWrapper.loadAd();

    }

    /// <summary>
    /// Called by name through Invoke two seconds after the level 1 button, so renaming it breaks
    /// the "Add1" string in OnGUI.
    /// </summary>
    public void Add1()
    {

        // Requests a standard banner at top right, following the medium rectangle that the click
        // requested at top centre.
        Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

        // The AdMob interstitial is tried first, and after it is shown a new one is requested so a
        // later level start can find it ready.
        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
        }
        else {
            // Used only when no interstitial is loaded. StartApp shows once per scene visit; after
            // that, a miss shows no full-screen ad at all.
            if (showstartapp)
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                showstartapp = false;
            }
        }
        // Ends the loading phase begun in OnGUI and restores this level's pause, settings and
        // camera objects.
        this.Loading.SetActive(false);
        Pause1.SetActive(true);
        Setting1.SetActive(true);
        cam1.SetActive(true);

    }
    /// <summary>
    /// Level 2 counterpart of Add1. It can only be scheduled once PlayerPrefs Level2 is 1, because
    /// the button is not drawn before that.
    /// </summary>
    public void Add2()
    {
        Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
        }
        else
        {
            if (showstartapp)
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                showstartapp = false;
            }
        }
        this.Loading.SetActive(false);
        Pause2.SetActive(true);
        Setting2.SetActive(true);
        cam2.SetActive(true);

    }
    /// <summary>
    /// Level 3 counterpart of Add1. It shares showstartapp, so if an earlier AddN used the StartApp
    /// fallback, this one skips it.
    /// </summary>
    public void Add3()
    {
        Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
        }
        else
        {
            if (showstartapp)
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                showstartapp = false;
            }
        }
        this.Loading.SetActive(false);
        Pause3.SetActive(true);
        Setting3.SetActive(true);
        cam3.SetActive(true);
    }
    /// <summary>
    /// Level 4 counterpart of Add1; it restores Pause4, Setting4 and cam4 after the ad step.
    /// </summary>
    public void Add4()
    {
        Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
        }
        else {
            if (showstartapp)
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                showstartapp = false;
            }
        }
        this.Loading.SetActive(false);
        Pause4.SetActive(true);
        Setting4.SetActive(true);
        cam4.SetActive(true);

    }
    /// <summary>
    /// Level 5 counterpart of Add1, scheduled from the Level5 button.
    /// </summary>
    public void Add5()
    {

        Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
        }
        else
        {
            if (showstartapp)
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                showstartapp = false;
            }
        }
        this.Loading.SetActive(false);
        Pause5.SetActive(true);
        Setting5.SetActive(true);
        cam5.SetActive(true);
    }
    /// <summary>
    /// Level 6 counterpart of Add1, scheduled from the Level6 button.
    /// </summary>
    public void Add6()
    {
        Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
        }
        else
        {
            if (showstartapp)
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                showstartapp = false;
            }
        }
        this.Loading.SetActive(false);
        Pause6.SetActive(true);
        Setting6.SetActive(true);
        cam6.SetActive(true);
    }
    /// <summary>
    /// Level 7 counterpart of Add1, scheduled from the Level7 button.
    /// </summary>
    public void Add7()
    {

        Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
        }
        else
        {
            if (showstartapp)
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                showstartapp = false;
            }
        }
        this.Loading.SetActive(false);
        Pause7.SetActive(true);
        Setting7.SetActive(true);
        cam7.SetActive(true);
    }
    /// <summary>
    /// Level 8 counterpart of Add1, scheduled from the Level8 button.
    /// </summary>
    public void Add8()
    {
        Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
        }
        else
        {
            if (showstartapp)
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                showstartapp = false;
            }
        }

        this.Loading.SetActive(false);
        Pause8.SetActive(true);
        Setting8.SetActive(true);
        cam8.SetActive(true);
    }
    /// <summary>
    /// Level 9 counterpart of Add1, scheduled from the Level9 button.
    /// </summary>
    public void Add9()
    {

        Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
        }
        else
        {
            if (showstartapp)
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                showstartapp = false;
            }
        }
        this.Loading.SetActive(false);
        Pause9.SetActive(true);
        Setting9.SetActive(true);
        cam9.SetActive(true);
    }
    /// <summary>
    /// Level 10 counterpart of Add1, scheduled from the Level10 button.
    /// </summary>
    public void Add10()
    {
        Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
    
        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
        }
        else
        {
            if (showstartapp)
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                showstartapp = false;
            }
        }
        this.Loading.SetActive(false);
        Pause10.SetActive(true);
        Setting10.SetActive(true);
        cam10.SetActive(true);
    }
    /// <summary>
    /// Level 11 counterpart of Add1, scheduled from the Level11 button.
    /// </summary>
    public void Add11()
    {
        Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
        }
        else
        {
            if (showstartapp)
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                showstartapp = false;
            }
        }
        this.Loading.SetActive(false);
        Pause11.SetActive(true);
        Setting11.SetActive(true);
        cam11.SetActive(true);

    }
    /// <summary>
    /// Level 12 counterpart of Add1, scheduled from the Level12 button.
    /// </summary>
    public void Add12()
    {
        Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");        

        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
        }
        else
        {
            if (showstartapp)
            {
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                showstartapp = false;
            }
        }
        this.Loading.SetActive(false);

        Pause12.SetActive(true);
        Setting12.SetActive(true);

        cam12.SetActive(true);
  
    }

    void Update()
    {

    }
    /// <summary>
    /// Unity can call this several times per frame, once per GUI event. Each pass rebuilds the
    /// whole menu, so the buttons exist only while Restart is 0.
    /// </summary>
    void OnGUI()
    {
        // Forces full listener volume on every GUI pass, so while this script is active any lower
        // volume set elsewhere is overwritten.
        AudioListener.volume = 1;
        // Example: on a 1920x1080 screen, rx is 1.5 and ry is 1.35, so a Rect at x 100 with width
        // 200 draws at x 150 with width 300. The aspect ratio is not preserved.
        float rx = Screen.width / native_width;
        float ry = Screen.height / native_height;
        // The scale matrix applies to every GUI call after it in the same pass.
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(rx, ry, 1));
        // GetInt returns 0 for a missing key, so the menu also shows on a fresh install.
        // MainMenuCode writes 0 in Start and in play.
        if (PlayerPrefs.GetInt("Restart") == 0)
        {
            GUI.Box(BackGroundR, "", BackGround);
            GUI.Box(Name, "", Names);
            // Level 1 has no unlock check and can always be clicked.
            if (GUI.Button(Level1, "", Level1S))
            {
                Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");

                // Invoke runs on scaled time, so the two-second delay does not elapse while
                // Time.timeScale is 0.
                Invoke("Add1", 2f);
                // Hidden now; Add1 shows them again when the delay ends.
                Pause1.SetActive(false);
                Setting1.SetActive(false);
                cam1.SetActive(false);

                Loading.SetActive(true);
                // Stores the chosen level number under the key Level. This class never reads it
                // back.
                PlayerPrefs.SetInt("Level", 1);
                cars1.SetActive(true);
                AudioSource.PlayClipAtPoint(Click, transform.position);
                Camera1.gameObject.SetActive(false);
            }
            // Back sets timeScale to 1 before loading the scene named Loading synchronously.
            if (GUI.Button(Back, "", BackS))
            {
                Time.timeScale = 1;
                AudioSource.PlayClipAtPoint(Click, transform.position);
                Application.LoadLevel("Loading");
                AudioListener.volume = 1;
                print("sound");

            }
            // A level unlocks only when its key holds exactly 1. Any other value, including the
            // default 0, draws the lock box instead.
            if (PlayerPrefs.GetInt("Level2") == 1)
            {
                // Unlike level 1, cars2 is enabled before Level is written, so any code on cars2
                // that reads Level while it activates sees the previous value.
                if (GUI.Button(Level2, "", Level2S))
                {
                    Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");

                    Invoke("Add2", 2f);
                    Pause2.SetActive(false);
                    Setting2.SetActive(false);
                    cam2.SetActive(false);

                    Loading.SetActive(true);
                    cars2.SetActive(true);
                    AudioSource.PlayClipAtPoint(Click, transform.position);
                    PlayerPrefs.SetInt("Level", 2);
                    Camera1.gameObject.SetActive(false);
                }
            }
            else
            {
                // The lock box replaces the button, so a locked level has no clickable area.
                GUI.Box(Lock2, "", Lock);
            }
            // Level 3 check; a click schedules Add3 and uses Pause3, Setting3, cam3 and cars3.
            if (PlayerPrefs.GetInt("Level3") == 1)
            {
                if (GUI.Button(Level3, "", Level3S))
                {
                    Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");

                    Invoke("Add3", 2f);
                    Pause3.SetActive(false);
                    Setting3.SetActive(false);
                    cam3.SetActive(false);

                    Loading.SetActive(true);
                    cars3.SetActive(true);
                    AudioSource.PlayClipAtPoint(Click, transform.position);
                    PlayerPrefs.SetInt("Level", 3);
                    Camera1.gameObject.SetActive(false);
                }
            }
            else
            {
                GUI.Box(Lock3, "", Lock);
            }
            // Level 4 check; a click schedules Add4 and uses the level 4 set of objects.
            if (PlayerPrefs.GetInt("Level4") == 1)
            {
                if (GUI.Button(Level4, "", Level4S))
                {
                    Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
                    
                    Invoke("Add4", 2f);
                    Pause4.SetActive(false);
                    Setting4.SetActive(false);
                    cam4.SetActive(false);

                    Loading.SetActive(true);
                    cars4.SetActive(true);
                    AudioSource.PlayClipAtPoint(Click, transform.position);                   
                    PlayerPrefs.SetInt("Level", 4);
                    Camera1.gameObject.SetActive(false);
                }
            }
            else
            {
                GUI.Box(Lock4, "", Lock);
            }
            // Level 5 check; a click schedules Add5 and uses the level 5 set of objects.
            if (PlayerPrefs.GetInt("Level5") == 1)
            {
                if (GUI.Button(Level5, "", Level5S))
                {
                    Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
                   
                    Invoke("Add5", 2f);
                    Pause5.SetActive(false);
                    Setting5.SetActive(false);
                    cam5.SetActive(false);

                    Loading.SetActive(true);
                    cars5.SetActive(true);
                    AudioSource.PlayClipAtPoint(Click, transform.position);
                    PlayerPrefs.SetInt("Level", 5);
                    Camera1.gameObject.SetActive(false);
                }
            }
            else
            {
                GUI.Box(Lock5, "", Lock);
            }
            // Level 6 check; a click schedules Add6 and uses the level 6 set of objects.
            if (PlayerPrefs.GetInt("Level6") == 1)
            {
                if (GUI.Button(Level6, "", Level6S))
                {
                    Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
                
                    Invoke("Add6", 2f);
                    Pause6.SetActive(false);
                    Setting6.SetActive(false);
                    cam6.SetActive(false);

                    Loading.SetActive(true);
                    cars6.SetActive(true);
                    AudioSource.PlayClipAtPoint(Click, transform.position);
                    PlayerPrefs.SetInt("Level", 6);
                   
                    Camera1.gameObject.SetActive(false);
                }
            }
            else
            {
                GUI.Box(Lock6, "", Lock);
            }



            // Level 7 check; a click schedules Add7 and uses the level 7 set of objects.
            if (PlayerPrefs.GetInt("Level7") == 1)
            {
                if (GUI.Button(Level7, "", Level7S))
                {
                    Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
                    
                    Invoke("Add7", 2f);
                    Pause7.SetActive(false);
                    Setting7.SetActive(false);
                    cam7.SetActive(false);

                    Loading.SetActive(true);
                    cars7.SetActive(true);
                    AudioSource.PlayClipAtPoint(Click, transform.position);
                    PlayerPrefs.SetInt("Level", 7);
                   
                    Camera1.gameObject.SetActive(false);
                }
            }
            else
            {
                GUI.Box(Lock7, "", Lock);
            }
            // Level 8 check; a click schedules Add8 and uses the level 8 set of objects.
            if (PlayerPrefs.GetInt("Level8") == 1)
            {
                if (GUI.Button(Level8, "", Level8S))
                {
                    Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");

                    Invoke("Add8", 2f);
                    Pause8.SetActive(false);
                    Setting8.SetActive(false);
                    cam8.SetActive(false);

                    Loading.SetActive(true);
                    cars8.SetActive(true);
                    AudioSource.PlayClipAtPoint(Click, transform.position);
                    PlayerPrefs.SetInt("Level", 8);
                    
                    Camera1.gameObject.SetActive(false);

                }
            }
            else
            {
                GUI.Box(Lock8, "", Lock);
            }
            // Level 9 check; a click schedules Add9 and uses the level 9 set of objects.
            if (PlayerPrefs.GetInt("Level9") == 1)
            {
                if (GUI.Button(Level9, "", Level9S))
                {
                    Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
                    
                    Invoke("Add9", 2f);
                    Pause9.SetActive(false);
                    Setting9.SetActive(false);
                    cam9.SetActive(false);
                    Loading.SetActive(true);
                    cars9.SetActive(true);
                    AudioSource.PlayClipAtPoint(Click, transform.position);
                    PlayerPrefs.SetInt("Level", 9);
                   
                    Camera1.gameObject.SetActive(false);

                }
            }
            else
            {
                GUI.Box(Lock9, "", Lock);
            }
            // Level 10 check; a click schedules Add10 and uses the level 10 set of objects.
            if (PlayerPrefs.GetInt("Level10") == 1)
            {
                if (GUI.Button(Level10, "", Level10S))
                {
                    Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
                   
                    Invoke("Add10", 2f);
                    Pause10.SetActive(false);
                    Setting10.SetActive(false);
                    cam10.SetActive(false);

                    Loading.SetActive(true);
                    cars10.SetActive(true);
                    AudioSource.PlayClipAtPoint(Click, transform.position);
                    PlayerPrefs.SetInt("Level", 10);
                   
                    Camera1.gameObject.SetActive(false);

                }
            }
            else
            {
                GUI.Box(Lock10, "", Lock);
            }
            // Level 11 check; a click schedules Add11 and uses the level 11 set of objects.
            if (PlayerPrefs.GetInt("Level11") == 1)
            {
                if (GUI.Button(Level11, "", Level11S))
                {
                    Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
                   
                    Invoke("Add11", 2f);
                    Pause11.SetActive(false);
                    Setting11.SetActive(false);
                    cam11.SetActive(false);

                    Loading.SetActive(true);
                    cars11.SetActive(true);
                    AudioSource.PlayClipAtPoint(Click, transform.position);
                    PlayerPrefs.SetInt("Level", 11);
                 
                    Camera1.gameObject.SetActive(false);
                }
            }
            else
            {
                GUI.Box(Lock11, "", Lock);
            }
            // Level 12 check; a click schedules Add12 and uses the level 12 set of objects.
            if (PlayerPrefs.GetInt("Level12") == 1)
            {
                if (GUI.Button(Level12, "", Level12S))
                {
                    Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
                    
                    Invoke("Add12", 2f);
                    Pause12.SetActive(false);
                    Setting12.SetActive(false);
                    cam12.SetActive(false);

                    Loading.SetActive(true);
                    cars12.SetActive(true);
                    AudioSource.PlayClipAtPoint(Click, transform.position);
                    PlayerPrefs.SetInt("Level", 12);
                   
                    Camera1.gameObject.SetActive(false);
                }
            }
            else
            {
                GUI.Box(Lock12, "", Lock);
            }
        }
    }
}
