/*
 * In the physics loop, spawns one of nine prefabs at this transform once per counter cycle,
 * provided Ucak.Irtifa is above 2000. Start waits one second, destroys the spawner if
 * AnaMenu.HavaTrafigi is 0, and clears the static Izin1 and Izin2; FixedUpdate keeps counting
 * during that wait.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class KlonOlusturucu : MonoBehaviour
{
	public int Sayac;

	[NonSerialized]
	public static bool Izin1;

	[NonSerialized]
	public static bool Izin2;

	public GameObject KlonObje;

	public GameObject KlonObje2;

	public GameObject KlonObje3;

	public GameObject KlonObje4;

	public GameObject KlonObje5;

	public GameObject KlonObje6;

	public GameObject KlonObje7;

	public GameObject KlonObje8;

	public GameObject KlonObje9;

	public bool KlonIzni;

	public KlonOlusturucu()
	{
		KlonIzni = true;
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(1);
		if (AnaMenu.HavaTrafigi == 0)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		Izin1 = false;
		Izin2 = false;
	}

	public virtual void FixedUpdate()
	{
		// Sayac rises by one per FixedUpdate until it passes 1500, so an attempt comes every 1502
		// steps. The counter resets even when the altitude test fails, and that attempt is lost.
		if (Sayac > 1500)
		{
			Sayac = 0;
			if (Ucak.Irtifa > 2000f && KlonIzni)
			{
				// The integer Range overload excludes 9, giving 0 to 8, one value for each
				// KlonObje field.
				int secim = (int)Mathf.Round(UnityEngine.Random.Range(0, 9));
				if (secim == 0)
				{
					UnityEngine.Object.Instantiate(KlonObje, transform.position, transform.rotation);
				}
				if (secim == 1)
				{
					UnityEngine.Object.Instantiate(KlonObje2, transform.position, transform.rotation);
				}
				if (secim == 2)
				{
					UnityEngine.Object.Instantiate(KlonObje3, transform.position, transform.rotation);
				}
				if (secim == 3)
				{
					UnityEngine.Object.Instantiate(KlonObje4, transform.position, transform.rotation);
				}
				if (secim == 4)
				{
					UnityEngine.Object.Instantiate(KlonObje5, transform.position, transform.rotation);
				}
				if (secim == 5)
				{
					UnityEngine.Object.Instantiate(KlonObje6, transform.position, transform.rotation);
				}
				if (secim == 6)
				{
					UnityEngine.Object.Instantiate(KlonObje7, transform.position, transform.rotation);
				}
				if (secim == 7)
				{
					UnityEngine.Object.Instantiate(KlonObje8, transform.position, transform.rotation);
				}
				if (secim == 8)
				{
					UnityEngine.Object.Instantiate(KlonObje9, transform.position, transform.rotation);
				}
				// KlonIzni stays false only until the next step's else branch sets it back.
				KlonIzni = false;
			}
		}
		else
		{
			Sayac++;
			KlonIzni = true;
		}
	}
}
