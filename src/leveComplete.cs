/*
 * When an object tagged Player enters this trigger, the driving controls, pause, settings and
 * traffic objects are hidden, the well-done object, particles and Cam1 are shown, and the next
 * level is unlocked in PlayerPrefs. Six seconds later show sets showgui, and from then on OnGUI
 * hides the scene objects each frame, shows a banner and, while OnlyOnce is true, an interstitial
 * from the first ready ad network. It then draws the level-complete panel, whose buttons load the
 * next, menu or current scene.
 */
using UnityEngine;
using StartApp;
using Heyzap;
using admob;
using UnityEngine.Advertisements;
public class leveComplete : MonoBehaviour {

	public Rect Name;
	public GUIStyle Names;

	public GameObject Rcc;
	public GameObject ArrowFinish;
	public GameObject rem;
	public GameObject pause;
	public GameObject Setting;
	public GameObject cars;
	public GameObject Cam1;
	public GameObject LevelcompParticle;
	public GameObject WellDone;

	/// <summary>
	/// Static, so it is shared by every instance; Start sets it to true, and the first OnGUI pass
	/// with the panel up sets it to false.
	/// </summary>
	public static bool OnlyOnce;
	public  AudioClip Click;

	public Rect BackGroundR;
	public GUIStyle BackGround;

	public Rect MainMenu;
	public GUIStyle MainMenuS;

	public Rect Next;
	public GUIStyle NextS;

	public Rect Restart;
	public GUIStyle RestartS;

	/// <summary>
	/// The GUI rects are laid out for 1280x800 and scaled to the screen in OnGUI; a 1920x1080
	/// screen gives ScaleX 1.5 and ScaleY 1.35.
	/// </summary>
	private float native_width = 1280;
	private float native_height = 800;
	public bool showgui;
	void Start () {
		OnlyOnce = true;
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter (Collider col){
		if (col.gameObject.tag == "Player") {
			WellDone.SetActive (true);
			pause.SetActive (false);
			Rcc.SetActive (false);
			ArrowFinish.SetActive (false);
			rem.SetActive (false);
			cars.SetActive (false);
			Cam1.SetActive (true);
			Setting.SetActive (false);
			LevelcompParticle.SetActive (true);
			// The key comes from the current Level value: if Level is 3, "Level4" is set to 1; if
			// Level is unset, GetInt returns 0 and "Level1" is set.
			PlayerPrefs.SetInt ("Level" + (PlayerPrefs.GetInt ("Level") + 1), 1);
			// The panel stays hidden for six seconds so the well-done object and particles can
			// play first.
			Invoke ("show", 6);
			showgui = false;
		}

	}
	public void show(){
	showgui = true;
	}
	void OnGUI(){
		float ScaleX = Screen.width / native_width; // calculate hor scale
		float ScaleY = Screen.height / native_height; // calculate vert scale 
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3(ScaleX, ScaleY, 1)); // Apply scale to our GUI.matrix

		if (showgui == true) {
			WellDone.SetActive (false);
			Rcc.SetActive (false);
			pause.SetActive (false);
			rem.SetActive (false);
			Setting.SetActive (false);
			Time.timeScale = 1;
			Cam1.SetActive (false);
		Admob.Instance ().showBannerRelative(AdSize.MediumRectangle, AdPosition.TOP_LEFT, 0, "defaultBanner");
			// Networks are tried in a fixed order, and the last branch runs unconditionally, so
			// OnlyOnce is cleared on the first pass whatever is ready.
			if (OnlyOnce == true) {
				if (Advertisement.IsReady()) {
					Advertisement.Show();
					OnlyOnce = false;
				} else if (Vungle.isAdvertAvailable ("YOUR_VUNGLE_PLACEMENT_ID")) {
					Vungle.playAd ("YOUR_VUNGLE_PLACEMENT_ID");
					OnlyOnce = false;
				} else if (HZInterstitialAd.IsAvailable () == true) {
					HZInterstitialAd.Show ();
					HZInterstitialAd.Fetch ();
					OnlyOnce = false;
				} else if (Admob.Instance ().isInterstitialReady ()) {
					Admob.Instance ().showInterstitial ();
					Admob.Instance ().loadInterstitial ();
					OnlyOnce = false;
				} else {
					StartAppWrapper.showAd ();
					StartAppWrapper.loadAd ();
					OnlyOnce = false;
				}
			}
			GUI.Box (BackGroundR, string.Empty, BackGround);
			GUI.Box (Name, string.Empty, Names);
			LevelcompParticle.SetActive (false);
			// Audio stays muted while the panel is drawn; the Next and MainMenu buttons set the
			// volume back to 1.
			AudioListener.volume = 0;
				if (GUI.Button (Next, string.Empty, NextS)) {
				Admob.Instance ().showBannerRelative(AdSize.IABBanner, AdPosition.TOP_CENTER, 0, "defaultBanner");
				AudioSource.PlayClipAtPoint (Click, transform.position);
				// Restart is 0 when moving on and 1 when the same level is reloaded.
				PlayerPrefs.SetInt ("Restart", 0);
				AudioListener.volume = 1;
				Application.LoadLevel ("Environments");
			}
			if (GUI.Button (MainMenu, string.Empty, MainMenuS)) {
				Admob.Instance ().showBannerRelative(AdSize.IABBanner, AdPosition.TOP_CENTER, 0, "defaultBanner");
				AudioSource.PlayClipAtPoint (Click, transform.position);
				AudioListener.volume = 1;
				Time.timeScale = 1;
				Application.LoadLevel ("Loading");
			}
			if (GUI.Button (Restart, string.Empty, RestartS)) {
				Admob.Instance ().showBannerRelative(AdSize.Banner, AdPosition.TOP_RIGHT, 0, "defaultBanner");
				AudioSource.PlayClipAtPoint (Click, transform.position);
				PlayerPrefs.SetInt ("Restart", 1);
				Application.LoadLevel (Application.loadedLevelName);

			}
		}
	}
}
