/*
 * When an object tagged Player enters the trigger, the car's RCCCarControllerV2 handbrake is set
 * to 1, the main camera is swapped for cam1, and Man1 and points appear. Four seconds later man
 * reverses this, releases the handbrake and disables ActiveCode.
 */
using UnityEngine;

public class ManActive : MonoBehaviour {

	public GameObject SuzukiBrake;
	public GameObject Man1;
	public GameObject BrakeCollision;
	public GameObject Suzuki;
	public GameObject DummyMan1;
	public GameObject cam1;
	public GameObject points;
	public GameObject ActiveCode;
	public GameObject Arrow;
	public GameObject DummyObject1;
	public GameObject RccMainCamera;
	public GameObject map;

	void Start () {
        Arrow.SetActive(true);
	}
	
	void Update () {
	
	}

	void OnTriggerEnter(Collider Col)
	{
		if(Col.gameObject.tag == "Player")
		{
			SuzukiBrake.gameObject.GetComponent<RCCCarControllerV2>().handbrakeInput = 1;
			RccMainCamera.SetActive(false);
			BrakeCollision.SetActive(true);
			Man1.SetActive(true);
            DummyObject1.SetActive(false);
			cam1.SetActive(true);
			points.SetActive(true);
            Arrow.SetActive(false);
            Invoke("man", 4);
		}
	}

	void man()
	{
		SuzukiBrake.gameObject.GetComponent<RCCCarControllerV2>().handbrakeInput = 0;
		ActiveCode.SetActive(false);
		points.SetActive(false);
		Man1.SetActive(false);
		DummyMan1.SetActive(true);
		BrakeCollision.SetActive(false);
		cam1.SetActive(false);
        // map is turned off here and turned back on 0.1 seconds later by p.
        map.SetActive(false);
        RccMainCamera.SetActive(true);
        Invoke("p", 0.1f);
    }
	void p()
	{
		map.SetActive(true);
	}
}
