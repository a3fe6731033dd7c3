/*
 * Prints a fixed message when this object's collider is clicked.
 */
using UnityEngine;

public class click : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown() {
		print("SomeLevel");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
