/*
 * On start, copies a material loaded from Resources, chosen by the materialType of the parent
 * MarkerScript's objectScript, sets its alpha to surfaceOpacity, and gives the copy to this mesh.
 */
using System;
using UnityEngine;

public class SurfaceScript : MonoBehaviour
{
	private void Start()
	{
		Material material;
		if (base.transform.parent.GetComponent<MarkerScript>().objectScript.materialType == 0)
		{
			material = (Material)UnityEngine.Object.Instantiate(Resources.Load("surfaceMaterial", typeof(Material)));
		}
		else
		{
			material = (Material)UnityEngine.Object.Instantiate(Resources.Load("surfaceAlphaMaterial", typeof(Material)));
		}
		Color color = material.color;
		color.a = base.transform.parent.GetComponent<MarkerScript>().objectScript.surfaceOpacity;
		material.color = color;
		base.gameObject.GetComponent<MeshRenderer>().sharedMaterial = material;
	}
}
