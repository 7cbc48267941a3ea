/*
 * Draws a button scaled from a 1280x800 layout that plays a click and opens the settings panel,
 * and keeps re-enabling map through a T1 call queued 0.1 seconds after each frame.
 */
using UnityEngine;

public class Setting : MonoBehaviour
{
    public GameObject SettingPannel;

    public AudioClip Click;
	
	public GameObject map;
	
	public Rect P;
	public GUIStyle Ps;

    private float native_width = 1280;
    private float native_height = 800;
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// A new delayed call is queued every frame, so map is switched on again continually once
		// the first 0.1 seconds pass.
		Invoke("T1",0.1f);
	}
	void T1 ()
	{
        map.SetActive(true);
	}
	void OnGUI()
	{
        float ScaleX = Screen.width / native_width;
        float ScaleY = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(ScaleX, ScaleY, 1));
        if (GUI.Button(P, string.Empty, Ps))
        {

            AudioSource.PlayClipAtPoint(Click, gameObject.transform.position);
            SettingPannel.SetActive(true);
        }
    }
}
