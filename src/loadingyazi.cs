/*
 * Restores normal time, scales the loading label, waits four seconds, then loads the Menu scene.
 */
using UnityEngine;
using System.Collections;

public class loadingyazi : MonoBehaviour {
	
	// Use this for initialization
	IEnumerator Start () {
		// WaitForSeconds uses scaled time, so at a timeScale of 0 left by pause the wait would
		// never end.
		Time.timeScale = 1;
		guiText.fontSize = (int)(Screen.width/13.5f);
		guiText.pixelOffset = new Vector2(-Screen.width/7.941f,-Screen.height/4.5f);
		yield return new WaitForSeconds(4);
		Application.LoadLevel("Menu");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
