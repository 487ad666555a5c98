/*
 * Sizes a label like the high score value and places it above it, at h/7.894 rather than h/14.516.
 */
using UnityEngine;

public class hskoryazi : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		guiText.fontSize = (int)(Screen.width/16.875f);
		guiText.pixelOffset = new Vector2(0,Screen.height/7.894f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
