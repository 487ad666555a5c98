using UnityEngine;

/// <summary>
/// Places a panel of menu-button width, its bottom just above the middle, h/6.923 tall.
/// </summary>
public class siyahgolge2 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		guiTexture.pixelInset = new Rect(-Screen.width/5.4f,Screen.height/90,Screen.width/2.7f,Screen.height/6.923f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
