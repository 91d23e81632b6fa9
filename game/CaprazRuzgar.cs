/*
 * When AnaMenu.SertRuzgar is "Evet", it picks a random side at start and, each frame the aircraft
 * is between 50 and 100 altitude, shifts UcakModel 0.05 units along x that way. It sends a
 * wind-shear message once while z is below 5000 and once at 5000 or beyond. Otherwise it destroys
 * its own object.
 */
using UnityEngine;

[System.Serializable]
public class CaprazRuzgar : MonoBehaviour {
	public GameObject UcakModel;
	public int Birtaraf;
	public bool Kalkarken;
	public bool Inerken;
	public CaprazRuzgar()
	{
		Kalkarken = true;
		Inerken = true;
	}
	public virtual void Start ()
	{
		if (AnaMenu.SertRuzgar != "Evet")
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		else
		{
			// Integer Random.Range(0, 2) yields 0 or 1: 0 drifts toward +x, 1 toward -x.
			Birtaraf = (int)Mathf.Round(Random.Range(0, 2));
		}
	}
	
	public virtual void Update ()
	{
		if (Ucak.Irtifa > 50)
		{
			if (Ucak.Irtifa < 100)
			{
				// The shift is per frame rather than per second, so at 60 fps it amounts to 3
				// units a second.
				Vector3 konum = UcakModel.transform.position;
				if (Birtaraf == 0)
				{
					konum.x = UcakModel.transform.position.x + 0.05f;
				}
				else
				{
					konum.x = UcakModel.transform.position.x - 0.05f;
				}
				UcakModel.transform.position = konum;
				if (!(UcakModel.transform.position.z >= 5000))
				{
					if (Kalkarken == true)
					{
						UcakModel.SendMessage("WindShearC");
						Kalkarken = false;
					}
				}
				else if (Inerken == true)
				{
					UcakModel.SendMessage("WindShearC");
					Inerken = false;
				}
			}
		}
	}
}
