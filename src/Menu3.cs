/*
 * Scene-choice menu with two large buttons that each load one AR scene, a caption image under each
 * button, and a bottom-left back button to the menu scene. Update reloads the textures every frame
 * and tracks whether a scene is loading. OnGUI shows a wait image only while a load is running and
 * after one of the two choices was pressed.
 */
using UnityEngine;
 
public class Menu3 : MonoBehaviour 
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
	/// Set when a scene button is clicked, so the overlay only appears for loads started from this
	/// menu.
	/// </summary>
	private bool Choix1 = false;
	private bool Choix2 = false;

	bool loading = true;

	public GUISkin skin;
	public GUISkin skin2;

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
		GUI.skin = skin;
		mylocale = Application.systemLanguage.ToString();

		if (GUI.Button(new Rect(Screen.width*0/10,Screen.height*9/10,Screen.width/10,Screen.height/10),icon3))
		{
			Application.LoadLevel("menu");
		}


		GUI.skin = skin;
		// Buttons sit at 2/8 and 5/8 of the screen height, each with its caption one eighth lower.
		if (GUI.Button(new Rect( Screen.width/20,Screen.height*2/8,Screen.width*9/10,Screen.height/9),icon0))
		{
			Application.LoadLevel("HelloARQRCode"); 

			// Stays true after the click, so later frames of this menu show the wait image for as
			// long as loading is true.
			Choix1 = true;
		}

		GUI.DrawTexture (new Rect (Screen.width/20,Screen.height*3/8,Screen.width*9/10,Screen.height/9), iconleg0, ScaleMode.StretchToFill);


		if (GUI.Button(new Rect( Screen.width/20,Screen.height*5/8,Screen.width*9/10,Screen.height/9),icon1))
		{
			Application.LoadLevel("HelloARQRCode2");
			Choix2 = true;
		}

		GUI.DrawTexture (new Rect (Screen.width/20,Screen.height*6/8,Screen.width*9/10,Screen.height/9), iconleg1, ScaleMode.StretchToFill);

		// Draws nothing while loading is true but neither button has been pressed.
		if (loading == true)
		{
			if (Choix1 == true)
			{
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
			}

			if (Choix2 == true)
			{
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture2, ScaleMode.StretchToFill);
			}

		}
	}
}
