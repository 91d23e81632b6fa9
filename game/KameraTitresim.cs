/*
 * While HelikopterSistem.TorqueSpeed is above 100, the object's pitch is nudged every frame.
 * Siralama alternates the nudge between up and down, so the net drift stays near zero. The nudge
 * is 0.15 degrees when Irtifa is above 1, and 0.05 degrees otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class KameraTitresim : MonoBehaviour
{
	public bool Siralama;

	public virtual void Start()
	{
		Siralama = true;
	}

	public virtual void Update()
	{
		if (HelikopterSistem.TorqueSpeed > 100)
		{
			var aci = transform.eulerAngles;
			if (Siralama)
			{
				Siralama = false;
				if (HelikopterSistem.Irtifa > 1)
				{
					aci.x = transform.eulerAngles.x + 0.15f;
				}
				else
				{
					aci.x = transform.eulerAngles.x + 0.05f;
				}
			}
			else
			{
				Siralama = true;
				if (HelikopterSistem.Irtifa > 1)
				{
					aci.x = transform.eulerAngles.x - 0.15f;
				}
				else
				{
					aci.x = transform.eulerAngles.x - 0.05f;
				}
			}
			transform.eulerAngles = aci;
		}
	}

	public virtual void Main()
	{
	}
}
