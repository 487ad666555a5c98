/*
 * Runs the player: it steers with the accelerometer, moves the player and the camera forward,
 * counts the score, changes the speed, and ends the game on contact with a gelenaraba car. Each
 * frame, the speed sets both the distance moved and the score gained.
 */
using System;
using UnityEngine;

[Serializable]
public class kontrol : MonoBehaviour
{
    public GameObject kamera;
    public float startspeed;
    public bool ileri;
    public bool geri;
    public GameObject score;
    public float score1;
    public int score1int;
    public GameObject gameover;
    public GameObject menu;
    public GameObject restart;
    public GameObject exit;
    public GameObject siyahgolgegenis;
    public GameObject ileri1;
    public GameObject geri1;
    public GameObject pause;

    public virtual void Awake()
    {
        // A game over sets timeScale to 0, so it is set back to 1 here each time this object
        // wakes.
        Time.timeScale = 1f;
    }

    public virtual void Start()
    {
        ileri = false;
        geri = false;
        score1 = 0f;
    }

    public virtual void Update()
    {
        // This check runs before the score is updated, so it saves the score from the previous
        // frame.
        if (score1int >= PlayerPrefs.GetInt("HG"))
            PlayerPrefs.SetInt("HG", score1int);
        // After a game over, timeScale is 0, which stops the steering. It also makes deltaTime 0,
        // which stops the forward movement and the score.
        if (Time.timeScale == 1f)
            transform.Translate(Input.acceleration.x, 0f, 0f, Space.World);
        // Dividing by 5 ties distance to score. At a startspeed of 300 and a frame of 0.02, the
        // score rises by 6 and the player moves 1.2 units.
        transform.Translate(0f, 0f, ((startspeed*Time.deltaTime)/5f), Space.World);
        kamera.transform.Translate(0f, 0f, ((startspeed*Time.deltaTime)/5f), Space.World);
        score1 += startspeed*Time.deltaTime;
        score1int = (int) score1;
        // The speed is clamped to 200 to 700 before this frame's change is applied, so for one
        // frame it can sit just outside that range.
        if (startspeed <= 200f)
            startspeed = 200f;
        if (startspeed >= 700f)
            startspeed = 700f;
        // Holding ileri adds 100 per second and holding geri takes away 100 per second. With
        // neither held, the speed falls slowly by 10 per second.
        if (ileri)
            startspeed += Time.deltaTime*100f;
        if (geri)
            startspeed -= Time.deltaTime*100f;
        if (!ileri && !geri)
            startspeed -= Time.deltaTime*10f;
        // These checks keep the player's x between -13.5 and 13.2, which do not mirror each other.
        if (transform.position.x <= -13.5f)
        {
            Vector3 position = transform.position;
            position.x = -13.5f;
            transform.position = position;
        }
        if (transform.position.x >= 13.2f)
        {
            Vector3 position = transform.position;
            position.x = 13.2f;
            transform.position = position;
        }
        score.guiText.text = score1int + " ";
    }

    public virtual void OnTriggerEnter(Collider col)
    {
        // Only the car prefab and its clones end the game, and any other trigger is ignored.
        if (col.gameObject.name != "gelenaraba" &&
            col.gameObject.name != "gelenaraba(Clone)") return;
        // Freezing time stops the movement and the score in Update. The game over panels are then
        // shown and the driving and pause buttons are hidden.
        Time.timeScale = 0f;
        gameover.gameObject.SetActive(true);
        menu.gameObject.SetActive(true);
        restart.gameObject.SetActive(true);
        exit.gameObject.SetActive(true);
        siyahgolgegenis.gameObject.SetActive(true);
        ileri1.gameObject.SetActive(false);
        geri1.gameObject.SetActive(false);
        pause.gameObject.SetActive(false);
    }
}
