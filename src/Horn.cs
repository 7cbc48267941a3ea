using UnityEngine;

public class horn : MonoBehaviour {
	public GameObject voice;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void Horn(){
		voice.SetActive(true);
		Invoke ("t1", 4);
	}
	void t1(){
		voice.SetActive(false);
	}
}
