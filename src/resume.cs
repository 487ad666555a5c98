/*
 * Resume button, the inverse of pause: it restores time to 1, shows the pause button and both
 * pedals, hides the menu buttons and the shade, then itself.
 */
using UnityEngine;

public class resume : MonoBehaviour {
	public GameObject pausebagla;
	public GameObject menu;
	public GameObject restart;
	public GameObject exit;
	public GameObject siyahgolgegenis;
	public GameObject ileri;
	public GameObject geri;
	// Use this for initialization
	void Start () {
		// Tops the stack above restart (h/22.5), menu (-h/15) and exit (-h/4.09), all w/2.7 wide
		// and centred.
		guiTexture.pixelInset = new Rect(-Screen.width/5.4f,Screen.height/4.5f,Screen.width/2.7f,Screen.height/15);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseDown(){
		guiTexture.color = new Color32(79,79,79,128);
		
	}
	void OnMouseUp(){
		Time.timeScale=1;
		// Greyed before hiding so it shows idle next time.
		guiTexture.color = new Color32(128,128,128,128);
		pausebagla.gameObject.SetActive(true);
		menu.gameObject.SetActive(false);
		restart.gameObject.SetActive(false);
		exit.gameObject.SetActive(false);
		siyahgolgegenis.gameObject.SetActive(false);
		ileri.gameObject.SetActive(true);
		geri.gameObject.SetActive(true);
		// Every reference must be assigned in the Inspector, or the first empty one throws and
		// stops the remaining steps.
		gameObject.SetActive(false);
	}
}
