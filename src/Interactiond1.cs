/*
 * Draws a hint image in a top-right square a quarter of the screen wide, only when the system
 * language is French.
 */
using UnityEngine;
 
public class Interactiond1 : MonoBehaviour
{
	Texture2D hint ;
	string mylocale;


	void Start () 
	{
		hint = Resources.Load("hint0") as Texture2D;


	}

	void Update()
	{
	}
 
	void OnGUI()
	{
		mylocale = Application.systemLanguage.ToString();

		if ((mylocale == "French")) 
		{

			GUI.DrawTexture (new Rect (Screen.width*3/4, 0, Screen.width/4, Screen.width/4), hint, ScaleMode.StretchToFill);
		}

	}
}
