/*
 * Destroys gelenaraba clones that touch this trigger at any time, but destroys objects named Place
 * only after an eight second delay.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class arabasilen : MonoBehaviour
{
    public bool evsilen;

    public virtual IEnumerator Start()
    {
        evsilen = false;
        // WaitForSeconds runs on scaled time, so a frozen timeScale also holds back this delay.
        yield return new WaitForSeconds(8f);
        evsilen = true;
    }

    public virtual void Update()
    { }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "gelenaraba(Clone)")
            Destroy(other.gameObject);
        if (other.gameObject.name == "Place" && evsilen)
            Destroy(other.gameObject);
    }
}
