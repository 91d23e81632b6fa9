/*
 * Drives the brake pedal and parking-brake controls of the aircraft, working through static fields
 * on Ucak shared with other scripts. Pressing this object swaps the GUI texture, tilts
 * FrenPedaller and sets Ucak.Frenler, and releasing reverses all three. In 3D cockpit mode, Update
 * raycasts clicks onto the collider named "Elfreni3d", toggles Ucak.ElFreni and poses
 * ElfreniModeli according to AnaMenu.UcakTipi. FixedUpdate then brakes the UcakModel rigidbody
 * along z while Ucak.Frenler is set and Ucak.Irtifa is below 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FrenlerPedal : MonoBehaviour {
	
	public Texture2D BnFrenA;
	public Texture2D BnFrenB;
	public GUITexture Frenler;
	public GameObject UcakModel;
	public ParticleEmitter SolTekerAtesi;
	public ParticleEmitter SagTekerAtesi;
	public TextMesh BilgiYazisi;
	public GameObject FrenPedaller;
	/// <summary>
	/// When true, OnMouseDown, OnMouseUp and FixedUpdate do nothing for this instance, while
	/// Update's 3D click handling runs regardless.
	/// </summary>
	public bool Elfirenidir;
	public GameObject ElfreniModeli;
	public Camera Kamera;
	/// <summary>
	/// Overwritten by each raycast in Update.
	/// </summary>
	public RaycastHit hit;
	/// <summary>
	/// Gates Update's click handling and the per-frame line that holds Ucak.Frenler true while
	/// ElFreni is set.
	/// </summary>
	public bool is3d;
	
	/// <summary>
	/// Vector3 is a struct, so transform properties hand back copies; these helpers change one
	/// component of the copy and return it to be assigned back.
	/// </summary>
	private static Vector3 WithX (Vector3 vector, float value) {
		vector.x = value;
		return vector;
	}
	
	private static Vector3 WithY (Vector3 vector, float value) {
		vector.y = value;
		return vector;
	}
	
	private static Vector3 WithZ (Vector3 vector, float value) {
		vector.z = value;
		return vector;
	}
	
	/// <summary>
	/// Unity runs this as a coroutine, which lets the message branch wait before clearing its text.
	/// Nothing happens unless timeScale is exactly 1, InisTakimlari is "Down" and OyunOyna is true.
	/// </summary>
	public virtual IEnumerator OnMouseDown () {
		if ( (Time.timeScale == 1) && (Ucak.InisTakimlari == "Down") && (Ucak.OyunOyna == true) && (!Elfirenidir) ) {
			Frenler.texture = BnFrenB;
			FrenPedaller.transform.localEulerAngles = WithX(FrenPedaller.transform.localEulerAngles, 32);
			// With SorunNumarasi 16 the pedal still moves, but Frenler is not set; the text clears
			// after 5 seconds of scaled time.
			if (Ucak.SorunNumarasi == 16) {
				if (AnaMenu.WLanguage == "Turkce") {
					BilgiYazisi.text = "Hay aksi, frenler tutmuyor...";
					yield return new WaitForSeconds (5);
					BilgiYazisi.text = string.Empty;
				}
				else {
					BilgiYazisi.text = "Crap!!!,\nTire brakes are not working";
					yield return new WaitForSeconds (5);
					BilgiYazisi.text = string.Empty;
				}
			}
			else {
				Ucak.Frenler = true;
			}
	
		}
	
	}
	
	public virtual void Update () {
		if ( (is3d == true) && (!KameraKontrol.DokunmaKilidi) && (Ucak.KokpitModu == "3D") ) {
			Ray ray = Kamera.ScreenPointToRay(Input.mousePosition);
		    // GetMouseButtonDown is true only on the press frame, so each click toggles once.
		    if ( (Physics.Raycast(ray, out hit)) && (Input.GetMouseButtonDown(0)) && (hit.collider.name == "Elfreni3d") ) {
		    	// Types not matched below leave the model untouched, but the flags and messages
		    	// still change.
		    	if (Ucak.ElFreni == true) {      	
		    		if (AnaMenu.UcakTipi == "UcakA400M") {
		    			ElfreniModeli.transform.localEulerAngles = WithX(ElfreniModeli.transform.localEulerAngles, 44.5f);
		    		}
		    		if (AnaMenu.UcakTipi == "Ucak787") {
		    			ElfreniModeli.transform.localEulerAngles = WithX(ElfreniModeli.transform.localEulerAngles, 56);
		    		}
		    		if (AnaMenu.UcakTipi == "Ucak737") {
		    			ElfreniModeli.transform.localEulerAngles = WithX(ElfreniModeli.transform.localEulerAngles, 38.5f);
		    		}
		    		if (AnaMenu.UcakTipi == "Ucak747") {
		    			ElfreniModeli.transform.localEulerAngles = WithX(ElfreniModeli.transform.localEulerAngles, 30);
		    			ElfreniModeli.transform.localPosition = WithX(ElfreniModeli.transform.localPosition, -0.01229057f);
		    			ElfreniModeli.transform.localPosition = WithY(ElfreniModeli.transform.localPosition, 0.05419022f);
		    			ElfreniModeli.transform.localPosition = WithZ(ElfreniModeli.transform.localPosition, 0.05360229f);
		    		}
		    		if (AnaMenu.UcakTipi == "UcakA380") {
		    			ElfreniModeli.transform.localEulerAngles = WithY(ElfreniModeli.transform.localEulerAngles, 210);
		    		}
		    		if (AnaMenu.UcakTipi == "UcakF16") {
		    			ElfreniModeli.transform.localEulerAngles = WithX(ElfreniModeli.transform.localEulerAngles, 58);
		    		}
		    		if (AnaMenu.UcakTipi == "UcakMD11") {
		    			ElfreniModeli.transform.localEulerAngles = WithX(ElfreniModeli.transform.localEulerAngles, -70);
		    			ElfreniModeli.transform.localEulerAngles = WithY(ElfreniModeli.transform.localEulerAngles, 0);
		    			ElfreniModeli.transform.localEulerAngles = WithZ(ElfreniModeli.transform.localEulerAngles, 0);
		    		}
		    		if (AnaMenu.UcakTipi == "UcakCrj1000") {
		    			ElfreniModeli.transform.localPosition = WithX(ElfreniModeli.transform.localPosition, -0.0014f);
		    		}
	
		    		// Clearing Frenler here stops wheel braking at once, unless the pedal is still
		    		// held.
		    		Ucak.ElFreni = false;
   	 				Ucak.Frenler = false;
	    			UcakModel.SendMessage("ElFreniSesiCal");
	    			UcakModel.SendMessage("ParkFreniUnLockedC");
	    		}
	    		else {
	    			if (AnaMenu.UcakTipi == "UcakA400M") {
		    			ElfreniModeli.transform.localEulerAngles = WithX(ElfreniModeli.transform.localEulerAngles, 359);
		    		}
		    		if (AnaMenu.UcakTipi == "Ucak787") {
		    			ElfreniModeli.transform.localEulerAngles = WithX(ElfreniModeli.transform.localEulerAngles, 0);
		    		}
		    		if (AnaMenu.UcakTipi == "Ucak737") {
		    			ElfreniModeli.transform.localEulerAngles = WithX(ElfreniModeli.transform.localEulerAngles, 0);
		    		}
		    		if (AnaMenu.UcakTipi == "Ucak747") {
		    			ElfreniModeli.transform.localEulerAngles = WithX(ElfreniModeli.transform.localEulerAngles, 0);
		    			ElfreniModeli.transform.localPosition = WithX(ElfreniModeli.transform.localPosition, -0.01229353f);
		    			ElfreniModeli.transform.localPosition = WithY(ElfreniModeli.transform.localPosition, 0.05005499f);
		    			ElfreniModeli.transform.localPosition = WithZ(ElfreniModeli.transform.localPosition, 0.04414343f);
		    		}
		    		if (AnaMenu.UcakTipi == "UcakA380") {
		    			ElfreniModeli.transform.localEulerAngles = WithY(ElfreniModeli.transform.localEulerAngles, 334);
		    		}
		    		if (AnaMenu.UcakTipi == "UcakF16") {
		    			ElfreniModeli.transform.localEulerAngles = WithX(ElfreniModeli.transform.localEulerAngles, 0);
		    		}
		    		if (AnaMenu.UcakTipi == "UcakMD11") {
		    			ElfreniModeli.transform.localEulerAngles = WithX(ElfreniModeli.transform.localEulerAngles, 0);
		    			ElfreniModeli.transform.localEulerAngles = WithY(ElfreniModeli.transform.localEulerAngles, 0);
		    			ElfreniModeli.transform.localEulerAngles = WithZ(ElfreniModeli.transform.localEulerAngles, 0);
		    		}
		    		if (AnaMenu.UcakTipi == "UcakCrj1000") {
		    			ElfreniModeli.transform.localPosition = WithX(ElfreniModeli.transform.localPosition, 0.0055f);
		    		}

		    		Ucak.ElFreni = true;
    				UcakModel.SendMessage("ElFreniSesiCal");
    				UcakModel.SendMessage("ParkFreniLockedC");
	    		}	    		
		    }
		}
	
		// Runs every frame, so while ElFreni stays true, Frenler is reasserted and overrides
		// OnMouseUp clearing it.
		if ( (is3d == true) && (Ucak.ElFreni == true) ) {
			Ucak.Frenler = true;
		}	
	}
		
	/// <summary>
	/// Unlike OnMouseDown, this does not check InisTakimlari, so the pedal always returns to rest.
	/// </summary>
	public virtual void OnMouseUp () {
		if ( (Time.timeScale == 1) && (Ucak.OyunOyna == true) && (!Elfirenidir) ) {
			FrenPedaller.transform.localEulerAngles = WithX(FrenPedaller.transform.localEulerAngles, 0);
			Frenler.texture = BnFrenA;
			if (Ucak.SorunNumarasi != 16) {
				Ucak.Frenler = false;
			}
		}
	
	}
	
	public virtual void FixedUpdate () {		
		// Physics-step braking on the ground only. For example, velocity.z 10 becomes 9.5 after
		// one step.
		if ( (Ucak.Frenler == true) && (Ucak.Irtifa < 1) && (Ucak.OyunOyna == true) && (!Elfirenidir) ) {
			// Deceleration stops once z reaches 1, but between 0.5 and 1 the sound still plays and
			// KaldirmaKuvveti is still zeroed.
			if (UcakModel.rigidbody.velocity.z > 1) {
				UcakModel.rigidbody.velocity = WithZ(UcakModel.rigidbody.velocity, UcakModel.rigidbody.velocity.z - 0.5f);
			}
			if (UcakModel.rigidbody.velocity.z > 0.5f) {
				UcakModel.SendMessage("SesFren");
				Ucak.KaldirmaKuvveti = 0;
			}
			// Above 120, the emitters are switched on and nothing here switches them off.
			// FlightPoint drops by 1 each step but not below 0, and both fuel values are reset to
			// 200 every step.
			if (UcakModel.rigidbody.velocity.z > 120) {
				SolTekerAtesi.emit = true;
				SagTekerAtesi.emit = true;
				if (Ucak.FlightPoint > 0) {
					Ucak.FlightPoint -= 1;
				}
				Ucak.SolBenzin = 200;
				Ucak.SagBenzin = 200;
			}
			// Mirrors the positive case for backward motion: z moves toward zero by 0.5 per step
			// until it reaches -1.
			if (UcakModel.rigidbody.velocity.z < -1) {
				UcakModel.rigidbody.velocity = WithZ(UcakModel.rigidbody.velocity, UcakModel.rigidbody.velocity.z + 0.5f);
			}
			if (UcakModel.rigidbody.velocity.z < -0.5f) {
				UcakModel.SendMessage("SesFren");
				Ucak.KaldirmaKuvveti = 0;
			}
			if (UcakModel.rigidbody.velocity.z < -120) {
				SolTekerAtesi.emit = true;
				SagTekerAtesi.emit = true;
				if (Ucak.FlightPoint > 0) {
					Ucak.FlightPoint -= 1;
				}
				Ucak.SolBenzin = 200;
				Ucak.SagBenzin = 200;
			}
		}	
	}

	public virtual void Main () {}
}
