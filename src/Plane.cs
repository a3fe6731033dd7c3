/*
 * Each frame lowers the red, green and alpha of this object's material color again.
 */
using UnityEngine;
 
public class Plane : MonoBehaviour 
{

	// Use this for initialization
	void Start () 

	{


	}
	
	// Update is called once per frame
	void Update () 
	{
		GetComponent<Renderer>().material.color -= new Color(1.0f, 1.0f, 0.0f, 0.7f);
	}
}
