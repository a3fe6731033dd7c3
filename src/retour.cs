/*
 * Draws a back button in the top-left twelfth of the screen using the assigned skin. The button
 * loads the Menu scene.
 */
using UnityEngine;
 
public class retour : MonoBehaviour 
{
	public GUISkin skin;
	private Texture2D Ret;

	// Use this for initialization
	void Start () 
	{

		Ret = Resources.Load ("back") as Texture2D;
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
 
	void OnGUI () 
	{
		GUI.skin = skin;
		if  (GUI.Button(new Rect(Screen.width*0/48,Screen.height*0/12,Screen.width/12,Screen.height/12),Ret))
		{
			Application.LoadLevel("Menu");
		}

	}
}
