/*
 * Toggles an automatic runway-centering mode and, while it is on, pulls the aircraft back toward
 * the lateral middle. Update casts a ray from the camera under the mouse in the 3D cockpit and
 * starts the OnMouseDown coroutine when a click hits a collider named "PistSabitleyici3d". The
 * coroutine flips the shared static flag Ucak.OtoPistStb, moves the PistOrtalayici3d object to a
 * pose that depends on the aircraft type for ON or OFF, plays a button sound and shows localized
 * status text for two seconds. FixedUpdate reads the same flag with other static flight state on
 * Ucak and shifts the model's world x back whenever it is beyond ±15.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class OtoPist : MonoBehaviour
{
	/// <summary>
	/// Receives the button-sound message and is the transform that FixedUpdate moves sideways.
	/// </summary>
	public GameObject UcakModel;
	/// <summary>
	/// Shows the ON/OFF status; each toggle clears it again two seconds later.
	/// </summary>
	public TextMesh InfoYazi;
	public Camera Kamera;
	/// <summary>
	/// Overwritten by every raycast in Update, so it holds the most recent hit.
	/// </summary>
	public RaycastHit hit;
	/// <summary>
	/// When false, Update does nothing, so this component handles clicks only in the 3D setup.
	/// </summary>
	public bool is3d;
	/// <summary>
	/// The switch object whose local rotation is set to show the ON or OFF position.
	/// </summary>
	public GameObject PistOrtalayici3d;

	public void Update()
	{
	    // Clicks are ignored while KameraKontrol.DokunmaKilidi is true or the cockpit mode is
	    // anything other than "3D".
	    if (is3d == true && KameraKontrol.DokunmaKilidi == false && Ucak.KokpitModu == "3D")
		{
			Ray ray = Kamera.ScreenPointToRay(Input.mousePosition);

			// Only the nearest collider along the ray counts, so another collider in front of the
			// switch blocks the click.
			if (Physics.Raycast (ray, out hit))
			{	
				// GetMouseButtonDown is true only in the frame the button goes down, so holding it
				// gives one toggle, not one per frame.
				if (Input.GetMouseButtonDown(0))
				{
					if (hit.collider.name == "PistSabitleyici3d")
					{
						// Because the method is named OnMouseDown, Unity also calls it directly if
						// this GameObject has its own collider and is clicked.
						StartCoroutine(OnMouseDown());
						return;
					}
				}
			}
		}
	}

	public IEnumerator OnMouseDown()
	{
		// Neither direction toggles while paused (timeScale not exactly 1), unpowered, out of
		// play, at IDLE, with both tanks empty or with both engines off; for example SolBenzin 0
		// and SagBenzin 5 still passes.
		if (Time.timeScale != 1 || Ucak.PowerStatus == false || Ucak.OyunOyna == false || Ucak.MotorHizi == "IDLE" || (Ucak.SolBenzin <= 0 && Ucak.SagBenzin <= 0) || (Ucak.SolMotor == false && Ucak.SagMotor == false))
			yield break;

		if (Ucak.OtoPistStb == false)
		{
			Ucak.OtoPistStb = true;
			
			// Each type block writes only the Euler components it names and keeps the rest; an
			// unmatched UcakTipi leaves the pose unchanged but still flips the flag and shows the
			// text.
			if (AnaMenu.UcakTipi == "UcakA400M")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = -50;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "Ucak787")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = 84.3f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
           	// Each axis is written, then re-read from the transform before the next one, so each
           	// read goes through Unity's quaternion conversion and may come back in a different but
           	// equal form.
           	if (AnaMenu.UcakTipi == "Ucak737")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = 329.8f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = 78.4f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = 294;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "Ucak747")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = 1.23f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = 274;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = 343.1f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "UcakA380")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = -62.9f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = -15.41f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				// 373.78 degrees is the same angle as 13.78, since a full turn is 360.
				currentRotation.z = 373.78f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "UcakF16")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = -21.5f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = 67.73f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = 318.16f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
            if (AnaMenu.UcakTipi == "UcakMD11")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = -40.4f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = 0;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = 0;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				// This type also moves the switch; the ON position here differs from OFF only in y
				// (0.74 against 0.8) and z (1.24 against 1.37).
				Vector3 konum = PistOrtalayici3d.transform.localPosition;
				konum.x = -0.47f;
				PistOrtalayici3d.transform.localPosition = konum;
				
				konum = PistOrtalayici3d.transform.localPosition;
				konum.y = 0.74f;
				PistOrtalayici3d.transform.localPosition = konum;
				
				konum = PistOrtalayici3d.transform.localPosition;
				konum.z = 1.24f;
				PistOrtalayici3d.transform.localPosition = konum;
			}
			
			if (AnaMenu.UcakTipi == "UcakCrj1000")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = -45;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			// SendMessage calls a method with this name on the components of UcakModel.
			UcakModel.SendMessage("SesDugmeSesiNormal");
			
			// Any language value other than "Turkce" gets the English text.
			if (AnaMenu.WLanguage == "Turkce")
				InfoYazi.text = "Otomatik Pist Sabitleyici\nACIK";
			else
				InfoYazi.text = "Automatic Runway Stabilizer\nON";
			
			// WaitForSeconds uses scaled time, so the wait stops while timeScale is 0.
			yield return new WaitForSeconds (2.0f);
			InfoYazi.text = string.Empty;
		}
		else
		{
			// In the OFF direction the flag is cleared before the pose is restored, so FixedUpdate
			// stops centering from the next physics step.
			Ucak.OtoPistStb = false;
			UcakModel.SendMessage("SesDugmeSesiNormal");
			
			// OFF poses per type mirror the ON blocks above, with the same axes written for each
			// type.
			if (AnaMenu.UcakTipi == "UcakA400M")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = 53.8f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "Ucak787")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = 0;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "Ucak737")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = 32;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = 104;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = 294;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "Ucak747")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = 16.9f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = -6.6f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = -4.4f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
            
            if (AnaMenu.UcakTipi == "UcakA380")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = 25.07f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = 103.34f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = 299.23f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "UcakF16")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = 21.01f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = 111.68f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = 317.95f;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			// Rotation goes fully back to zero, and the switch moves back to its OFF position.
			if (AnaMenu.UcakTipi == "UcakMD11")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = 0;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = 0;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = 0;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				Vector3 konum = PistOrtalayici3d.transform.localPosition;
				konum.x = -0.47f;
				PistOrtalayici3d.transform.localPosition = konum;
				
				konum = PistOrtalayici3d.transform.localPosition;
				konum.y = 0.8f;
				PistOrtalayici3d.transform.localPosition = konum;
				
				konum = PistOrtalayici3d.transform.localPosition;
				konum.z = 1.37f;
				PistOrtalayici3d.transform.localPosition = konum;
			}
			
			if (AnaMenu.UcakTipi == "UcakCrj1000")
			{
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = 45;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.WLanguage == "Turkce")
				InfoYazi.text = "Otomatik Pist Sabitleyici\nKAPALI";
			else
				InfoYazi.text = "Automatic Runway Stabilizer\nOFF";
			
			yield return new WaitForSeconds (2.0f);
			InfoYazi.text = string.Empty;
		}
	}

	/// <summary>
	/// Runs once per physics step; centering needs the flag on, altitude above 50, fuel in a tank,
	/// a running engine and hydraulic fluid on either side.
	/// </summary>
	public void FixedUpdate()
	{
		if (Time.timeScale == 1 && Ucak.PowerStatus == true && Ucak.OyunOyna == true && Ucak.MotorHizi != "IDLE" && Ucak.OtoPistStb == true && Ucak.Irtifa > 50 && (Ucak.SolBenzin > 0 || Ucak.SagBenzin > 0) && (Ucak.SolMotor == true || Ucak.SagMotor == true) && (Ucak.SagHidrolikYagSeviyesi > 0 || Ucak.SolHidrolikYagSeviyesi > 0))
		{
			// The shift is a fixed 1 unit per step with no deltaTime, so its speed depends on the
			// fixed timestep; for example x = 17.3 goes 16.3, 15.3, 14.3 and then stops, leaving x
			// in (14, 15].
			if (UcakModel.transform.position.x > 15)
			{
				float yeniposx = (UcakModel.transform.position.x - 1);
				Vector3 yenipos = UcakModel.transform.position;
				yenipos.x = yeniposx;
				UcakModel.transform.position = yenipos;
			}
			
			// Mirror case for the other side: x = -16.5 becomes -15.5, then -14.5, and stops.
			if (UcakModel.transform.position.x < -15)
			{
				float yeniposx = (UcakModel.transform.position.x + 1);
				Vector3 yenipos = UcakModel.transform.position;
				yenipos.x = yeniposx;
				UcakModel.transform.position = yenipos;
			}
		}
	}
}
