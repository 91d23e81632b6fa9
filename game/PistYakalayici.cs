/*
 * Reacts to the airplane collider B787CL passing through runway trigger zones, where InisPisti
 * true marks a landing runway and false a takeoff runway. Entering a takeoff runway shows the
 * checklist and briefly the takeoff camera; leaving it marks the runway as correct and, once
 * airborne, shows the after-takeoff steps. Update gives a one-time wrong-runway warning through
 * the static Birkerelik, shared by every instance, and entering a landing runway switches to
 * parking instructions.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PistYakalayici : MonoBehaviour {

public bool KalkisKonusmasi;
public bool InisKonusmasi;
public TextMesh BilgiYazisi;
public GameObject UcakModel;
/// <summary>
/// Static, so one warning covers all runway instances; each takeoff runway's Start sets it back to
/// false.
/// </summary>
[System.NonSerialized]
public static bool Birkerelik;
[System.NonSerialized]
public static bool BirkerelikInis;
public bool InisPisti;
public Texture2D HgNoIdle;
public Texture2D HgOnlyWalk;
public GUITexture HizGostergesi;
public GUITexture FrenPedallari;
public Light KokpitIsigi;
public Camera KalkisKamerasi;
public bool KalkisKameraIzni = true;
	
	// Use this for initialization
	public virtual void Start () {
	if(InisPisti == false)
		{
		Birkerelik = false;
		KalkisKameraIzni = true;
		}
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// A climb past 100 before any takeoff runway has set Ucak.DogruPistmi counts as a
		// wrong-runway takeoff.
		if (Ucak.Irtifa > 100 && !Ucak.DogruPistmi && !InisPisti && !Birkerelik)
		{
		UcakModel.SendMessage("HataliPistC");
	if (AnaMenu.WLanguage == "Turkce") {BilgiYazisi.text = "Kule:" + "\n" + "Yanlis pistten kalkis yaptiniz," + "\n" + "bu yasaktir";} else {BilgiYazisi.text = "Tower:" + "\n" + "You takeoff from the wrong runway," + "\n" + "this is illegal";}
		Birkerelik = true;
		}
		
		// Runs every frame on takeoff runways, so the camera keeps facing the plane even while
		// disabled.
		if (InisPisti == false){KalkisKamerasi.transform.LookAt(UcakModel.transform);
		}
	}

public virtual IEnumerator OnTriggerExit(Collider Nesne){
	if (Nesne.name == "B787CL" && (InisPisti == false)) 
		{
		HizGostergesi.texture = HgNoIdle;
		// Set on any exit from a takeoff runway, before the altitude check, so leaving the zone on
		// the ground also stops the wrong-runway warning.
		Ucak.DogruPistmi = true;
		
		// Only an exit above altitude 1 counts as liftoff: yaw resets to 0, brake pedals hide and
		// the cockpit light turns directional.
		if (Ucak.Irtifa > 1){	
		FrenPedallari.enabled = false;
		Vector3 aci;
		aci = UcakModel.transform.eulerAngles;
		aci.y = 0;
		UcakModel.transform.eulerAngles = aci;
		KokpitIsigi.type = LightType.Directional;
		KokpitIsigi.intensity = 0.3f;
		
		if (AnaMenu.WLanguage == "Turkce") {BilgiYazisi.text = "* Inis Takimlarini Topla" + "\n" + "* Oto Pist Sabitleyiciyi Ac (Gerekirse)" + "\n" + "* Hedef Irtifaya Yuksel";} else {BilgiYazisi.text = "* Close the landing gears" + "\n" + "* Switch On Auto Runway Stablzr (optional)" + "\n" + "* Climb to Target Altitude";}
	
	// KalkisKonusmasi is per instance, so each runway plays the radio chatter at most once, 30
	// seconds after liftoff.
	if (KalkisKonusmasi == false){
	KalkisKonusmasi = true;
	yield return new WaitForSeconds(30);
	UcakModel.SendMessage("RastgeleTelsizKonusmasi");}
		}}}
public virtual IEnumerator OnTriggerEnter(Collider Nesne){
	if (Nesne.name == "B787CL" && (InisPisti == true)) 
		{
		HizGostergesi.texture = HgOnlyWalk;
		BirkerelikInis = true;
		FrenPedallari.enabled = true;
	if (AnaMenu.WLanguage == "Turkce") {BilgiYazisi.text = "Ucagi yesil okla gosterilen yere parket";} else {BilgiYazisi.text = "Park airplane to green arrow parking area";}
	
	if (InisKonusmasi == false){
	InisKonusmasi = true;
	yield return new WaitForSeconds(20);
	UcakModel.SendMessage("RastgeleTelsizKonusmasi");
			}}
			
	if (Nesne.name == "B787CL" && (InisPisti == false))
		{
	if (AnaMenu.WLanguage == "Turkce") {BilgiYazisi.text = "*** KALKIS KONTROL LISTESI ***" + "\n" + "* APU Acik mi?" + "\n" + "* Motorlar Acik mi?" + "\n" + "* Flapler ve Telsiz Acik mi?" +  "\n" + "* El Freni Serbest mi?" + "\n" + "* Hidrolikler Acik mi?" + "\n" + "* Sefer ve Isaret Lambalari Acik mi?" + "\n" + "* Kokpit Kapisi Kilitlendi mi?" + "\n" + "* Kalkıs Uyarisi Yapildi mi?" + "\n" + "*** HEPSI TAMAM ISE ***" + "\n" + "* Pisti Ortala" + "\n" + "* Hizi Maximuma Getir" + "\n" + "*150 Kts olunca direksiyonu kendine cek" + "\n" + "* Kalkarken direksiyonu hareket ettirme";} else {BilgiYazisi.text = "*** TAKEOFF CHECK LIST ***" + "\n" + "* is APU on?" + "\n" + "* is Engines Started?" + "\n" + "* is Flaps and Radio on?" + "\n" + "* is Parking Brakes unlock?" + "\n" + "* is Hyudraulics on?" + "\n" + "* is Navigation Lights on?" + "\n" + "* is Cockpit Door locked??" + "\n" + "* Are you make takeoff warning?" + "\n" + "*** ALL IS OK ***" + "\n" + "* Center the Runway" + "\n" + "* Set the Maximum Speed" + "\n" + "* When speed 150 knots PULL UP" + "\n" + "* Do not move device during takeoff";}

	// The permission clears only after the 4-second wait, so a re-entry within those seconds
	// starts another 4-second run.
	if (KalkisKameraIzni == true && AnaMenu.ShowCamera == "Evet") {
	KalkisKamerasi.enabled = true;
	yield return new WaitForSeconds(4);
    KalkisKameraIzni = false;
	KalkisKamerasi.enabled = false;
		}
			}
}
}
