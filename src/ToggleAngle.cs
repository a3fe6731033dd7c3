/*
 * Shows a top-right image button only while the PlayerPrefs string "MarkerStatus" equals "1".
 * Clicking it loads "Vuforia-ImageTarget2".
 */
using UnityEngine;

public class ToggleAngle : MonoBehaviour {
	
	
	private bool mShowGUIButton;
	public Texture2D supericon2;
	
	void Start () 
	{
		supericon2 = Resources.Load("angle") as Texture2D;
	}
	
	void Update () 
	{
		
	}

	void OnGUI()
	{
		// Re-read on every GUI pass.
		mShowGUIButton = PlayerPrefs.GetString("MarkerStatus") == "1";
		if (mShowGUIButton)
		{
			if (GUI.Button(new Rect(Screen.width*7/8,0,Screen.width/7,Screen.width/7),supericon2))
				Application.LoadLevel("Vuforia-ImageTarget2");
		}
	}
}
