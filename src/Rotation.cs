/*
 * Spins the object about its own Y axis at 4 degrees per second, independent of frame rate.
 */
using UnityEngine;
 
public class Rotation : MonoBehaviour 
{

	// Use this for initialization
	void Start () 

	{


	}
	
	// Update is called once per frame
	void Update () 
	{

		float VitesseRotation = 4;
		transform.Rotate (new Vector3 (0, 1, 0), VitesseRotation * Time.deltaTime, Space.Self);


	}
}
