/*
 * A click on one of two buttons, chosen by NesneKimligi, sets the static
 * HelikopterSistem.KontrolModum to 0 or 1. It also moves the shared cursor to that button's screen
 * height.
 */
using System;
using UnityEngine;

[Serializable]
public class KontrolModu : MonoBehaviour
{
	public GameObject HelikopterModel;
	public GUITexture KontrolCursor;
	public string NesneKimligi;

	public KontrolModu()
	{
		NesneKimligi = "YOK";
	}

	public virtual void OnMouseDown()
	{
		var kimlik = NesneKimligi;
		if (kimlik == "KontrolModu0")
		{
			var konum = KontrolCursor.transform.position;
			konum.y = 0.2368784f;
			KontrolCursor.transform.position = konum;
			HelikopterSistem.KontrolModum = 0;
		}
		else if (kimlik == "KontrolModu1")
		{
			HelikopterSistem.KontrolModum = 1;
			var konum = KontrolCursor.transform.position;
			konum.y = 0.1058108f;
			KontrolCursor.transform.position = konum;
		}
		// This runs for every click, including on an unrecognised id, and sends "VitesSesiCal" to
		// the helicopter model.
		HelikopterModel.SendMessage("VitesSesiCal");
	}

	public virtual void Main()
	{
	}
}
