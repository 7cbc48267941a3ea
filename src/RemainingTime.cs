using UnityEngine;

/// <summary>
/// Counts Seconds down once per second and, at zero, shows the retry-or-quit screen and tries to
/// show one ad.
/// </summary>
public class RemainingTime : MonoBehaviour
{

	//countdown style timer
	//time is set in seconds to whatever value you want
	public int Seconds=5;
	
	public GameObject Cars;
    public GameObject Setting;
	
    public GameObject Pause;
	
	public AudioClip Click;
	
	public float at;
    float fontScale;
	
	public static bool OnlyOnce = false;
	public bool showgui;
	
    public Rect Name;
    public GUIStyle Names;
	
    public Rect BackGroundR;
	public GUIStyle BackGround;
	
	public Rect Yes;
	public GUIStyle YesS;
	
	public Rect No;
	public GUIStyle NoS;

	public GUIText text;

    private float native_width = 1280;
    private float native_height = 800;
	
	// Use this for initialization
	void Start ()
	{
        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
        Heyzap.HZVideoAd.Fetch();
        Heyzap.HZInterstitialAd.Fetch();
        // Font scale comes from screen width: 1280 px gives 2.56, so the font size is 76.
        fontScale = Screen.width / 5f / 100f;
        GetComponent<GUIText>().fontSize = (int)(30 * fontScale);
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		if(Seconds<=59)
		{
            text = gameObject.GetComponent<GUIText>();
            text.color = Color.red;
		}
		
		//this updates the time every second
		at += Time.deltaTime;
        // The reset drops any fraction past 1, so each tick takes at least one full second.
        if (at >= 1 && Seconds > 0)
		{
			Seconds--; 
			//we print the time to the GameObject this script is attached to
			GetComponent<GUIText>().text = formateTime();
			//reset the time in the timer
            at = 0;
		}
		
		//this is how we turn on the gui that appears when timer is done
		if(Seconds==0)
        {
			// Nothing resets showgui, so the screen stays up once Seconds reaches zero.
			showgui =true;
		}
	}
	
	//this function formats the remaining time
	string formateTime()
	{
		//we create an integer called minuites and set it to the seconds divided by 60
		//because 60 seconds equals a whole minute
		int minutes = Seconds/60;
		//here we set an interger to the remainder of seconds divided by 60 which
		//will print it to the timer in a realworld format
		int seconds = Seconds%60;
		
		// D2 pads to two digits: 75 seconds shows as 01:15.
		return minutes.ToString("D2")+":" + seconds.ToString("D2");
	}

    void OnGUI()
    {
        // Rects are laid out for 1280x800. At 1920x1080 the scale is 1.5 by 1.35.
        float ScaleX = Screen.width / native_width;
        float ScaleY = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(ScaleX, ScaleY, 1));
        if (showgui == true)
        {
            // OnlyOnce is static and starts false, so an ad shows only after it is set true. If
            // neither ad is ready, this retries on the next OnGUI call.
            if (OnlyOnce == true)
            {
                if (Heyzap.HZVideoAd.IsAvailable() == true)
                {

                    Heyzap.HZVideoAd.Show();
                    OnlyOnce = false;
                }
                else if (Heyzap.HZInterstitialAd.IsAvailable() == true)
                {
                    Heyzap.HZInterstitialAd.Show();
                    OnlyOnce = false;
                }
            }
            Cars.SetActive(false);
			Setting.SetActive(false);
			Pause.SetActive(false);

            GUI.Box(BackGroundR, string.Empty, BackGround);

            GUI.Box(Name, string.Empty, Names);

            if (GUI.Button(Yes, string.Empty, YesS))
            {

                PlayerPrefs.SetInt("Restart", 1);
                // LoadLevel takes effect at the end of the frame, so the lines below still run.
                Application.LoadLevel(Application.loadedLevelName);
                AudioSource.PlayClipAtPoint(Click, gameObject.transform.position);
				Setting.SetActive(true);
				Pause.SetActive(true);
                Cars.SetActive(true);
            }

            if (GUI.Button(No, string.Empty, NoS))
            {
                AudioSource.PlayClipAtPoint(Click, gameObject.transform.position);
                Application.LoadLevel("Loading");
            }
        }
    }
}
