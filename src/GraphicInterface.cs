/*
 * Draws a back button in the top-left corner that loads the menu scene, and covers the whole
 * screen with the wait image while a level is loading.
 */
using UnityEngine;

public class GraphicInterface : MonoBehaviour {

	public Texture2D supericon;
	public Texture2D supericon2;
	public Texture2D loadingTexture;
	public int ToggleAngles;
    private bool loading = true;
    
	void Start(){
		supericon = Resources.Load("back") as Texture2D;
		supericon2 = Resources.Load("angle") as Texture2D;
		loadingTexture = Resources.Load("wait") as Texture2D;
		
	}
	
	void Update(){
		// The flag is refreshed every frame, and OnGUI draws the cover only while it is set.
		if(Application.isLoadingLevel){
                loading = true;
            } else {
                loading = false;
            }

	
	}
	
	
	void OnGUI() {
		GUI.enabled = true;
		if(loading){
                GUI.DrawTexture(new Rect(0.0f, 0.0f, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
            }
		
		// A square button one seventh of the screen width on each side, for example 154 px on a
		// 1080-wide screen.
		if( GUI.Button(new Rect(0, 0 ,Screen.width/7 ,Screen.width/7), supericon)){
            	Application.LoadLevel("menu");
		}
    }

}
