/*
 * Toggles the main rotor engine when the player clicks the 3D collider named AnaMotor, allowed
 * only while HelikopterSistem.PowerStatus is on. Switching on sets MainEnginePower, starts both
 * smoke particle systems, tilts the control knob, and reports in Turkish or English. Switching off
 * reverses each of these. The anti-torque switch reads MainEnginePower, so this toggle sits
 * between the power switch and that one.
 */
using UnityEngine;

public class HelikoMotorlar : MonoBehaviour
{
	public GameObject HelikopterModel,MotorKontrolDugmesi;

	public TextMesh InfoYazi;
	public Camera HelikopterKamera;
	
	public AudioClip DugmeSesiMerdane;
	public RaycastHit hit;public bool is3d;
	// 3d-----------------------------------------------------
	public ParticleSystem SolDuman,SagDuman;
	// 3d-----------------------------------------------------
	public void Start()
	{
		// Smoke emission is off from the start, and only a switch-on click turns it back on.
		SolDuman.enableEmission=false;
		SagDuman.enableEmission=false;
	}
	
	public void Update()
	{
		if (is3d==true)
		{
			if (!KameraKontrol.DokunmaKilidi)
			{
				Ray ray = HelikopterKamera.ScreenPointToRay (Input.mousePosition);
				// The power check is last in the chain. Without PowerStatus, a click on AnaMotor
				// changes nothing.
				if (Physics.Raycast (ray,out hit) && Input.GetMouseButtonDown(0) &&
					Time.timeScale!=0 && HelikopterSistem.OyunOyna==true &&
	    			hit.collider.name=="AnaMotor" && HelikopterSistem.PowerStatus==true)
				{
					if (!HelikopterSistem.MainEnginePower)
					{			
						HelikopterSistem.MainEnginePower=true;
						
						SolDuman.enableEmission=true;
						SagDuman.enableEmission=true;
						
						var GecX=MotorKontrolDugmesi.transform.localEulerAngles;
						GecX.x=22.8f;MotorKontrolDugmesi.transform.localEulerAngles=GecX;
						var GecY=MotorKontrolDugmesi.transform.localEulerAngles;
						GecY.y=-104.1f;MotorKontrolDugmesi.transform.localEulerAngles=GecY;
						var GecZ=MotorKontrolDugmesi.transform.localEulerAngles;
						GecZ.z=17.36f;MotorKontrolDugmesi.transform.localEulerAngles=GecZ;
						
						SesDugmeSesiMerdane();
						
						if (AnaMenu.WLanguage=="Turkce")InfoYazi.text="Ana Pervane:\nDevrede"; else InfoYazi.text="Main Propeller:\nActivated";
					}
					
					else{
						
						// Clearing this flag also stops the anti-torque switch from accepting
						// clicks, though that switch's own TorqueEnginePower flag stays as it was.
						HelikopterSistem.MainEnginePower=false;
						
						SolDuman.enableEmission=false;
						SagDuman.enableEmission=false;
						
						var GecX=MotorKontrolDugmesi.transform.localEulerAngles;
						GecX.x=0;MotorKontrolDugmesi.transform.localEulerAngles=GecX;
						var GecY=MotorKontrolDugmesi.transform.localEulerAngles;
						GecY.y=0;MotorKontrolDugmesi.transform.localEulerAngles=GecY;
						var GecZ=MotorKontrolDugmesi.transform.localEulerAngles;
						GecZ.z=0;MotorKontrolDugmesi.transform.localEulerAngles=GecZ;
						
						SesDugmeSesiMerdane();

						if (AnaMenu.WLanguage=="Turkce")InfoYazi.text="Ana Pervane:\nKapatildi"; else InfoYazi.text="Main Propeller:\nStopped";
					}
				}
			}
		}
	}
	// 3d------------------------------------------------------
	public void SesDugmeSesiMerdane(){audio.PlayOneShot(DugmeSesiMerdane);}
	
	public void Main(){}
}
