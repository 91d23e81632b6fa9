/*
 * Handles three cockpit light switches, each on its own instance chosen by NesneKimligi: Landing,
 * Cockpit or Navigasyon. A click on a 3D switch collider while main power is on reaches only the
 * instance whose identity matches that collider. That instance flips its shared HelikopterSistem
 * flag, tilts the switch to 85 or 0 degrees, plays a click, and writes the new state to the info
 * text.
 */
using UnityEngine;

public class HelikopterIsiklar : MonoBehaviour 
{
	public string NesneKimligi;
	public GameObject UcakModel;
	public TextMesh InfoYazi;
	public Light LandingIsik,CockpitIsik,BeaconLightUst,BeaconLightAlt,NavLightSol,NavLightSag;
	public GameObject BnLanding3d,BnCockpit3d,BnBeaNav3d;

	public Camera Kamera;public RaycastHit hit;public bool is3d;
	
	public AudioClip CitCit;
	
	/// <summary>
	/// YOK matches none of the three identities, so an unset instance never toggles anything.
	/// </summary>
	public HelikopterIsiklar(){NesneKimligi="YOK";}

	public void Start()
	{
		// Every instance clears all three shared flags, so whichever instance starts first, the
		// flags begin as off.
		HelikopterSistem.IsikCockpit=false;
		HelikopterSistem.IsikLanding=false;
		HelikopterSistem.IsikNavBea=false;
	}
	// 3d-----------------------------------------------------
	public void Update()
	{
		if (is3d==true)
		{
			if (!KameraKontrol.DokunmaKilidi)
			{
				Ray ray = Kamera.ScreenPointToRay (Input.mousePosition);
				// Unlike the engine switches, this needs PowerStatus but not OyunOyna.
				if (Physics.Raycast (ray,out hit) && Input.GetMouseButtonDown(0) &&
    				Time.timeScale!=0 && HelikopterSistem.PowerStatus==true)
				{
     				// Each instance sees every click. Pairing the collider name with NesneKimligi
     				// keeps the other two instances from toggling the same light.
     				if (hit.collider.name=="LandingLight3d" && NesneKimligi=="Landing")Landing();
     				if (hit.collider.name=="CockpitLight3d" && NesneKimligi=="Cockpit")Cockpit();
     				if (hit.collider.name=="NavBeaLight3d" && NesneKimligi=="Navigasyon")NavBea();
				}
			}
		}
	}
	// 3d-----------------------------------------------------
	public void Landing()
	{
		// The shared flag, not the Light's enabled state, decides which way the toggle goes.
		if (!HelikopterSistem.IsikLanding)
		{
			HelikopterSistem.IsikLanding=true;
			
			var GecX=BnLanding3d.transform.localEulerAngles;
			GecX.x=85;BnLanding3d.transform.localEulerAngles=GecX;
			
			LandingIsik.enabled=true;audio.PlayOneShot(CitCit);
            if (AnaMenu.WLanguage=="Turkce") InfoYazi.text="Inis Lambasi:\nACIK"; else InfoYazi.text="Landing Light:\nON";
		}
		else{
			HelikopterSistem.IsikLanding=false;
			
			var GecX=BnLanding3d.transform.localEulerAngles;
			GecX.x=0;BnLanding3d.transform.localEulerAngles=GecX;
			
			LandingIsik.enabled=false;audio.PlayOneShot(CitCit);
            if (AnaMenu.WLanguage=="Turkce")InfoYazi.text="Inis Lambasi:\nKAPALI"; else InfoYazi.text="Landing Light:\nOFF";
		}
	}

	
	public void Cockpit()
	{
		if (!HelikopterSistem.IsikCockpit)
		{
			HelikopterSistem.IsikCockpit=true;
			
			var GecX=BnCockpit3d.transform.localEulerAngles;
			GecX.x=85;BnCockpit3d.transform.localEulerAngles=GecX;
			
			CockpitIsik.enabled=true;audio.PlayOneShot(CitCit);
            if (AnaMenu.WLanguage=="Turkce") InfoYazi.text="Kokpit Lambasi:\nACIK"; else InfoYazi.text="Cockpit Light:\nON";
		}
		else{
			HelikopterSistem.IsikCockpit=false;
			
			var GecX=BnCockpit3d.transform.localEulerAngles;
			GecX.x=0;BnCockpit3d.transform.localEulerAngles=GecX;
			
			CockpitIsik.enabled=false;audio.PlayOneShot(CitCit);
            if (AnaMenu.WLanguage=="Turkce")InfoYazi.text="Kokpit Lambasi:\nKAPALI"; else InfoYazi.text="Cockpit Light:\nOFF";
		}
	}

	
	public void NavBea()
	{
		// No Light is enabled or disabled here. The flag, switch tilt, sound and text are what
		// change.
		if (!HelikopterSistem.IsikNavBea)
		{
			HelikopterSistem.IsikNavBea=true;
			
			var GecX=BnBeaNav3d.transform.localEulerAngles;
			GecX.x=85;BnBeaNav3d.transform.localEulerAngles=GecX;
			
			audio.PlayOneShot(CitCit);
            if (AnaMenu.WLanguage=="Turkce") InfoYazi.text="Navigasyon Isiklari:\nACIK"; else InfoYazi.text="Navigation Lights:\nON";
		}
		else{
			HelikopterSistem.IsikNavBea=false;
			
			var GecX=BnBeaNav3d.transform.localEulerAngles;
			GecX.x=0;BnBeaNav3d.transform.localEulerAngles=GecX;
			
			audio.PlayOneShot(CitCit);
            if (AnaMenu.WLanguage=="Turkce")InfoYazi.text="Navigasyon Isiklari:\nKAPALI"; else InfoYazi.text="Navigation Lights:\nOFF";
		}
	}
	
	public void Main(){}
}
