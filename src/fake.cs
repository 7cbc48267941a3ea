/*
 * Every frame, copies the rotation of the tyreFL object onto this transform.
 */
using UnityEngine;

public class fake : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		base.transform.rotation = this.tyreFL.transform.rotation;
	}

	public GameObject tyreFL;
}
