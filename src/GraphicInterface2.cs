/*
 * While a scene is loading, covers the screen with a wait image, and always shows a top-left back
 * button to the menu scene. Update sets the loading flag that OnGUI reads.
 */
using UnityEngine;
 
public class GraphicInterface2 : MonoBehaviour 
{
	public Texture2D supericon;
	public Texture2D supericon2;
	public Texture2D loadingTexture;

	public int ToggleAngles = 0;

	bool loading=true;

	private void Start()
	{
		supericon = Resources.Load("back") as Texture2D;
		supericon2 = Resources.Load("angle2") as Texture2D;
		loadingTexture = Resources.Load("wait") as Texture2D;

	}

	void Update()
	{
		if (Application.isLoadingLevel == true)
		{
			loading = true;
		}
		else
		{
			loading = false;
		}

	}
 
	void OnGUI () 
	{
		GUI.enabled = true;

		if (loading == true)
		{
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
		}



		// Square button, one seventh of the screen width on each side.
		if (GUI.Button(new Rect(0,0,Screen.width/7,Screen.width/7),supericon))
		{
			Application.LoadLevel("menu");
		}
	}		
}
