/*
 * Shows a screen-scaled quit button that darkens while pressed and closes the application on
 * release.
 */
using UnityEngine;

public class exitt : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// The -w/5.4 offset is half the w/2.7 width, so the button is centred on its anchor.
		guiTexture.pixelInset = new Rect(-Screen.width/5.4f,-Screen.height/4.09f,Screen.width/2.7f,Screen.height/15);
		
	}
	
	void OnMouseDown(){
		guiTexture.color = new Color32(79,79,79,128);
	}
	void OnMouseUp(){
		
		Application.Quit();
	}
}
