/*
 * On start, deactivates the assigned F1 object so it begins hidden.
 */
using UnityEngine;

public class FalseF1 : MonoBehaviour
{
	private void Start()
	{
		this.F1.SetActive(false);
	}

	private void Update()
	{
	}

	public GameObject F1;
}
