/*
 * Screen-scaled restart button that darkens on press and reloads the current scene by index on
 * release.
 */
using UnityEngine;

public class restartbuton : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		guiTexture.pixelInset = new Rect(-Screen.width/5.4f,Screen.height/22.5f,Screen.width/2.7f,Screen.height/15);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseDown(){
		guiTexture.color = new Color32(79,79,79,128);
		
	}
	void OnMouseUp(){
		
		// Time.timeScale is not reset here; after a pause it is still 0 until kontrol.Awake in the
		// reloaded scene sets it back to 1.
		Application.LoadLevel(Application.loadedLevel);
	}
}
