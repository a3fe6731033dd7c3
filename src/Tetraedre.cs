/*
 * On start, lowers its material's red and green by 1 and alpha by 0.75.
 */
using UnityEngine;

public class Tetraedre : MonoBehaviour 
{
	void Start () 
	{
		GetComponent<Renderer>().material.color -= new Color(1, 1, 0, 0.75F);
	}
	
	void Update () 
	{
		
	}
}
