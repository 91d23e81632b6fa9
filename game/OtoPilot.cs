/*
 * Handles the cockpit autopilot switch: a click on the collider named AP toggles the shared flag
 * Ucak.OtomatikPilot, turns this object to an engaged or disengaged pose chosen by aircraft type,
 * and shows a timed message in InfoYazi. Engaging needs distance above 45000 and altitude above
 * 3500. Below either limit a click only plays an on-then-off sequence, and FixedUpdate forces the
 * autopilot off. The same physics step raises a one-time takeoff configuration warning when the
 * plane runs fast near the ground with the elevator or rudder valve flag false.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class OtoPilot : MonoBehaviour {

public GameObject UcakModel;
public GameObject OtoPistSabitleyici;
public AudioClip OtoPilotDevreDisi;
public AudioClip HataliKonfigrasyon;
public TextMesh InfoYazi;
public Camera Kamera;
public RaycastHit hit;
public bool is3d;
/// <summary>
/// Lets the configuration warning play once; HataliKonfigrasyonC clears it and this class never
/// sets it back to true.
/// </summary>
public bool CalmaIzni = true;
	
	// KAYIT-KAYDET
	public virtual void Start () {
		// Eğer video kaydetme işlemi seçilmiş ise otopilot sabitleyicisden video kaydetmeye başlasın
		if (AnaMenu.VideoKaydet == "Evet")
		{
		OtoPistSabitleyici.SendMessage("Kaydet");
		}
			}
			
	public virtual void Update () {
		// Clicks count only in the 3D cockpit while KameraKontrol has not locked touch; the ray
		// from the mouse through Kamera must hit a collider named AP on the frame the left button
		// goes down.
		if (is3d == true && !KameraKontrol.DokunmaKilidi && Ucak.KokpitModu == "3D"){
		Ray ray = Kamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray, out hit)) 
			{
				if(Input.GetMouseButtonDown(0) && (hit.collider.name.ToString() == "AP"))
					{
					StartCoroutine (OnMouseDown());
					}	
				
			}//if (Physics.
		}//3d if
	}//function

/// <summary>
/// Runs as a coroutine so messages can stay up for 3 seconds. Its name is also a Unity mouse
/// message, so Unity may start it for a click on this object's own collider as well as from Update.
/// </summary>
public virtual IEnumerator OnMouseDown () {

// The click does anything only when timeScale is exactly 1, power is on, play is active, engine
// speed is not IDLE, either tank has fuel and at least one engine runs; otherwise control falls to
// the final yield.
if (Time.timeScale == 1 && Ucak.PowerStatus == true && Ucak.OyunOyna == true && Ucak.MotorHizi != "IDLE" && (Ucak.SolBenzin > 0 || Ucak.SagBenzin > 0) && (Ucak.SolMotor == true ||Ucak.SagMotor == true))
{

// Both limits are strict: at Mesafem exactly 45000 the click takes the on-then-off branch below,
// yet FixedUpdate does not disengage either, since it tests for less than 45000.
if ( Ucak.Mesafem > 45000 && Ucak.Irtifa > 3500)
	{
	if (Ucak.OtomatikPilot == true)
		{
		UcakModel.SendMessage("SesDugmeSesiNormal");
		
	// Each type string matches at most one row and an unlisted type leaves the switch as it is;
	// these rows are the disengaged pose, reused by FixedUpdate and the on-then-off branch.
	if (AnaMenu.UcakTipi == "UcakA400M") {transform.localEulerAngles = new Vector3 (22, 0, 240);}
	if (AnaMenu.UcakTipi == "Ucak787") {transform.localEulerAngles = new Vector3 (9.9f, 48.4f, 191);}
	if (AnaMenu.UcakTipi == "Ucak737") {transform.localEulerAngles = new Vector3 (16.4f, 24.9f, 187.4f);}
	if (AnaMenu.UcakTipi == "Ucak747") {transform.localEulerAngles = new Vector3 (12.44f, -0, 0);}
	if (AnaMenu.UcakTipi == "UcakA380") {transform.localEulerAngles = new Vector3 (351.52f, 228.19f, 170.64f);}
	if (AnaMenu.UcakTipi == "UcakMD11") {transform.localEulerAngles = new Vector3 (0, 0 ,0);}
	if (AnaMenu.UcakTipi == "UcakCrj1000") {transform.localEulerAngles = new Vector3 (0, 0 ,40);}
				
		Ucak.OtomatikPilot = false;
		
		if (AnaMenu.WLanguage == "Turkce") {InfoYazi.text = "Otomatik Pilot" + "\n" + "DEVRE DISI";} else {InfoYazi.text = "Autopilot" + "\n" + "PASSIVE";}
		// The text stays for 3 seconds; another click during the wait starts a separate coroutine.
		yield return new WaitForSeconds(3);
		InfoYazi.text = string.Empty;
		}
		else 
		{
		UcakModel.SendMessage("SesDugmeSesiNormal");
		UcakModel.SendMessage("AutoPilotCal");

	if (AnaMenu.UcakTipi == "UcakA400M") {transform.localEulerAngles = new Vector3 (22, 0, 118);}
	if (AnaMenu.UcakTipi == "Ucak787") {transform.localEulerAngles = new Vector3 (8, -57.6f,167.5f);}
	if (AnaMenu.UcakTipi == "Ucak737") {transform.localEulerAngles = new Vector3 (15.5f, -30.7f, 171f);}
	if (AnaMenu.UcakTipi == "Ucak747") {transform.localEulerAngles = new Vector3 (1.38f, 83.7f, 12.3f);}
	if (AnaMenu.UcakTipi == "UcakA380") {transform.localEulerAngles = new Vector3 (352.71f, 124.88f, 190.3f);}
	if (AnaMenu.UcakTipi == "UcakMD11") {transform.localEulerAngles = new Vector3 (0, 105 ,0);}
	if (AnaMenu.UcakTipi == "UcakCrj1000") {transform.localEulerAngles = new Vector3 (0, 0 ,-40);}

		Ucak.OtomatikPilot = true;

		// The stabilizer orientation and the ACTIVE text both sit inside this block, so they run
		// only while OtoPistStb is still false; this class never sets it back to false.
		if(Ucak.OtoPistStb == false)
		{
		Ucak.OtoPistStb = true;
		
	// Each axis is written in its own read-modify-write step, so axes a type does not list keep
	// their current values.
	if (AnaMenu.UcakTipi == "UcakA400M") {
				Vector3 aciY;
				aciY = OtoPistSabitleyici.transform.localEulerAngles;
				aciY.y = -50;	
				OtoPistSabitleyici.transform.localEulerAngles = aciY;		}
				
		if (AnaMenu.UcakTipi == "Ucak787") {
				Vector3 aciY;
				aciY = OtoPistSabitleyici.transform.localEulerAngles;
				aciY.y = 84.3f;	
				OtoPistSabitleyici.transform.localEulerAngles = aciY;		}
				
		if (AnaMenu.UcakTipi == "Ucak737") {
				Vector3 aciX;
				aciX = OtoPistSabitleyici.transform.localEulerAngles;
				aciX.x = 329.8f;	
				OtoPistSabitleyici.transform.localEulerAngles = aciX;		
				Vector3 aciY;
				aciY = OtoPistSabitleyici.transform.localEulerAngles;
				aciY.y = 78.4f;	
				OtoPistSabitleyici.transform.localEulerAngles = aciY;		
				Vector3 aciZ;
				aciZ = OtoPistSabitleyici.transform.localEulerAngles;
				aciZ.z = 294;	
				OtoPistSabitleyici.transform.localEulerAngles = aciZ;}
				
		if (AnaMenu.UcakTipi == "Ucak747") {
				Vector3 aciX;
				aciX = OtoPistSabitleyici.transform.localEulerAngles;
				aciX.x = 1.23f;
				OtoPistSabitleyici.transform.localEulerAngles = aciX;
				Vector3 aciY;
				aciY = OtoPistSabitleyici.transform.localEulerAngles;
				aciY.y = 274;
				OtoPistSabitleyici.transform.localEulerAngles = aciY;	
				Vector3 aciZ;
				aciZ = OtoPistSabitleyici.transform.localEulerAngles;
				aciZ.z = 343.1f;
				OtoPistSabitleyici.transform.localEulerAngles = aciZ;		}
				
		if (AnaMenu.UcakTipi == "UcakA380") {
				Vector3 aciX;
				aciX = OtoPistSabitleyici.transform.localEulerAngles;
				// Euler angles wrap at 360, so -62.9 on x equals 297.1 and 373.78 on z equals
				// 13.78.
				aciX.x = -62.9f;	
				OtoPistSabitleyici.transform.localEulerAngles = aciX;		
				Vector3 aciY;
				aciY = OtoPistSabitleyici.transform.localEulerAngles;
				aciY.y = -15.41f;	
				OtoPistSabitleyici.transform.localEulerAngles = aciY;		
				Vector3 aciZ;
				aciZ = OtoPistSabitleyici.transform.localEulerAngles;
				aciZ.z = 373.78f;	
				OtoPistSabitleyici.transform.localEulerAngles = aciZ;}
				
		if (AnaMenu.UcakTipi == "UcakMD11") {
				Vector3 aciX;
				aciX = OtoPistSabitleyici.transform.localEulerAngles;
				aciX.x = -40.4f;	
				OtoPistSabitleyici.transform.localEulerAngles = aciX;		
				Vector3 aciY;
				aciY = OtoPistSabitleyici.transform.localEulerAngles;
				aciY.y = 0;	
				OtoPistSabitleyici.transform.localEulerAngles = aciY;		
				Vector3 aciZ;
				aciZ = OtoPistSabitleyici.transform.localEulerAngles;
				aciZ.z = 0;	
				OtoPistSabitleyici.transform.localEulerAngles = aciZ;	
				// Only the MD11 also moves the stabilizer, to local position (-0.47, 0.74, 1.24).
				Vector3 konumX;
				konumX = OtoPistSabitleyici.transform.localPosition;
				konumX.x = -0.47f;	
				OtoPistSabitleyici.transform.localPosition = konumX;	
				Vector3 konumY;
				konumY = OtoPistSabitleyici.transform.localPosition;
				konumY.y = 0.74f;	
				OtoPistSabitleyici.transform.localPosition = konumY;		
				Vector3 konumZ;
				konumZ = OtoPistSabitleyici.transform.localPosition;
				konumZ.z = 1.24f;	
				OtoPistSabitleyici.transform.localPosition = konumZ;}
				
		if (AnaMenu.UcakTipi == "UcakCrj1000") {
				Vector3 aciZ;
				aciZ = OtoPistSabitleyici.transform.localEulerAngles;
				aciZ.z = -45;	
				OtoPistSabitleyici.transform.localEulerAngles = aciZ;}
		
		if (AnaMenu.WLanguage == "Turkce") {InfoYazi.text = "Otomatik Pilot" + "\n" + "DEVREDE";} else {InfoYazi.text = "Autopilot" + "\n" + "ACTIVE";}
		yield return new WaitForSeconds(3);
		InfoYazi.text = string.Empty;
		}
			}
		} // !=
		
			else { UcakModel.SendMessage("SesDugmeSesiNormal");	
					if (AnaMenu.UcakTipi == "UcakA400M") {transform.localEulerAngles = new Vector3 (22, 0, 118);}
					if (AnaMenu.UcakTipi == "Ucak787") {transform.localEulerAngles = new Vector3 (8, -57.6f,167.5f);}
					if (AnaMenu.UcakTipi == "Ucak737") {transform.localEulerAngles = new Vector3 (15.5f, -30.7f, 171f);}
					if (AnaMenu.UcakTipi == "Ucak747") {transform.localEulerAngles = new Vector3 (1.38f, 83.7f, 12.3f);}
					if (AnaMenu.UcakTipi == "UcakA380") {transform.localEulerAngles = new Vector3 (352.71f, 124.88f, 190.3f);}
					if (AnaMenu.UcakTipi == "UcakMD11") {transform.localEulerAngles = new Vector3 (0, 105 ,0);}
					if (AnaMenu.UcakTipi == "UcakCrj1000") {transform.localEulerAngles = new Vector3 (0, 0 ,-40);}

				if (AnaMenu.WLanguage == "Turkce") {InfoYazi.text = "Otomatik Pilot" + "\n" + "DEVREDE";} else {InfoYazi.text = "Autopilot" + "\n" + "ACTIVE";}
				yield return new WaitForSeconds(3);
				InfoYazi.text = string.Empty;
				yield return new WaitForSeconds(1);

					if (AnaMenu.UcakTipi == "UcakA400M") {transform.localEulerAngles = new Vector3 (22, 0, 240);}
					if (AnaMenu.UcakTipi == "Ucak787") {transform.localEulerAngles = new Vector3 (9.9f, 48.4f, 191);}
					if (AnaMenu.UcakTipi == "Ucak737") {transform.localEulerAngles = new Vector3 (16.4f, 24.9f, 187.4f);}
					if (AnaMenu.UcakTipi == "Ucak747") {transform.localEulerAngles = new Vector3 (12.44f, -0, 0);}
					if (AnaMenu.UcakTipi == "UcakA380") {transform.localEulerAngles = new Vector3 (351.52f, 228.19f, 170.64f);}
					if (AnaMenu.UcakTipi == "UcakMD11") {transform.localEulerAngles = new Vector3 (0, 0 ,0);}
					if (AnaMenu.UcakTipi == "UcakCrj1000") {transform.localEulerAngles = new Vector3 (0, 0 ,40);}

				UcakModel.SendMessage("SesDugmeSesiNormal");
				if (AnaMenu.WLanguage == "Turkce") {InfoYazi.text = "Otomatik Pilot" + "\n" + "DEVRE DISI";} else {InfoYazi.text = "Autopilot" + "\n" + "PASSIVE";}
				yield return new WaitForSeconds(3);
				InfoYazi.text = string.Empty;
					}

			} //oyun if
			yield return null;
}//on mouse down
		
		/// <summary>
		/// Called from FixedUpdate; the clip plays only if the audio source is idle, and clearing
		/// the flag keeps later steps from repeating it.
		/// </summary>
		public virtual void OtoPilotDevreDisiC () {
		if (Ucak.OtomatikPilot == true)
		{
		if (!audio.isPlaying) audio.PlayOneShot(OtoPilotDevreDisi);
		Ucak.OtomatikPilot = false;
		}
		}//function
		
		public virtual void HataliKonfigrasyonC () {
		if (CalmaIzni == true)
		{
		audio.PlayOneShot(HataliKonfigrasyon);
	// The warning text has no timed clear and stays until other code overwrites InfoYazi.
	if (AnaMenu.WLanguage == "Turkce") { InfoYazi.text = "UYARI" + "\n" + "Kalkis Yapilandirmasi Hatalı";} else { InfoYazi.text = "WARNING" + "\n" + "Incorrect Takeoff Configuration";}
		CalmaIzni = false;
		}
		}//function
		
		public virtual void FixedUpdate () {
		// Either limit alone disengages: Mesafem 50000 with Irtifa 3000 fails the altitude test.
		if ( (Ucak.Mesafem < 45000 || Ucak.Irtifa < 3500) )
		{
		if (Ucak.OtomatikPilot == true)
		{
				UcakModel.SendMessage("SesDugmeSesiNormal");
				
			if (AnaMenu.UcakTipi == "UcakA400M") {transform.localEulerAngles = new Vector3 (22, 0, 240);}
			if (AnaMenu.UcakTipi == "Ucak787") {transform.localEulerAngles = new Vector3 (9.9f, 48.4f, 191);}
			if (AnaMenu.UcakTipi == "Ucak737") {transform.localEulerAngles = new Vector3 (16.4f, 24.9f, 187.4f);}
			if (AnaMenu.UcakTipi == "Ucak747") {transform.localEulerAngles = new Vector3 (12.44f, -0, 0);}
			if (AnaMenu.UcakTipi == "UcakA380") {transform.localEulerAngles = new Vector3 (351.52f, 228.19f, 170.64f);}
			if (AnaMenu.UcakTipi == "UcakMD11") {transform.localEulerAngles = new Vector3 (0, 0 ,0);}
			if (AnaMenu.UcakTipi == "UcakCrj1000") {transform.localEulerAngles = new Vector3 (0, 0 ,40);}
				
				// Clears Ucak.OtomatikPilot, so this block runs once per disengage; the PASSIVE
				// text after it is never cleared here.
				OtoPilotDevreDisiC();
				if (AnaMenu.WLanguage == "Turkce") {InfoYazi.text = "Otomatik Pilot" + "\n" + "DEVRE DISI";} else {InfoYazi.text = "Autopilot" + "\n" + "PASSIVE";}
				
		}
		}
		
		// Below y 1 and above 50 knots counts as the takeoff roll; either valve flag false then
		// triggers the warning.
		if (UcakModel.transform.position.y < 1 && Ucak.KnotHizi > 50)
		{
		if (Isiklar.ElevatorValve == false || Isiklar.RudderValve == false)
			{
			HataliKonfigrasyonC();
			}
		}
		}//function
} //class
