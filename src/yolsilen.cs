/*
 * Destroys any object named Terrain(Clone) that enters this object's trigger. Its Start and Update
 * do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class yolsilen : MonoBehaviour
{
    public virtual void Start()
    { }

    public virtual void Update()
    { }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Terrain(Clone)")
            Destroy(other.gameObject);
    }
}
