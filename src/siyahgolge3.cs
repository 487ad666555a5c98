using UnityEngine;

/// <summary>
/// Places a panel w/2.7 by h/4.5 near the top, offset left by w/1.687.
/// </summary>
public class siyahgolge3 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		guiTexture.pixelInset = new Rect(-Screen.width/1.687f,Screen.height/2.5f,Screen.width/2.7f,Screen.height/4.5f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
