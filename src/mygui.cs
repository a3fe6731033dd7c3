/*
 * Component with empty Start and Update, so attaching it does nothing.
 */
using UnityEngine;
 
public class mygui : MonoBehaviour 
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
