/*
 * Places a GUITexture centred horizontally in the upper screen area, because its x offset is minus
 * half its width, scaled to the screen.
 */
using UnityEngine;

public class baslik : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		guiTexture.pixelInset = new Rect(-Screen.width/2.25f,Screen.height/4.5f,Screen.width/1.125f,Screen.height/5.625f);
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
