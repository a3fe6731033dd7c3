/*
 * Component with empty Start and Update that performs no work.
 */
using UnityEngine;
 
public class ScoredeFin : MonoBehaviour 
{

	// Use this for initialization
	void Start () 

	{


	}
	
	// Update is called once per frame
	void Update () 
	{

	}
}
