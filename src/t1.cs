using UnityEngine;

public class t1 : MonoBehaviour
{
	public GameObject MapCamera;
	// Use this for initialization
	void Start ()
	{
		// MapCamera is switched on once at start; nothing here turns it off.
		MapCamera.SetActive(true);
	}
	
	// Update is called once per frame
	void Update ()
	{

	}
}
