/*
 * Moves this object along world Z at a speed picked at random in Start, and destroys it when it
 * touches an object named Plane.
 */
using System;
using UnityEngine;

[Serializable]
public class Arabahız : MonoBehaviour
{
    public float sure1;

    public virtual void Start()
    {
        // Range with integer bounds leaves out the maximum, so sure1 is 1 to 4, and each value
        // matches one speed branch below.
        sure1 = UnityEngine.Random.Range(1, 5);
    }

    public virtual void Update()
    {
        if (sure1 == 1)
            transform.Translate(0f, 0f, 10 * Time.deltaTime, Space.World);
        if (sure1 == 2)
            transform.Translate(0f, 0f, 17 * Time.deltaTime, Space.World);
        if (sure1 == 3)
            transform.Translate(0f, 0f, 25 * Time.deltaTime, Space.World);
        if (sure1 == 4)
            transform.Translate(0f, 0f, 35 * Time.deltaTime, Space.World);
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Plane")
            Destroy(gameObject);
    }
}
