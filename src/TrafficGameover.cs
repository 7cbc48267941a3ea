using UnityEngine;
using admob;


public class TrafficGameover : MonoBehaviour
{

    public GameObject rccCamera;
	
	public GameObject Suzuki;
	
	public Rect BackGroundR;
	public GUIStyle BackGround;
	
	public Rect Yes;
	public GUIStyle YesS;
	
	public Rect No;
	public GUIStyle NoS;
	
	public Rect Name;
	public GUIStyle Names;
	public GameObject pause;
	

    public static bool showPause = true;
    public static bool OnlyOnce;
    public GameObject Setting;

    private bool showgui;

    private float native_width = 1280;
    private float native_height = 800;
    // Use this for initialization
    void Start()
    {
   OnlyOnce = true;
	}
	
	// Update is called once per frame
	void Update ()
	{
        
		
	}

    void OnTriggerEnter(Collider col)
    {
        #if UNITY_ANDROID
        if (col.gameObject.tag == "Player")
        {



            #if UNITY_ANDROID
            Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_LEFT, 0, "defaultBanner");


            if (OnlyOnce == true)
            {
                if (Heyzap.HZInterstitialAd.IsAvailable() == true)
                {
                    Heyzap.HZInterstitialAd.Show();
                    Heyzap.HZInterstitialAd.Fetch();
                    OnlyOnce = false;
                }
                else if (UnityEngine.Advertisements.Advertisement.IsReady() == true)
                {
                    UnityEngine.Advertisements.Advertisement.Show();
                    OnlyOnce = false;
                }
                else if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID") == true)
                {
                    Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
                    OnlyOnce = false;
                }
                else if (Admob.Instance().isInterstitialReady() == true)
                {
                    Admob.Instance().showInterstitial();
                    Admob.Instance().loadInterstitial();
                    OnlyOnce = false;
                }
                else
                {
                    StartApp.StartAppWrapper.showAd();
                    StartApp.StartAppWrapper.loadAd();
                    OnlyOnce = false;
                }
            }
            rccCamera.SetActive(false);
            #else
        #endif
			
			Suzuki.SetActive(false);
            
            Invoke("t1", 0.2f);
        }
        #else
        #endif
		
    }
	void t1 () 
	{
        showgui = true;
    }
	void OnGUI()
	{
        float ScaleX = Screen.width / native_width;
        float ScaleY = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(ScaleX, ScaleY, 1));
        if (showgui == true)
        {
			GUI.Box(BackGroundR, string.Empty, BackGround);
			
			GUI.Box(Name, string.Empty, Names);
			#if UNITY_ANDROID
			pause.SetActive(false);
            Setting.SetActive(false);
            AudioListener.volume = 0;
            #else
            #endif
			if (GUI.Button(Yes, string.Empty, YesS))
			{
				
				#if UNITY_ANDROID
                Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
                
				rccCamera.SetActive(true);
                pause.SetActive(true);
                Setting.SetActive(true);
                #endif
				Suzuki.SetActive(true);
				Time.timeScale = 1;
				PlayerPrefs.SetInt("Restart", 1);
				Application.LoadLevel(Application.loadedLevelName);
				}
			
			if (GUI.Button(No, string.Empty, NoS))
			{
				#if UNITY_ANDROID
                Admob.Instance().showBannerRelative(admob.AdSize.IABBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
				rccCamera.SetActive(true);
                pause.SetActive(true);
                Setting.SetActive(true);
                AudioListener.volume = 1;
                #else
            #endif
				Suzuki.SetActive(true);
				Application.LoadLevel("Loading");
				}
			
		}
	}
}
