/*
 * Info page. It draws an image across the full screen width, a bottom-left back button that loads
 * the Menu scene, and the wait overlay while a scene loads. Update reloads the textures from
 * Resources every frame.
 */
using UnityEngine;
 
public class Menu2 : MonoBehaviour 
{
	public Texture2D icon6; 
	public Texture2D icon6e; 
	public Texture2D icon7;

	public Texture2D loadingTexture;

	private Texture2D Ret;

	public GUISkin skin;
	bool loading = true;
	public string mylocale;

	private void Start()
	{
		Ret = Resources.Load ("back") as Texture2D;
	}

	private void Update()
	{
		if (Application.isLoadingLevel == true)
		{
			loading = true;
		}
		else
		{
			loading = false;
		}

		icon6 = Resources.Load("icon6") as Texture2D;
		icon6e = Resources.Load("icon6e") as Texture2D;
		icon7 = Resources.Load("icon7") as Texture2D;

		loadingTexture = Resources.Load("wait0") as Texture2D;

	}
 
	void OnGUI() 
	{
		
		GUI.skin = skin;
		mylocale = Application.systemLanguage.ToString();

		// Height equals width, so on a portrait screen the image fills a square at the top.
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.width), icon6, ScaleMode.StretchToFill);

		if (GUI.Button((new Rect (0, Screen.height*9/10, Screen.width/10, Screen.height/10)), Ret))
		{
			Application.LoadLevel("Menu");
		}

		if (loading == true)
		{
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
		}
	}
}
