/*
 * On start, enables T1 and disables f1 to f12; this component changes none of them afterwards.
 */
using UnityEngine;

public class TrafficOnOFF : MonoBehaviour
{
    public GameObject T1;
    public GameObject f1;
    public GameObject f2;
    public GameObject f3;
    public GameObject f4;
    public GameObject f5;
    public GameObject f6;
    public GameObject f7;
    public GameObject f8;
    public GameObject f9;
    public GameObject f10;
    public GameObject f11;
    public GameObject f12;
    // Use this for initialization
    void Start () {
		// Every field must be assigned, since an unassigned one throws here and the remaining
		// SetActive calls in Start are skipped.
		T1.SetActive(true);
		f1.SetActive(false);
        f2.SetActive(false);
        f3.SetActive(false);
        f4.SetActive(false);
        f5.SetActive(false);
        f6.SetActive(false);
        f7.SetActive(false);
        f8.SetActive(false);
        f9.SetActive(false);
        f10.SetActive(false);
        f11.SetActive(false);
        f12.SetActive(false);
    }
    
    // Update is called once per frame
    void Update () {
	
	}
}
