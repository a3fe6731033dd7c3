/*
 * Shows a top-left back button that loads the menu scene. Update reloads the textures each frame
 * and tracks whether a scene is loading. OnGUI draws the wait image only while loading and when a
 * choice flag is true.
 */
using UnityEngine;
 
public class Menu4 : MonoBehaviour 
{
	public Texture2D icon0 ;
	public Texture2D icon1 ;
	public Texture2D icon2 ;
	public Texture2D icon3 ;
	public Texture2D icon4 ;
	public Texture2D icon5 ;

	public Texture2D icon0e ;
	public Texture2D icon1e ;
	public Texture2D icon2e ;
	public Texture2D icon3e ;
	public Texture2D icon4e ;
	public Texture2D icon5e ;

	public Texture2D iconleg0, iconleg1;

	public Texture2D loadingTexture;
	public Texture2D loadingTexture2;
	public Texture2D loadingTexture3;

	public string mylocale ;

	/// <summary>
	/// Both start false and are only read in this class, so while they stay false the loading check
	/// below draws nothing.
	/// </summary>
	private bool Choix1 = false;
	private bool Choix2 = false;

	bool loading = true;

	private void Start()
	{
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

		iconleg0 = Resources.Load ("title0") as Texture2D;
		iconleg1 = Resources.Load ("title1") as Texture2D;
		icon0 = Resources.Load("icon8") as Texture2D;
		icon1 = Resources.Load("icon9") as Texture2D;
		icon2 = Resources.Load("icon10") as Texture2D;
		icon3 = Resources.Load("back") as Texture2D;

		icon0e = Resources.Load("icon8e") as Texture2D;
		icon1e = Resources.Load("icon9e") as Texture2D;
		icon2e = Resources.Load("icon10e") as Texture2D;
		

		loadingTexture = Resources.Load ("wait") as Texture2D;
		loadingTexture2 = Resources.Load ("wait2") as Texture2D;
		loadingTexture3 = Resources.Load("wait3") as Texture2D;
	}
 
	void OnGUI() 
	{
		mylocale = Application.systemLanguage.ToString();

		// Square button at the top-left corner, one seventh of the screen width per side.
		if (GUI.Button(new Rect(0,0,Screen.width/7,Screen.width/7),icon3))
		{
			Application.LoadLevel("menu");
		}

		if (loading == true)
		{
			if (Choix1 == true)
			{
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
			}

			if (Choix2 == true)
			{
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
			}

		}
	}
}
