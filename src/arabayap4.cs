/*
 * Spawns a copy of araba1 at this object's position, then waits a random 2 to 7 seconds before the
 * next one.
 */
using System;
using UnityEngine;

[Serializable]
public class arabayap4 : MonoBehaviour
{
    public float sure1;
    public GameObject araba1;

    public virtual void Start()
    {
        sure1 = UnityEngine.Random.Range(2, 8);
    }

    public virtual void Update()
    {
        if (sure1 > 0f)
            sure1 -= Time.deltaTime;
        // Clamping to exactly zero lets the equality test fire: 0.01 minus a 0.016 frame gives
        // -0.006, which is set to 0 and spawns.
        if (sure1 <= 0f)
            sure1 = 0f;
        if (sure1 == 0f)
        {
            Instantiate(araba1, transform.position, Quaternion.identity);
            sure1 = UnityEngine.Random.Range(2, 8);
        }
    }
}
