/*
 * Every 0.5 seconds, moves the object's local x through 220, 257.2 and 296 and then back to 220,
 * keeping y and z. Three flags drive the cycle, and exactly one of them is true after each step.
 */
using UnityEngine;

public class Loading_Dot_Animation : MonoBehaviour {
	bool First=true;
	bool Second;
	bool Third;
	Vector3 TempPos;
	// Use this for initialization
	void Start () {
		TempPos = transform.localPosition;
		InvokeRepeating ("Change_Dot_Postion",0.5f,0.5f);
	}
	void Change_Dot_Postion()
	{
		TempPos=transform.localPosition;
		if(First==true)
		{
			First=false;
			Second = true;
			Third=false;
			TempPos.x=220;
			transform.localPosition=TempPos;
		}
		else if(Second==true)
		{
			Second = false;
			Third =true;
			First=false;
			TempPos.x=257.2f;
			transform.localPosition=TempPos;
		}
		else if(Third ==true)
		{
			Third=false;
			Second=false;
			First = true;
			TempPos.x=296;
			transform.localPosition=TempPos;
		}
	}
}
