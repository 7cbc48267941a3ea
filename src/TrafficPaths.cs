using UnityEngine;

public class TrafficPaths : MonoBehaviour
{
    public Transform[] nodes;
    // Use this for initialization
    void Start () {
	
	}
    /// <summary>
    /// id must be within nodes' length, or this throws IndexOutOfRangeException.
    /// </summary>
    public Vector3 GetNodepos(int id)
    {
        return nodes[id].position;
    }
    // Update is called once per frame
    void Update () {
	
	}
}
