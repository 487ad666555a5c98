using UnityEngine;

/// <summary>
/// Sizes the score number like its caption and puts it just below, a little further right.
/// </summary>
public class skorrakam : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		guiText.fontSize = (int)(Screen.width/16.875f);
		guiText.pixelOffset = new Vector2(-Screen.width/2.109f,Screen.height/2.25f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
