/*
 * Once at start, lowers the green and alpha of this object's own material color.
 */
using UnityEngine;
 
public class Orbitale : MonoBehaviour 
{

	// Use this for initialization
	void Start () 

	{
		GetComponent<Renderer>().material.color -= new Color(0.0f, 1.0f, 0.0f, 0.3f);


	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
