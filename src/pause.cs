/*
 * Pause button: on release it freezes game time, shows the resume, menu, restart and exit buttons
 * and the full-screen shade, hides both pedals and finally itself; resume reverses every step.
 */
using UnityEngine;

public class pause : MonoBehaviour {
	public GameObject resumebagla;
	public GameObject menu;
	public GameObject restart;
	public GameObject exit;
	public GameObject siyahgolgegenis;
	public GameObject ileri;
	public GameObject geri;
	// Use this for initialization
	void Start () {
		// Top-right placement: on 1080 by 1920 this gives x 380, y 789, width 120, height 128.
		guiTexture.pixelInset = new Rect(Screen.width/2.842f,Screen.height/2.432f,Screen.width/9,Screen.height/15);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseDown(){
		guiTexture.color = new Color32(79,79,79,128);
		
	}
	void OnMouseUp(){
		
		// A timeScale of 0 stops time-scaled motion, but input callbacks keep firing, so the menu
		// buttons still respond.
		Time.timeScale=0;
		// Reset to idle grey before hiding, so it is not dark when resume shows it again.
		guiTexture.color = new Color32(128,128,128,128);
		resumebagla.gameObject.SetActive(true);
		menu.gameObject.SetActive(true);
		restart.gameObject.SetActive(true);
		exit.gameObject.SetActive(true);
		siyahgolgegenis.gameObject.SetActive(true);
		ileri.gameObject.SetActive(false);
		geri.gameObject.SetActive(false);
		// Deactivated last; resume reactivates it through pausebagla.
		gameObject.SetActive(false);
	}
}
