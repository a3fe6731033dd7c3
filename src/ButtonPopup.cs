/*
 * Runs a nine-question picture quiz over marker tracking, with all of its state held in
 * PlayerPrefs. Start marks every question open, zeroes the attempt count and loads the answer,
 * feedback and help textures from Resources. Each OnGUI call reads CurrentMarker and MarkerStatus.
 * When MarkerStatus is "1" and the marker is d1 to d9, it draws three answer buttons while that
 * question is open, or the help strip once it is answered. A tap shows a feedback image that
 * CacherVraiFaux hides two seconds later, and a wrong tap also makes IncNombreEssai raise the
 * stored attempt count one second later.
 */
using UnityEngine;

public class ButtonPopup : MonoBehaviour {
	private Texture2D supericon;
	private Texture2D xfr1;
	private Texture2D xfr2;
	private Texture2D xfr3;
	private Texture2D xfr4;
	private Texture2D xfr5;
	private Texture2D xfr6;
	private Texture2D xfr7;
	private Texture2D xfr8;
	private Texture2D xfr9;
	private Texture2D Vrai;
	private Texture2D Faux;
	private Texture2D VraiFaux;
	private Texture2D Aide;
	private bool Anwser1;
	/// <summary>
	/// True while the feedback image is on screen; any answer tap sets it and only CacherVraiFaux
	/// clears it.
	/// </summary>
	private bool showVraiFaux;
	/// <summary>
	/// Running count of wrong taps across all markers. It starts at 0 with the component and is
	/// never read back from PlayerPrefs; Start writes 0 to the stored key, so the two begin equal.
	/// </summary>
	private	int  NombreEssai1;
	/// <summary>
	/// Copied from the MarkerStatus preference on every OnGUI call; any value other than the exact
	/// string "1" hides all quiz GUI.
	/// </summary>
	private string mShowGUIButton =  "0";

	// run immediately after scripts is loaded
	void Start() {
		// Every run starts with all questions open: 0 means open, 1 means answered correctly. Only
		// the flags for d1 to d9 decide what gets drawn.
		PlayerPrefs.SetInt("question1", 0);
		PlayerPrefs.SetInt("question2", 0);
		PlayerPrefs.SetInt("question3", 0);
		PlayerPrefs.SetInt("question4", 0);
		PlayerPrefs.SetInt("question5", 0);
		PlayerPrefs.SetInt("question6", 0);
		PlayerPrefs.SetInt("question7", 0);
		PlayerPrefs.SetInt("question8", 0);
		PlayerPrefs.SetInt("question9", 0);
		PlayerPrefs.SetInt("question10", 0);
		PlayerPrefs.SetInt("question11", 0);
		PlayerPrefs.SetInt("question12", 0);
		
		PlayerPrefs.SetInt("NombreEssai1", 0) ;
	
		// Each name must match an asset under a Resources folder; if the asset is missing, the as
		// cast leaves the field null.
		supericon = Resources.Load("myicon") as Texture2D;
		xfr1 = Resources.Load("xfr1") as Texture2D;
		xfr2 = Resources.Load("xfr2") as Texture2D;
		xfr3 = Resources.Load("xfr3") as Texture2D;
		xfr4 = Resources.Load("xfr4") as Texture2D;
		xfr5 = Resources.Load("xfr5") as Texture2D;
		xfr6 = Resources.Load("xfr6") as Texture2D;
		xfr7 = Resources.Load("xfr7") as Texture2D;
		xfr8 = Resources.Load("xfr8") as Texture2D;
		xfr9 = Resources.Load("xfr9") as Texture2D;
		Vrai = Resources.Load("Vrai") as Texture2D;
		Faux = Resources.Load("Faux") as Texture2D;
		Aide = Resources.Load("icon11") as Texture2D;
		// Only a starting value: nothing is shown until a tap sets showVraiFaux, and that tap also
		// picks Vrai or Faux.
		VraiFaux = Vrai;
		
	}
	
	// update is called once per frame
	void Update() {
		
	}
	
	/// <summary>
	/// Reached only through Invoke by name, one second after a wrong tap, so renaming it stops the
	/// counting without any error. Two wrong taps within a second each schedule their own call, so
	/// both are counted and copied to NombreEssai1.
	/// </summary>
	private void IncNombreEssai(){
			NombreEssai1 = NombreEssai1 + 1;  
			PlayerPrefs.SetInt("NombreEssai1", NombreEssai1) ; 
			
		
	}
	 
