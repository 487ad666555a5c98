using UnityEngine;

/// <summary>
/// Places a panel w/2.7 wide and h/9 tall, slightly left of centre, below the middle.
/// </summary>
public class siyahgolge1 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		guiTexture.pixelInset = new Rect(-Screen.width/5.51f,-Screen.height/3.308f,Screen.width/2.7f,Screen.height/9);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
