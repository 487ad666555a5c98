using UnityEngine;

/// <summary>
/// Stretches a shade to w/0.9 by h/0.9, centred, so on 1080 wide it spans 1200 pixels from x -600.
/// </summary>
public class siyahgolgegenis : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		guiTexture.pixelInset = new Rect(-Screen.width/1.8f,-Screen.height/1.8f,Screen.width/0.9f,Screen.height/0.9f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
