using UnityEngine;

/// <summary>
/// Scales the score caption's font to screen width and pins it near the top-left corner.
/// </summary>
public class skor : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		guiText.fontSize = (int)(Screen.width/16.875f);
		guiText.pixelOffset = new Vector2(-Screen.width/2.093f,Screen.height/2.045f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
