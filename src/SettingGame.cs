using UnityEngine;

public class SettingGame : MonoBehaviour
    {
        public AudioClip Click;

        public GameObject Pause;
		public GameObject setting;

        public GameObject settingpannel;
		public GameObject cars;
		
		public GameObject car1;

        public GameObject map;
        public GameObject rccmainCamera;
		
		public Rect BackGroundR;
		public GUIStyle BackGround;

        public Rect c1;
        public GUIStyle c1s;
		
		public Rect c2;
        public GUIStyle c2S;
		
		public Rect c3;
        public GUIStyle c3S;

        public Rect Name;
        public GUIStyle Names;

        private float native_width = 1280;
        private float native_height = 800;
		
		// Use this for initialization
		void Start ()
		{
		
		}
		
		// Update is called once per frame
		void Update ()
		{
		}
		void OnGUI()
		{
			cars.SetActive(false);
            float ScaleX = Screen.width / native_width;
            float ScaleY = Screen.height / native_height;
            GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(ScaleX, ScaleY, 1));
            Pause.SetActive(false);
            setting.SetActive(false);
            settingpannel.SetActive(true);
			
			GUI.Box(BackGroundR, string.Empty, BackGround);
			
			#if UNITY_ANDROID
			map.SetActive(false);
            rccmainCamera.SetActive(false);
            #else
            #endif
			
			GUI.Box(Name, string.Empty, Names);
			
			car1.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
			
		if (GUI.Button(c1, string.Empty, c1s))
		{
			#if UNITY_ANDROID
			rccmainCamera.SetActive(true);
            #else
            #endif
			AudioSource.PlayClipAtPoint(Click, gameObject.transform.position);
            Pause.SetActive(true);
            cars.SetActive(true);
            settingpannel.SetActive(false);
            setting.SetActive(true);
			car1.GetComponent<RCCCarControllerV2>().steeringWheelControl = true;
            car1.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = false;
			}
		
		if (GUI.Button(c2, string.Empty, c2S))
		{
			#if UNITY_ANDROID
			rccmainCamera.SetActive(true);
            #else
            #endif
			
			AudioSource.PlayClipAtPoint(Click, gameObject.transform.position);
            Pause.SetActive(true);
            cars.SetActive(true);
			Time.timeScale = 1;
            setting.SetActive(true);
            settingpannel.SetActive(false);
			car1.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
            car1.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = false;
            }
        if (GUI.Button(c3, string.Empty, c3S))
        {
            #if UNITY_ANDROID
            rccmainCamera.SetActive(true);
            #else
            #endif

            AudioSource.PlayClipAtPoint(Click, gameObject.transform.position);
             Pause.SetActive(true);
            cars.SetActive(true);
            Time.timeScale = 1;
            setting.SetActive(true);
            settingpannel.SetActive(false);
            car1.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
			car1.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = true;
			}
		}
	}
