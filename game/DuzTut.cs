/*
 * Removes itself at start when BuAracUcakDetaylariKapaliysaGozukmesin is set and
 * AnaMenu.AirportPlanes is not "Evet"; otherwise it zeroes its z rotation on every physics step.
 */
using System;
using UnityEngine;

[Serializable]
public class DuzTut : MonoBehaviour
{
	public bool BuAracUcakDetaylariKapaliysaGozukmesin;

	public virtual void Start()
	{
		if (BuAracUcakDetaylariKapaliysaGozukmesin && AnaMenu.AirportPlanes != "Evet")
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void FixedUpdate()
	{
		Vector3 eulerAngles = transform.eulerAngles;
		eulerAngles.z = 0f;
		transform.eulerAngles = eulerAngles;
	}
}
