/*
 * Runs a click-driven sequence on the collider named "FDR3d" in the 3D cockpit. The first click
 * turns the button to z 100, plays two sounds and sends Kaydet. After three seconds the button is
 * armed, and the next click sends Durdur and then Paylas. KayitDurumu holds the step (0 idle, 1
 * waiting, 2 armed, 3 done), and nothing here moves it back from 3.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class FDR_Button : MonoBehaviour
{
	public GameObject UcakModel;

	public GameObject FDR_Buton;

	public Camera Kamera;

	public RaycastHit hit;

	public int KayitDurumu;

	public virtual void Start()
	{
		KayitDurumu = 0;
	}

	public virtual void Update()
	{
		// Clicks count only while KameraKontrol.DokunmaKilidi is false, which its pinch zoom sets
		// once the view narrows below 45 degrees.
		if (!KameraKontrol.DokunmaKilidi && Ucak.KokpitModu == "3D")
		{
			Ray ray = Kamera.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out hit) && Input.GetMouseButtonDown(0) && hit.collider.name == "FDR3d")
			{
				if (KayitDurumu == 0 && FDR_Buton.transform.localEulerAngles.z != 100f)
				{
					UcakModel.SendMessage("SesDugmeSesiMerdane");
					UcakModel.SendMessage("SesBiiip");
					FDR_Buton.SendMessage("Kaydet");
					Vector3 aci = FDR_Buton.transform.localEulerAngles;
					aci.z = 100f;
					FDR_Buton.transform.localEulerAngles = aci;
					KayitDurumu = 1;
					StartCoroutine(Bekletti());
				}
				if (KayitDurumu == 2)
				{
					UcakModel.SendMessage("SesDugmeSesiMerdane");
					FDR_Buton.SendMessage("Durdur");
					KayitDurumu = 3;
					Vector3 konum = FDR_Buton.transform.localPosition;
					konum.y = 0.10808f;
					FDR_Buton.transform.localPosition = konum;
					FDR_Buton.SendMessage("Paylas");
				}
			}
		}
	}

	public virtual IEnumerator Bekletti()
	{
		yield return new WaitForSeconds(3);
		KayitDurumu = 2;
	}
}
