/*
 * Places copies of the yol prefab one after another along the world z axis, with a delay that
 * depends on the startspeed of the kontrol component on the same object. Update and the coroutine
 * hand off through yolyapsinmi, so only one wait is pending at a time: Update clears the flag and
 * moves the point, and the coroutine sets the flag again after spawning.
 */
using System;
using UnityEngine;

[Serializable]
public class yolyapan : MonoBehaviour
{
	public GameObject yol;

	public Vector3 nokta;

	public float sure;

	public bool yolyapsinmi;

	public virtual void Start()
	{
		nokta = new Vector3(-48.12965f, 0f, -5.612885f);
		// Setting the flag lets the first Update schedule the first copy.
		yolyapsinmi = true;
	}

	public virtual void Update()
	{
		if (yolyapsinmi)
		{
			yolyapsinmi = false;
			// The point moves before the wait, so the first copy lands at z ≈ -5.612885 + 410.6 =
			// 404.987115.
			nokta += Vector3.forward * 410.6f;
			StartCoroutine(sure200400());
		}
	}

	public virtual System.Collections.IEnumerator sure200400()
	{
		// Branches are checked in order, so a shared boundary takes the earlier delay: 300 waits
		// 4s and 600 waits 3s. A startspeed outside 190–710 matches no branch, so the flag stays
		// false and no more copies are placed.
		if (GetComponent<kontrol>().startspeed <= 300 && GetComponent<kontrol>().startspeed >= 190 || GetComponent<kontrol>().startspeed == 200)
		{
			yield return new WaitForSeconds(4f);
			Instantiate(yol, nokta, Quaternion.identity);
			yolyapsinmi = true;
		}
		else if (GetComponent<kontrol>().startspeed <= 400 && GetComponent<kontrol>().startspeed >= 300 || GetComponent<kontrol>().startspeed == 300)
		{
			yield return new WaitForSeconds(4f);
			Instantiate(yol, nokta, Quaternion.identity);
			yolyapsinmi = true;
		}
		else if (GetComponent<kontrol>().startspeed <= 500 && GetComponent<kontrol>().startspeed >= 400 || GetComponent<kontrol>().startspeed == 400)
		{
			yield return new WaitForSeconds(4f);
			Instantiate(yol, nokta, Quaternion.identity);
			yolyapsinmi = true;
		}
		else if (GetComponent<kontrol>().startspeed <= 600 && GetComponent<kontrol>().startspeed >= 500 || GetComponent<kontrol>().startspeed == 500)
		{
			yield return new WaitForSeconds(3f);
			Instantiate(yol, nokta, Quaternion.identity);
			yolyapsinmi = true;
		}
		else if (GetComponent<kontrol>().startspeed <= 710 && GetComponent<kontrol>().startspeed >= 600 || GetComponent<kontrol>().startspeed == 600)
		{
			yield return new WaitForSeconds(2.5f);
			Instantiate(yol, nokta, Quaternion.identity);
			yolyapsinmi = true;
		}
	}

	public virtual void Main()
	{
	}
}
