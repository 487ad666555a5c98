/*
 * Forward pedal: while a resting touch is on buton, it sets kontrol.ileri on car1 and turns
 * yellow; any ended touch clears it and greys the button.
 */
using UnityEngine;

public class ileri : MonoBehaviour {
	public GameObject car1;
	public GUITexture buton;
	// Use this for initialization
	void Start () {
		// Mirrors geri's inset but starts at +w/10.8, so it sits to the right of centre.
		guiTexture.pixelInset = new Rect(Screen.width/10.8f,-Screen.height/2.142f,Screen.width/2.7f,Screen.height/4.5f);
	}
	
	// Update is called once per frame
	void Update () {
		foreach (Touch touch in Input.touches){
			// A moving finger sets nothing, and any finger lifted anywhere clears ileri.
			if(touch.phase == TouchPhase.Stationary && buton.HitTest(touch.position)){
				car1.GetComponent<kontrol>().ileri=true;
				guiTexture.color= new Color32(251,255,0,255);
			}else if(touch.phase == TouchPhase.Ended){
				car1.GetComponent<kontrol>().ileri=false;
				guiTexture.color= new Color32(128,128,128,128);
				}
		}
	}
}
