/*
 * Builds a score display from values kept in PlayerPrefs. Every frame, Update adds the integers
 * stored under "question1" to "question9" into ScoreTotal and maps the total to one of the digit
 * textures. It also maps the "NombreEssai1" count to one of five TauxTexture images. OnGUI draws
 * these in the top-right corner, next to a back button that loads "menu3". Once the total is 9,
 * LaFin runs a second later and sets TextFin, and from then on OnGUI also draws a full-screen
 * overlay with a button that loads "Vuforia-ImageTarget".
 */
using UnityEngine;

public class ScoreUpdate : MonoBehaviour {

	public Texture2D supericon;
	public Texture2D supericon2;
	public Texture2D supericon3;

	public Texture2D myScore0;
	public Texture2D myScore1;
	public Texture2D myScore2;
	public Texture2D myScore3;
	public Texture2D myScore4;
	public Texture2D myScore5;
	public Texture2D myScore6;
	public Texture2D myScore7;
	public Texture2D myScore8;
	public Texture2D myScore9;
	public Texture2D myScore10;
	public Texture2D myScore11;
	public Texture2D myScore12;
	public Texture2D myScoreAffichage;

	public Texture2D ScoreOver;

	public Texture2D TauxTextureDisplay;
	public Texture2D TauxTexture0;
	public Texture2D TauxTexture1;
	public Texture2D TauxTexture2;
	public Texture2D TauxTexture3;
	public Texture2D TauxTexture4;

	public int ScoreTotal;
	public string ScoreTotalString;

	public bool TextFin;

	public Texture2D Fin;
	public Texture2D Fin2;

	

	// Use this for initialization
	void Start () 
	{
		TextFin=false;

		// Start overwrites any textures assigned in the inspector, and a missing resource leaves
		// its field null.
		supericon = Resources.Load("back") as Texture2D;
		supericon2= Resources.Load("myicon2") as Texture2D;
		supericon3= Resources.Load("bulb") as Texture2D;

		myScore0 = Resources.Load("0") as Texture2D;
		myScore1 = Resources.Load("1") as Texture2D;
		myScore2 = Resources.Load("2") as Texture2D;
		myScore3 = Resources.Load("3") as Texture2D;
		myScore4 = Resources.Load("4") as Texture2D;
		myScore5 = Resources.Load("5") as Texture2D;
		myScore6 = Resources.Load("6") as Texture2D;
		myScore7 = Resources.Load("7") as Texture2D;
		myScore8 = Resources.Load("8") as Texture2D;
		myScore9 = Resources.Load("9") as Texture2D;

		TauxTexture0= Resources.Load("iprog3") as Texture2D;
		TauxTexture1= Resources.Load("iprog5") as Texture2D;
		TauxTexture2= Resources.Load("iprog7") as Texture2D;
		TauxTexture3= Resources.Load("iprog9") as Texture2D;
		TauxTexture4= Resources.Load("iprog11") as Texture2D;

		// This matches the zero-count case in Update, so the same texture shows before the stored
		// count is first read.
		TauxTextureDisplay=TauxTexture4;

		ScoreOver = Resources.Load("fond") as Texture2D;

		Fin = Resources.Load("Fin") as Texture2D;
		Fin2 = Resources.Load("icon12") as Texture2D;
	}
	
