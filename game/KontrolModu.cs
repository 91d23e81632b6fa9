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
			float num = 0.2368784f;
			var vec = KontrolCursor.transform.position;
			vec.y = num;
			KontrolCursor.transform.position = vec;
			HelikopterSistem.KontrolModum = 0;
		}
		else if (kimlik == "KontrolModu1")
		{
			HelikopterSistem.KontrolModum = 1;
			float num2 = 0.1058108f;
			var vec2 = KontrolCursor.transform.position;
			vec2.y = num2;
			KontrolCursor.transform.position = vec2;
		}
		HelikopterModel.SendMessage("VitesSesiCal");
	}

	public virtual void Main()
	{
	}
}
