using UnityEngine;

public class transformPosition : MonoBehaviour 
{
    // Use this for initialization
    void Start () 
	{
	}
    // Update is called once per frame
    void Update () 
	{
		// Moves 2 units per second along local Z, whatever the frame rate.
		transform.Translate(0, 0, 2* Time.deltaTime);
	}
}