	// Update is called once per frame
	void Update () 
	{
		int ScoreQ1 = (PlayerPrefs.GetInt ("question1"));
		int ScoreQ2 = (PlayerPrefs.GetInt ("question2"));
		int ScoreQ3 = (PlayerPrefs.GetInt ("question3"));
		int ScoreQ4 = (PlayerPrefs.GetInt ("question4"));
		int ScoreQ5 = (PlayerPrefs.GetInt ("question5"));
		int ScoreQ6 = (PlayerPrefs.GetInt ("question6"));
		int ScoreQ7 = (PlayerPrefs.GetInt ("question7"));
		int ScoreQ8 = (PlayerPrefs.GetInt ("question8"));
		int ScoreQ9 = (PlayerPrefs.GetInt ("question9"));

		// Keys that were never stored read as 0. For example, five questions stored as 1 with the
		// rest unset gives 5, which picks myScore5.
		ScoreTotal= ScoreQ1+ScoreQ2+ScoreQ3+ScoreQ4+ScoreQ5+ScoreQ6+ScoreQ7+ScoreQ8+ScoreQ9;
		ScoreTotalString = "Score : "+ ScoreTotal.ToString();

		//Affichage score
		if(ScoreTotal==0)
		{
			myScoreAffichage = myScore0;
		}
		if(ScoreTotal==1)
		{
			myScoreAffichage = myScore1;
		}
		if(ScoreTotal==2)
		{
			myScoreAffichage = myScore2;
		}
		if(ScoreTotal==3)
		{
			myScoreAffichage = myScore3;
		}
		if(ScoreTotal==4)
		{
			myScoreAffichage = myScore4;
		}
		if(ScoreTotal==5)
		{
			myScoreAffichage = myScore5;
		}
		if(ScoreTotal==6)
		{
			myScoreAffichage = myScore6;
		}
		if(ScoreTotal==7)
		{
			myScoreAffichage = myScore7;
		}
		if(ScoreTotal==8)
		{
			myScoreAffichage = myScore8;
		}
		// Only totals from 0 to 9 change myScoreAffichage, and any other total keeps the texture
		// from the last matching frame.
		if(ScoreTotal==9)
		{
			myScoreAffichage = myScore9;
			Invoke("LaFin", 1.0F);
		}


		//Affichage du taux d'erreur
		int NbEssai1 = PlayerPrefs.GetInt ("NombreEssai1");

		// Fewer stored tries pick a higher-numbered texture, so 0 gives TauxTexture4 and 3 gives
		// TauxTexture1.
		switch(NbEssai1)
		{
		case 0:
			TauxTextureDisplay=TauxTexture4;
			break;
		case 1:
			TauxTextureDisplay=TauxTexture3;
			break;
		case 2:
			TauxTextureDisplay=TauxTexture2;
			break;
		case 3:
			TauxTextureDisplay=TauxTexture1;
			break;
		
		default:
			// A count of 5 reaches this branch and shows TauxTexture0, while a negative count
			// fails the test and keeps the previous texture.
			if(NbEssai1 >= 4)
			{
				TauxTextureDisplay=TauxTexture0;
			}
			break;
		}
	}

	void LaFin()
	{
		// OnGUI reads this flag to draw the end overlay, and only Start sets it back to false.
		TextFin=true;
	}

	void OnGUI()
	{
			// boutonRetour
			if (GUI.Button(new Rect(Screen.width*0/10,Screen.height*0/10,Screen.width/10,Screen.height/10), supericon))
		    {
				Application.LoadLevel("menu3");
			}


			//Affichage score
			GUI.Label(new Rect(Screen.width*15/20,0,Screen.width/4,Screen.width/8), ScoreOver);
			// Positions use integer arithmetic on the screen width, even for vertical values. On
			// an 800-pixel-wide screen this label sits at x 610, y 14, and is 160 by 100.
			GUI.Label(new Rect(Screen.width*61/80,Screen.width/55,Screen.width/5,Screen.width/8), myScoreAffichage); //participation au quiz


			GUI.Label(new Rect(Screen.width*63/80,Screen.width/25,Screen.width/7,Screen.width/8), TauxTextureDisplay); //taux d'erreur

		if(TextFin)
		{
			// Fin
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Fin); 
			// This is centred horizontally: at 800 wide, x is 400 - 100 = 300 with width 200, and
			// it starts at mid-height.
			GUI.DrawTexture(new Rect(Screen.width/2 - Screen.width/8, Screen.height/2, Screen.width/4, Screen.width/4), Fin2); 

			// boutonRetour
			if (GUI.Button(new Rect(0,0,Screen.width/7,Screen.width/7), supericon))
			{
				Application.LoadLevel("Vuforia-ImageTarget");
			}

			GUI.Label(new Rect(Screen.width/2 - Screen.width/8,Screen.height/2+Screen.width/5,Screen.width/4,Screen.width/4), TauxTextureDisplay); //taux d'erreur
		}
	}
}
