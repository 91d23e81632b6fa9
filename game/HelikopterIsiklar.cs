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
	
	public HelikopterIsiklar(){NesneKimligi="YOK";}

	public void Start()
	{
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
				if (Physics.Raycast (ray,out hit) && Input.GetMouseButtonDown(0) &&
    				Time.timeScale!=0 && HelikopterSistem.PowerStatus==true)
				{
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
		if (!HelikopterSistem.IsikLanding)
		{
			HelikopterSistem.IsikLanding=true;
			
			int DegerX=85;var GecXx=BnLanding3d.transform.localEulerAngles;
			GecXx.x=DegerX;BnLanding3d.transform.localEulerAngles=GecXx;
			
			LandingIsik.enabled=true;audio.PlayOneShot(CitCit);
            if (AnaMenu.WLanguage=="Turkce") InfoYazi.text="Inis Lambasi:\nACIK"; else InfoYazi.text="Landing Light:\nON";
		}
		else{
			HelikopterSistem.IsikLanding=false;
			
			int DegerX=0;var GecXx=BnLanding3d.transform.localEulerAngles;
			GecXx.x=DegerX;BnLanding3d.transform.localEulerAngles=GecXx;
			
			LandingIsik.enabled=false;audio.PlayOneShot(CitCit);
            if (AnaMenu.WLanguage=="Turkce")InfoYazi.text="Inis Lambasi:\nKAPALI"; else InfoYazi.text="Landing Light:\nOFF";
		}
	}

	
	public void Cockpit()
	{
		if (!HelikopterSistem.IsikCockpit)
		{
			HelikopterSistem.IsikCockpit=true;
			
			int DegerX=85;var GecXx=BnCockpit3d.transform.localEulerAngles;
			GecXx.x=DegerX;BnCockpit3d.transform.localEulerAngles=GecXx;
			
			CockpitIsik.enabled=true;audio.PlayOneShot(CitCit);
            if (AnaMenu.WLanguage=="Turkce") InfoYazi.text="Kokpit Lambasi:\nACIK"; else InfoYazi.text="Cockpit Light:\nON";
		}
		else{
			HelikopterSistem.IsikCockpit=false;
			
			int DegerX=0;var GecXx=BnCockpit3d.transform.localEulerAngles;
			GecXx.x=DegerX;BnCockpit3d.transform.localEulerAngles=GecXx;
			
			CockpitIsik.enabled=false;audio.PlayOneShot(CitCit);
            if (AnaMenu.WLanguage=="Turkce")InfoYazi.text="Kokpit Lambasi:\nKAPALI"; else InfoYazi.text="Cockpit Light:\nOFF";
		}
	}

	
	public void NavBea()
	{
		if (!HelikopterSistem.IsikNavBea)
		{
			HelikopterSistem.IsikNavBea=true;
			
			int DegerX=85;var GecXx=BnBeaNav3d.transform.localEulerAngles;
			GecXx.x=DegerX;BnBeaNav3d.transform.localEulerAngles=GecXx;
			
			audio.PlayOneShot(CitCit);
            if (AnaMenu.WLanguage=="Turkce") InfoYazi.text="Navigasyon Isiklari:\nACIK"; else InfoYazi.text="Navigation Lights:\nON";
		}
		else{
			HelikopterSistem.IsikNavBea=false;
			
			int DegerX=0;var GecXx=BnBeaNav3d.transform.localEulerAngles;
			GecXx.x=DegerX;BnBeaNav3d.transform.localEulerAngles=GecXx;
			
			audio.PlayOneShot(CitCit);
            if (AnaMenu.WLanguage=="Turkce")InfoYazi.text="Navigasyon Isiklari:\nKAPALI"; else InfoYazi.text="Navigation Lights:\nOFF";
		}
	}
	
	public void Main(){}
}
