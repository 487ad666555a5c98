/*
 * Fades a splash image up to grey, holds it, fades it back to black, then loads the Loading scene.
 */
using System;
using UnityEngine;

[Serializable]
public class splash : MonoBehaviour
{
    public float wait;

    public splash()
    {
        wait = 4f;
    }

    public virtual void Start()
    {
        Time.timeScale = 1f;
        // The inset is sized from the screen size, so the image covers the screen at any
        // resolution.
        guiTexture.pixelInset = new Rect(-Screen.width/1.862f, -Screen.height/1.914f, Screen.width/0.931f,
            Screen.height/0.957f);
    }

    public virtual void Update()
    {
        // wait falls by a fixed amount each frame, not by time. Going from 4 down to -3 takes
        // about 350 frames.
        wait -= 0.02f;
        if (wait <= 4f && wait >= 2f)
            guiTexture.color = guiTexture.color + new Color32(2, 2, 2, 0);
        if (guiTexture.color.r >= 0.6f)
            guiTexture.color = new Color32(150, 150, 150, 128);
        if (wait <= 0f)
            guiTexture.color = guiTexture.color - new Color32(2, 2, 2, 0);
        if (guiTexture.color.r <= 0)
            guiTexture.color = new Color32(0, 0, 0, 128);
        if (wait > -3f)
            return;
        // The scene loads only once wait has passed -3.
        Application.LoadLevel("Loading");
    }
}
