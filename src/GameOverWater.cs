/*
 * When a collider tagged Player enters this trigger, it may show one interstitial ad and opens a
 * game-over screen 0.2 seconds later. t1 sets the flag that lets OnGUI draw that screen. While the
 * screen shows, it hides the gameplay objects and mutes audio. Yes restores them, sets the Restart
 * preference and reloads the current scene; No restores them, unmutes audio and loads MainMenu.
 */
using Heyzap;
using StartApp;
using UnityEngine;

public class GameOverWater : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider Col)
	{
		if (Col.gameObject.tag == "Player")
		{
			// OnlyOnce is static and shared by every instance, so after either branch clears it no
			// further ad shows until it is set true again.
			if (GameOverWater.OnlyOnce)
			{
				if (HZInterstitialAd.IsAvailable())
				{
					HZInterstitialAd.Show();
					HZInterstitialAd.Fetch();
					GameOverWater.OnlyOnce = false;
				}
				else
				{
					StartAppWrapper.showAd();
					StartAppWrapper.loadAd();
					GameOverWater.OnlyOnce = false;
				}
			}
			base.Invoke("t1", 0.2f);
		}
	}

	private void t1()
	{
		this.showgui = true;
	}

	private void OnGUI()
	{
		// Stretches the GUI from a 1280x800 layout, so on a 2560x1600 screen both scale factors
		// are 2.
		float ScaleX = Screen.width / this.native_width;
		float ScaleY = Screen.height / this.native_height;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(ScaleX, ScaleY, 1f));
		if (this.showgui)
		{
			GUI.Box(this.BackGroundR, string.Empty, this.BackGround);
			this.Suzuki.SetActive(false);
			this.RccMaincam.SetActive(false);
			GUI.Box(this.Name, string.Empty, this.Names);
			this.pause.SetActive(false);
			this.Setting.SetActive(false);
			AudioListener.volume = 0f;
			if (GUI.Button(this.Yes, string.Empty, this.YesS))
			{
				this.RccMaincam.SetActive(true);
				this.pause.SetActive(true);
				this.Setting.SetActive(true);
				this.Suzuki.SetActive(true);
				Time.timeScale = 1f;
				PlayerPrefs.SetInt("Restart", 1);
				Application.LoadLevel(Application.loadedLevelName);
			}
			if (GUI.Button(this.No, string.Empty, this.NoS))
			{
				this.RccMaincam.SetActive(true);
				this.pause.SetActive(true);
				this.Setting.SetActive(true);
				this.Suzuki.SetActive(true);
				AudioListener.volume = 1f;
				Application.LoadLevel("MainMenu");
			}
		}
	}

	public static bool showPause = true;

	public Rect BackGroundR;

	public GUIStyle BackGround;

	public GameObject RccMaincam;

	public Rect Yes;

	public GUIStyle YesS;

	public Rect No;

	public GUIStyle NoS;

	public Rect Name;

	public GUIStyle Names;

	public GameObject pause;

	public GameObject Setting;

	public GameObject Suzuki;

	private float native_width = 1280f;

	private float native_height = 800f;

	public static bool OnlyOnce;

	private bool showgui;
}
