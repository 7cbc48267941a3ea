/*
 * When an object tagged Player enters this trigger, it deactivates the assigned suzukioff object.
 */
using UnityEngine;

public class F1 : MonoBehaviour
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
			this.suzukioff.SetActive(false);
		}
	}

	public GameObject suzukioff;
}
