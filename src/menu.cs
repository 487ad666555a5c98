/*
 * Screen-scaled menu button that darkens on press and loads the Menu scene on release.
 */
using UnityEngine;

public class menu : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Screen.height/15 is integer division and truncates: 1920 gives 128, 1000 gives 66.
		guiTexture.pixelInset = new Rect(-Screen.width/5.4f,-Screen.height/15,Screen.width/2.7f,Screen.height/15);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseDown(){
		guiTexture.color = new Color32(79,79,79,128);
		
	}
	void OnMouseUp(){
		// Time.timeScale is global and stays at 0 if the game was paused.
		Application.LoadLevel("Menu");
	}
}
