/*
 * Adds startspeed times the frame time to a score, shows the whole-number part in the score text,
 * and raises the saved HG value whenever the score reaches it.
 */
using System;
using UnityEngine;

[Serializable]
public class kamera : MonoBehaviour
{
    public float startspeed;
    public bool ileri;
    public bool geri;
    public GameObject score;
    public float score1;
    public int score1int;

    public virtual void Start()
    {
        ileri = false;
        geri = false;
        score1 = 0f;
    }

    public virtual void Update()
    {
        score1 += startspeed*Time.deltaTime;
        // The cast drops the fraction, so a score of 12.9 shows as 12.
        score1int = (int) score1;
        score.guiText.text = score1int + " ";
        if (score1int >= PlayerPrefs.GetInt("HG"))
            PlayerPrefs.SetInt("HG", score1int);
    }
}
