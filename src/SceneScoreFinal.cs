/*
 * At start, loads the five score textures that ScoreUpdate also uses, sums nine stored attempt
 * counts from PlayerPrefs and picks one of them from the total. OnGUI then shows the chosen image
 * near the screen center.
 */
using UnityEngine;
 
public class SceneScoreFinal : MonoBehaviour 
{
	Texture2D TauxTextureDisplay;

	Texture2D TauxTexture0;
	Texture2D TauxTexture1;
	Texture2D TauxTexture2;
	Texture2D TauxTexture3;
	Texture2D TauxTexture4;

	// Use this for initialization
	void Start () 
	{
		TauxTexture0 = Resources.Load("iprog3") as Texture2D;
		TauxTexture1 = Resources.Load("iprog5") as Texture2D;
		TauxTexture2 = Resources.Load("iprog7") as Texture2D;
		TauxTexture3 = Resources.Load("iprog9") as Texture2D;
		TauxTexture4 = Resources.Load("iprog11") as Texture2D;

		// Keys that were never saved read as 0, so steps not yet played add nothing to the total.
		int score1 = PlayerPrefs.GetInt("NombreEssai1");
		int score2 = PlayerPrefs.GetInt("NombreEssai2");
		int score3 = PlayerPrefs.GetInt("NombreEssai3");
		int score4 = PlayerPrefs.GetInt("NombreEssai4");
		int score5 = PlayerPrefs.GetInt("NombreEssai5");
		int score6 = PlayerPrefs.GetInt("NombreEssai6");
		int score7 = PlayerPrefs.GetInt("NombreEssai7");
		int score8 = PlayerPrefs.GetInt("NombreEssai8");
		int score9 = PlayerPrefs.GetInt("NombreEssai9");

		int Total = score1 + score2+ score3 + score4 + score5 + score6 + score7 + score8 + score9;

		// Fewer attempts pick a higher-numbered texture: a total of 0 gives TauxTexture4, 3 gives
		// TauxTexture1, and 4 or more gives TauxTexture0.
		if (Total==0)
		{
			TauxTextureDisplay = TauxTexture4;
		}

		if (Total==1)
		{
			TauxTextureDisplay = TauxTexture3;
		}

		if (Total==2)
		{
			TauxTextureDisplay = TauxTexture2;
		}

		if (Total==3)
		{
			TauxTextureDisplay = TauxTexture1;
		}
		if (Total>=4)
		{
			TauxTextureDisplay = TauxTexture0;
		}

	}
	
	void OnGUI () 
	{
		GUI.Label(new Rect (Screen.width/2 - Screen.width/16,Screen.height/2, Screen.width/8,Screen.width/8), TauxTextureDisplay);
	}
}
