/*
 * Toggles a cockpit display between a map panel and a fuel and oil status panel when its object is
 * clicked. OnMouseDown flips the shared flag Ucak.BMode, swaps the button texture, plays a click
 * sound through UcakModel when AnaMenu.SesVarmi is 1, and shows a localized label for three
 * seconds. HaritaGoster and YakitGoster each enable one group of GUI elements and disable the
 * other.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MapStt : MonoBehaviour {
	public GameObject UcakModel;
	public Texture2D BnMapStatA;
	public Texture2D BnMapStatB;
	public GUITexture HaritaStat;
	public GUIText InfoYazi;
	public GUITexture HaritaArkaplan;
	public GUIText TakeOffYazi;
	public GUIText LandingYazi;
	public GUIText TotalDistanceYazi;
	public GUIText RemainingYazi;
	public GUIText TargetAltitudeYazi;
	public GUITexture YakitArkaplan;
	public GUIText RFuelYazi;
	public GUIText LFuelYazi;
	public GUIText ROilYazi;
	public GUIText LOilYazi;
	public GUIText TotalFuelYazi;
	public GUIText RStatYazi;
	public GUIText LStatYazi;
	public IEnumerator OnMouseDown (){
		// The else below pairs with the inner BMode test, so a click does nothing unless timeScale
		// is exactly 1, power is on and OyunOyna is set. BMode true means the map is showing, so
		// that click switches to status.
		if(Time.timeScale == 1 &&Ucak.PowerStatus == true && Ucak.OyunOyna==true )if(Ucak.BMode == true){
			HaritaStat.texture = BnMapStatB;
			Ucak.BMode = false;
			if(AnaMenu.SesVarmi == 1)UcakModel.SendMessage("SesDugmeSesiMerdane");
			if(AnaMenu.WLanguage == "Turkce")InfoYazi.text = "Durum Bilgisi";
			else InfoYazi.text = "Status Mode";
			YakitGoster();
			// WaitForSeconds counts scaled game time, so the label stays for three seconds at
			// normal speed before being cleared.
			yield return new WaitForSeconds (3);
			InfoYazi.text = "";
		}
		else {
			HaritaStat.texture = BnMapStatA;
			Ucak.BMode = true;
			if(AnaMenu.SesVarmi == 1)UcakModel.SendMessage("SesDugmeSesiMerdane");
			if(AnaMenu.WLanguage == "Turkce")InfoYazi.text = "Konum Bilgisi";
			else InfoYazi.text = "Map Mode";
			HaritaGoster();
			yield return new WaitForSeconds (3);
			InfoYazi.text = "";
		}
	}
	/// <summary>
	/// YakitGoster is the exact mirror of this method, so any new element must be added to both
	/// with opposite values.
	/// </summary>
	public void HaritaGoster (){
		HaritaArkaplan.enabled = true;
		TakeOffYazi.enabled = true;
		LandingYazi.enabled = true;
		TotalDistanceYazi.enabled = true;
		RemainingYazi.enabled = true;
		TargetAltitudeYazi.enabled = true;
		
		YakitArkaplan.enabled = false;
		RFuelYazi.enabled = false;
		LFuelYazi.enabled = false;
		ROilYazi.enabled = false;
		LOilYazi.enabled = false;
		TotalFuelYazi.enabled = false;
		RStatYazi.enabled = false;
		LStatYazi.enabled = false;
	}
	public void YakitGoster (){
		HaritaArkaplan.enabled = false;
		TakeOffYazi.enabled = false;
		LandingYazi.enabled = false;
		TotalDistanceYazi.enabled = false;
		RemainingYazi.enabled = false;
		TargetAltitudeYazi.enabled = false;
		
		YakitArkaplan.enabled = true;
		RFuelYazi.enabled = true;
		LFuelYazi.enabled = true;
		ROilYazi.enabled = true;
		LOilYazi.enabled = true;
		TotalFuelYazi.enabled = true;
		RStatYazi.enabled = true;
		LStatYazi.enabled = true;
	}
	public void Main (){
	}
}
