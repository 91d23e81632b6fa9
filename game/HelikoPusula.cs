/*
 * Turns a dial each physics step to follow the helicopter's yaw. The Derece dial copies the yaw
 * exactly, while the Pusula dial adds a fixed offset picked once at Start.
 */
using UnityEngine;

public class HelikoPusula : MonoBehaviour
{
	public GameObject HelikopterModel;
	
	public string Kimlik;
	public float PusulaYonu;
	
	public void Start()
	{
		// The int overload of Random.Range gives whole degrees from -180 to 179.
		PusulaYonu=Mathf.Round(Random.Range(-180,180));
	}
	
	public void FixedUpdate()
	{
		// Derece   --------------------------------
		if (Kimlik=="Derece")
		{
			var aci=HelikopterModel.transform.localEulerAngles.y;
			var oklar=transform.localEulerAngles;
			oklar.z=aci;
			transform.localEulerAngles=oklar;
		}
		// Pusula  --------------------------------
		if (Kimlik=="Pusula")
		{
			var aci=HelikopterModel.transform.localEulerAngles.y+PusulaYonu;
			var oklar=transform.localEulerAngles;
			oklar.z=aci;
			transform.localEulerAngles=oklar;
		}
	}
	
	public void Main(){}
}
