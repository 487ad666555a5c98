/*
 * Reverse pedal: while a resting touch is on buton, it sets kontrol.geri on car1 and turns yellow;
 * any ended touch clears the flag and greys it.
 */
using UnityEngine;

public class geri : MonoBehaviour {
	public GameObject car1;
	public GUITexture buton;
	// Use this for initialization
	void Start () {
		guiTexture.pixelInset = new Rect(-Screen.width/2.25f,-Screen.height/2.142f,Screen.width/2.7f,Screen.height/4.5f);
	}
	
	// Update is called once per frame
	void Update () {
		foreach (Touch touch in Input.touches){
			// Only Stationary touches set the flag, so a finger moving on the pedal sets nothing
			// that frame; the Ended branch runs for a touch anywhere on screen.
			if(touch.phase == TouchPhase.Stationary && buton.HitTest(touch.position)){
				car1.GetComponent<kontrol>().geri=true;
				guiTexture.color= new Color32(251,255,0,255);
			}else if(touch.phase == TouchPhase.Ended){
				car1.GetComponent<kontrol>().geri=false;
				guiTexture.color= new Color32(128,128,128,128);
			}
		}
	}
}
