/*
 * Toggles the anti-torque engine when the player clicks the 3D collider named TorkMotoru, but only
 * while HelikopterSistem.MainEnginePower is true, so the main engine must be running first. Each
 * click flips the shared TorqueEnginePower flag, tilts or resets the control knob, plays the
 * switch sound, and writes a Turkish or English status line to the info text.
 */
using UnityEngine;

public class HelikoMotorTork : MonoBehaviour
{
	public GameObject HelikopterModel,MotorKontrolDugmesi;

	public TextMesh InfoYazi;
	public Camera HelikopterKamera;
	
	public AudioClip DugmeSesiMerdane;
	public RaycastHit hit;public bool is3d;
	// 3d-----------------------------------------------------
	public void Update()
	{
		if (is3d==true)
		{
			if (!KameraKontrol.DokunmaKilidi)
			{
				Ray ray = HelikopterKamera.ScreenPointToRay (Input.mousePosition);
				// The last two conditions tie this switch to the main engine. With MainEnginePower
				// false, clicks on TorkMotoru do nothing.
				if (Physics.Raycast (ray,out hit) && Input.GetMouseButtonDown(0) &&
					Time.timeScale!=0 && HelikopterSistem.OyunOyna==true
	    			&& hit.collider.name=="TorkMotoru" && HelikopterSistem.MainEnginePower==true)
				{
					if (!HelikopterSistem.TorqueEnginePower)
					{			
						HelikopterSistem.TorqueEnginePower=true;
						
						// This uses the same three-step angle write as the main engine switch,
						// ending at 22.8, -104.1, 17.36 degrees.
						var GecX=MotorKontrolDugmesi.transform.localEulerAngles;
						GecX.x=22.8f;MotorKontrolDugmesi.transform.localEulerAngles=GecX;
						var GecY=MotorKontrolDugmesi.transform.localEulerAngles;
						GecY.y=-104.1f;MotorKontrolDugmesi.transform.localEulerAngles=GecY;
						var GecZ=MotorKontrolDugmesi.transform.localEulerAngles;
						GecZ.z=17.36f;MotorKontrolDugmesi.transform.localEulerAngles=GecZ;
						
						SesDugmeSesiMerdane();
						
						if (AnaMenu.WLanguage=="Turkce")InfoYazi.text="Anti Tork:\nDevrede"; else InfoYazi.text="Anti Torque:\nActivated";
					}
					
					else{
						
						HelikopterSistem.TorqueEnginePower=false;
						
						var GecX=MotorKontrolDugmesi.transform.localEulerAngles;
						GecX.x=0;MotorKontrolDugmesi.transform.localEulerAngles=GecX;
						var GecY=MotorKontrolDugmesi.transform.localEulerAngles;
						GecY.y=0;MotorKontrolDugmesi.transform.localEulerAngles=GecY;
						var GecZ=MotorKontrolDugmesi.transform.localEulerAngles;
						GecZ.z=0;MotorKontrolDugmesi.transform.localEulerAngles=GecZ;
						
						SesDugmeSesiMerdane();
						
						if (AnaMenu.WLanguage=="Turkce")InfoYazi.text="Anti Tork:\nKapatildi"; else InfoYazi.text="Anti Torque:\nStopped";
					}
				}
			}
		}
	}
	// 3d------------------------------------------------------
	public void SesDugmeSesiMerdane(){audio.PlayOneShot(DugmeSesiMerdane);}
	
	public void Main(){}
}
