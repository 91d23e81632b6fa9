/*
 * Turns this dial about z from UcakModel on each physics step. Below a world height of 30 it
 * copies the model's y angle; otherwise it uses the model's negated z angle. Kimlik "Derece" uses
 * that value as is, and "Pusula" adds PusulaYonu.
 */
using System;
using UnityEngine;

[Serializable]
public class Pusula : MonoBehaviour
{
	public GameObject UcakModel;

	public string Kimlik;

	public float PusulaYonu;

	public virtual void Start()
	{
		// A fixed offset from -180 to 179, picked once at start. For example, y of 90 with an
		// offset of -40 gives 50.
		PusulaYonu = Mathf.Round(UnityEngine.Random.Range(-180, 180));
	}

	public virtual void FixedUpdate()
	{
		if (Kimlik == "Derece")
		{
			if (UcakModel.transform.position.y < 30f)
			{
				Vector3 aci = transform.localEulerAngles;
				aci.z = UcakModel.transform.localEulerAngles.y;
				transform.localEulerAngles = aci;
			}
			else
			{
				Vector3 aci = transform.localEulerAngles;
				aci.z = 0f - UcakModel.transform.localEulerAngles.z;
				transform.localEulerAngles = aci;
			}
		}
		if (Kimlik == "Pusula")
		{
			if (UcakModel.transform.position.y < 30f)
			{
				Vector3 aci = transform.localEulerAngles;
				aci.z = UcakModel.transform.localEulerAngles.y + PusulaYonu;
				transform.localEulerAngles = aci;
			}
			else
			{
				Vector3 aci = transform.localEulerAngles;
				aci.z = 0f - UcakModel.transform.localEulerAngles.z + PusulaYonu;
				transform.localEulerAngles = aci;
			}
		}
	}
}
