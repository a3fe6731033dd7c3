/*
 * Main menu with three stacked full-width buttons: one opens the info scene, one opens a document
 * in the browser and one opens the scene-choice menu. A quit button appears only on the Windows
 * player. Update reloads every texture from Resources each frame and sets the loading flag, which
 * OnGUI uses to cover the screen with a wait image.
 */
using UnityEngine;
 
public class Menu : MonoBehaviour 
{
	public Texture2D icon0 ;
	public Texture2D icon1 ;
	public Texture2D icon2 ;
	public Texture2D icon3 ;
	public Texture2D icon4 ;
	public Texture2D icon5 ;
	public Texture2D icon6 ;

	public Texture2D icon0e ;
	public Texture2D icon1e ;
	public Texture2D icon2e ;
	public Texture2D icon3e ;
	public Texture2D icon4e ;
	public Texture2D icon5e ;

	public Texture2D loadingTexture;

	public string mylocale ;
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

		icon0 = Resources.Load("icon0") as Texture2D;
		icon1 = Resources.Load("icon1") as Texture2D;
		icon2 = Resources.Load("icon2") as Texture2D;
		icon3 = Resources.Load("icon3") as Texture2D;
		icon4 = Resources.Load("icon4") as Texture2D;
		icon5 = Resources.Load("icon5") as Texture2D;
		icon6 = Resources.Load ("credit") as Texture2D;

		icon0e = Resources.Load("icon0e") as Texture2D;
		icon1e = Resources.Load("icon1e") as Texture2D;
		icon2e = Resources.Load("icon2e") as Texture2D;
		icon3e = Resources.Load("icon3e") as Texture2D;
		icon4e = Resources.Load("icon4e") as Texture2D;
		icon5e = Resources.Load("quitter") as Texture2D;

		loadingTexture = Resources.Load("wait0") as Texture2D;
	}
 
	void OnGUI() 
	{
		mylocale = Application.systemLanguage.ToString();

		if (Application.platform == RuntimePlatform.WindowsPlayer)
		{
			// Buttons are placed in screen fractions: left edge at one twentieth of the width,
			// nine tenths wide and one ninth tall, with rows at 3/8, 4/8, 5/8 and 7/8 of the
			// height.
			if (GUI.Button(new Rect(Screen.width/20,Screen.height*7/8,Screen.width*9/10,Screen.height/9),icon5e))
			{
				Application.Quit();
			}
		}

		if (GUI.Button (new Rect (Screen.width / 20, Screen.height * 3 / 8, Screen.width * 9 / 10, Screen.height / 9), icon0)) 
		{
			Application.LoadLevel ("menu2");
		}

		if (GUI.Button (new Rect (Screen.width / 20, Screen.height * 4 /8, Screen.width * 9 / 10, Screen.height / 9), icon1)) 
		{
			
			Application.OpenURL("https://science-notes.example/2019/08/marqueursra.pdf");
		}

		// Tints only the scene-choice button green. The color is reset to white right after so
		// later draws are unaffected.
		GUI.color = Color.green;
		if (GUI.Button (new Rect (Screen.width / 20, Screen.height * 5 / 8, Screen.width * 9 / 10, Screen.height / 9), icon2)) 
		{
			Application.LoadLevel ("menu3");
		}
		GUI.color = Color.white;

		// Drawn last so the overlay sits above every button.
		if (loading == true)
		{
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
		}
	}

}