	/// <summary>
	/// Also reached only through Invoke by name. A second tap within two seconds does not cancel
	/// the first scheduled call, so the image can vanish sooner than two seconds after the later
	/// tap.
	/// </summary>
	private void CacherVraiFaux(){
			showVraiFaux= false;
	}
	
			
	/// <summary>
	/// IMGUI calls this several times per frame for layout, repaint and input, so the preference
	/// reads repeat on each call; a button returns true only on the call that handles the click.
	/// </summary>
	public void OnGUI() {
		
		// A value of 0 keeps the answer buttons for that marker; any other value shows the help
		// strip instead.
		int ind1 = PlayerPrefs.GetInt("question1");
		int ind2 = PlayerPrefs.GetInt("question2");
		int ind3 = PlayerPrefs.GetInt("question3");
		int ind4 = PlayerPrefs.GetInt("question4");
		int ind5 = PlayerPrefs.GetInt("question5");
		int ind6 = PlayerPrefs.GetInt("question6");
		int ind7 = PlayerPrefs.GetInt("question7");
		int ind8 = PlayerPrefs.GetInt("question8");
		int ind9 = PlayerPrefs.GetInt("question9");

		string CurrentMarker = PlayerPrefs.GetString("CurrentMarker");
		
		mShowGUIButton = PlayerPrefs.GetString("MarkerStatus");
		
		
		
		
		if (showVraiFaux) {
			// Centred horizontally, a third of the screen in each direction, starting at
			// mid-height. On 1080x1920 this gives x = 540 - 180 = 360, y = 960 and size 360x640,
			// ending at y = 1600, above the answer row at 1680.
			GUI.Label(new Rect( Screen.width/2 - Screen.width/6, Screen.height/2, Screen.width/3, Screen.height/3), VraiFaux);
		}

		// Every marker block keeps the same rule: the button showing xfrN is correct for marker dN
		// and writes 1. The other two write 0, which keeps the question open, show Faux and count
		// an attempt. The correct picture moves to a different slot from marker to marker.
		if ( CurrentMarker=="d1" && mShowGUIButton == "1"){
			if (ind1==0) {
				// The three slots split the bottom eighth of the screen into thirds with integer
				// division. On 1080x1920 each slot is 360x240 at y = 1680, with x = 0, 360 and
				// 720.
				if (GUI.Button(new Rect(0, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr9)) {
					PlayerPrefs.SetInt("question1", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
					Invoke("IncNombreEssai" ,1 );
				}
				
				if (GUI.Button(new Rect(Screen.width/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr8)) {
					PlayerPrefs.SetInt("question1", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
					Invoke("IncNombreEssai" ,1 );
				}
				
				
				if (GUI.Button(new Rect(Screen.width*2/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr1)) {
					// Writing 1 makes the next OnGUI call take the else branch, so the buttons
					// disappear and the help strip replaces them for the rest of the run.
					PlayerPrefs.SetInt("question1",1);		
					VraiFaux = Vrai;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
				}		
				
			}
			else{
				
				// A full-width strip, one eighth of the screen width tall, pinned to the bottom
				// edge. A 1080-wide, 1920-high screen gives 135 px at y = 1785.
				GUI.DrawTexture(new Rect(0, Screen.height - Screen.width/8, Screen.width, Screen.width/8), Aide, ScaleMode.StretchToFill);
				
			} 
		}
		
		// Here the correct xfr2 is the middle slot, even though it is checked last.
		if ( CurrentMarker=="d2"  && mShowGUIButton == "1") {
			if (ind2==0) {
				if (GUI.Button(new Rect(0, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr3)) {
					PlayerPrefs.SetInt("question2", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
					
					Invoke("IncNombreEssai" ,1 );
				}
				
				
				if (GUI.Button(new Rect(Screen.width*2/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr4)) {
					PlayerPrefs.SetInt("question2", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
					Invoke("IncNombreEssai" ,1 );
				}
							
				if (GUI.Button(new Rect(Screen.width/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr2)) {
					PlayerPrefs.SetInt("question2", 1);
					VraiFaux = Vrai;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
				}
			}
			else{
				
				GUI.DrawTexture(new Rect(0, Screen.height - Screen.width/8, Screen.width, Screen.width/8), Aide, ScaleMode.StretchToFill);
				
			}	
			
		}
		
		if ( CurrentMarker == "d3"  && mShowGUIButton == "1") {
			if (ind3==0) {
				if (GUI.Button(new Rect(0, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr5)) {
					PlayerPrefs.SetInt("question3", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
					
					Invoke("IncNombreEssai" ,1 );
				}
				
				
				if (GUI.Button(new Rect(Screen.width/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr4)) {
					PlayerPrefs.SetInt("question3", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);

					Invoke("IncNombreEssai" ,1 );
				}
							
				if (GUI.Button(new Rect(Screen.width*2/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr3)) {
					PlayerPrefs.SetInt("question3", 1);
					VraiFaux = Vrai;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
				}
			}
			else{
				
				GUI.DrawTexture(new Rect(0, Screen.height - Screen.width/8, Screen.width, Screen.width/8), Aide, ScaleMode.StretchToFill);
				
			}	
		}
		
		// For d4 the correct xfr4 is the left slot, since Screen.width*0/3 evaluates to 0.
		if ( CurrentMarker == "d4"  && mShowGUIButton == "1") {
			if (ind4==0) {
				if (GUI.Button(new Rect(Screen.width*2/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr7)) {
					PlayerPrefs.SetInt("question4", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
					
					Invoke("IncNombreEssai" ,1 );
				}
				
				
				if (GUI.Button(new Rect(Screen.width/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr8)) {
					PlayerPrefs.SetInt("question4", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
					Invoke("IncNombreEssai" ,1 );
				}
				
				if (GUI.Button(new Rect(Screen.width*0/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr4)) {
					PlayerPrefs.SetInt("question4", 1);
					VraiFaux = Vrai;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
				}
			}
			else{
				
				GUI.DrawTexture(new Rect(0, Screen.height - Screen.width/8, Screen.width, Screen.width/8), Aide, ScaleMode.StretchToFill);
				
			}	
		}
		
		if ( CurrentMarker == "d5"  && mShowGUIButton == "1") {
			if (ind5==0) {
				if (GUI.Button(new Rect(Screen.width*0/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr6)) {
					PlayerPrefs.SetInt("question5", 0);	
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
					
					Invoke("IncNombreEssai" ,1 );
				}
				
				if (GUI.Button(new Rect(Screen.width/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr9)) {					
					PlayerPrefs.SetInt("question5", 0);	
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
					
					Invoke("IncNombreEssai" ,1 );
				}
				
				if (GUI.Button(new Rect(Screen.width*2/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr5)) {
					PlayerPrefs.SetInt("question5", 1);	
					VraiFaux = Vrai;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
				}
			}
			else{
				
				GUI.DrawTexture(new Rect(0, Screen.height - Screen.width/8, Screen.width, Screen.width/8), Aide, ScaleMode.StretchToFill);
				
			}	
			
		}
		
		if ( CurrentMarker == "d6"  && mShowGUIButton == "1") {
			if (ind6==0) {
				if (GUI.Button(new Rect(Screen.width*0/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr7)) {
					PlayerPrefs.SetInt("question6", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
                    Invoke("IncNombreEssai" ,1 );
				}
				
				
				if (GUI.Button(new Rect(Screen.width*2/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr9)) {
					PlayerPrefs.SetInt("question6", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
                    Invoke("IncNombreEssai" ,1 );
				}
				
				if (GUI.Button(new Rect(Screen.width/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr6)) {
					PlayerPrefs.SetInt("question6", 1);						
					VraiFaux = Vrai;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
				}
			}
			else{
				
				GUI.DrawTexture(new Rect(0, Screen.height - Screen.width/8, Screen.width, Screen.width/8), Aide, ScaleMode.StretchToFill);
				
			}	
		}
		
		if ( CurrentMarker == "d7"  && mShowGUIButton == "1") {
			if (ind7==0) {
				if (GUI.Button(new Rect(Screen.width/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr9)) {
					PlayerPrefs.SetInt("question7", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
                    Invoke("IncNombreEssai" ,1 );
				}
				
				
				if (GUI.Button(new Rect(Screen.width*2/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr8)) {
					PlayerPrefs.SetInt("question7", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
                    Invoke("IncNombreEssai" ,1 );
				}
				
				if (GUI.Button(new Rect(Screen.width*0/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr7)) {
					PlayerPrefs.SetInt("question7", 1);
					VraiFaux = Vrai;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
				}
			}
			else{
				
				GUI.DrawTexture(new Rect(0, Screen.height - Screen.width/8, Screen.width, Screen.width/8), Aide, ScaleMode.StretchToFill);
				
			}	
		}
		
		if ( CurrentMarker == "d8"  && mShowGUIButton == "1") {
			if (ind8==0) {
				if (GUI.Button(new Rect(Screen.width*0/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr1)) {
					PlayerPrefs.SetInt("question8", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
					Invoke("IncNombreEssai" ,1 );
				}
				
				
				if (GUI.Button(new Rect(Screen.width/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr9)) {
					PlayerPrefs.SetInt("question8", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
					Invoke("IncNombreEssai" ,1 );
				}
				
				if (GUI.Button(new Rect(Screen.width*2/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr8)) {
					PlayerPrefs.SetInt("question8", 1);
					VraiFaux = Vrai;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
				}
			}
			else{
				
				GUI.DrawTexture(new Rect(0, Screen.height - Screen.width/8, Screen.width, Screen.width/8), Aide, ScaleMode.StretchToFill);
				
			}	
		}
		
		if ( CurrentMarker == "d9"  && mShowGUIButton == "1") {
			if (ind9==0) {
				if (GUI.Button(new Rect(Screen.width*0/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr3)) {	
					PlayerPrefs.SetInt("question9", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
					Invoke("IncNombreEssai" ,1 );
				}
				
				
				if (GUI.Button(new Rect(Screen.width*2/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr2)) {
					PlayerPrefs.SetInt("question9", 0);
					VraiFaux = Faux;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
					Invoke("IncNombreEssai" ,1 );
				}
				
				// For d9 the correct xfr9 is the middle slot; the same picture is a wrong answer
				// for d1.
				if (GUI.Button(new Rect(Screen.width/3, Screen.height*7/8 ,Screen.width/3 ,Screen.height/8), xfr9)) {
					PlayerPrefs.SetInt("question9", 1);
					VraiFaux = Vrai;
					showVraiFaux = true;
					Invoke("CacherVraiFaux", 2);
				}
			}
			else{
				
				GUI.DrawTexture(new Rect(0, Screen.height - Screen.width/8, Screen.width, Screen.width/8), Aide, ScaleMode.StretchToFill);
				
			}	
		}

	}
}
