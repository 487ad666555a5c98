/*
 * Start button: resets game time when it wakes, darkens on press and loads the Game scene on
 * release.
 */
using UnityEngine;

public class start : MonoBehaviour {
	
	// Use this for initialization
	void Awake () {
		// Done in Awake so time runs again before any Start in the scene, even after leaving a
		// paused game.
		Time.timeScale =1;
	
	}
	void Start () {
		guiTexture.pixelInset = new Rect(-Screen.width/5.4f,-Screen.height/9,Screen.width/2.7f,Screen.height/15);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseDown(){
		guiTexture.color = new Color32(79,79,79,128);
		
	}
	void OnMouseUp(){
		
		Application.LoadLevel("Game");
	}
}
