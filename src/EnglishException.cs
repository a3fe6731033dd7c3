/*
 * Destroys its own game object at start unless the system language is French; the loop body runs
 * exactly once.
 */
using UnityEngine;

public class EnglishException : MonoBehaviour {
	
	public string mylocale;
    
	void Start() {
		
		do{
			mylocale = Application.systemLanguage.ToString();
		
			if (mylocale == "French"){
				
			}
			else
			{
               	Destroy(gameObject);
			}
		}while (false);
	}

	// update is called once per frame
	void Update() {

	}
}
