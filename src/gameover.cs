/*
 * Scales a label's font to screen width (1080 wide gives 100) and shifts it left and up.
 */
using UnityEngine;

public class gameover : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		guiText.fontSize = (int)(Screen.width/10.8f);
		guiText.pixelOffset = new Vector2(-Screen.width/5.4f,Screen.height/3.461f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
