/*
 * Draws a top-left back button, one seventh of the screen width square, that loads the menu3
 * scene-choice menu.
 */
using UnityEngine;
 
public class MenuRetinal : MonoBehaviour 
{
	public Texture2D supericon;
	// Use this for initialization
	void Start () 
	{
		supericon = Resources.Load("back") as Texture2D;
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
 
	void OnGUI  () 
	{

		if (GUI.Button(new Rect(0,0,Screen.width/7,Screen.width/7),supericon))
		{
			Application.LoadLevel("menu3");
		}
	}		
}
