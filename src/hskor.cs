/*
 * Shows the stored high score under PlayerPrefs key "HG" in a screen-scaled label.
 */
using UnityEngine;

public class hskor : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		guiText.fontSize = (int)(Screen.width/16.875f);
		guiText.pixelOffset = new Vector2(0,Screen.height/14.516f);
	
	}
	
	// Update is called once per frame
	void Update () {
		// Read every frame, so a newly saved score shows at once; an unset key reads 0.
		guiText.text = PlayerPrefs.GetInt("HG")+" ";
	}
}
