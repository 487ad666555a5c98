/*
 * At start, turns on one of six car objects, chosen by the integer saved in PlayerPrefs under
 * ilkcikanaraba.
 */
using System;
using UnityEngine;

[Serializable]
public class arabayiac : MonoBehaviour
{
    public GameObject car1;
    public GameObject car2;
    public GameObject car3;
    public GameObject car4;
    public GameObject car5;
    public GameObject car6;

    public virtual void Start()
    {
        // GetInt returns 0 when the key is missing, and 0 matches no branch, so no car is turned
        // on. A value outside 1 to 6 has the same result. Only the matching car is turned on, and
        // the other cars keep their state.
        if (PlayerPrefs.GetInt("ilkcikanaraba") == 1)
            car1.gameObject.SetActive(true);
        if (PlayerPrefs.GetInt("ilkcikanaraba") == 2)
            car2.gameObject.SetActive(true);
        if (PlayerPrefs.GetInt("ilkcikanaraba") == 3)
            car3.gameObject.SetActive(true);
        if (PlayerPrefs.GetInt("ilkcikanaraba") == 4)
            car4.gameObject.SetActive(true);
        if (PlayerPrefs.GetInt("ilkcikanaraba") == 5)
            car5.gameObject.SetActive(true);
        if (PlayerPrefs.GetInt("ilkcikanaraba") == 6)
            car6.gameObject.SetActive(true);
    }

    public virtual void Update()
    { }
}
