/*
 * Turns clicks on menu objects into either a page switch or a scene load, choosing the behaviour
 * by the string each object carries. Tab objects set a shared static page number and swap the
 * background texture. Level buttons read that page to pick one of two aircraft-and-scene pairs.
 * For a level, the loading overlay is shown and the coroutine waits one second. Static spawn and
 * state values on other classes are then written before a scene is loaded by fixed build index, so
 * they are in place when that scene starts.
 */
using UnityEngine;
using System.Collections;

public class SahneSecimi : MonoBehaviour {

	/// <summary>
	/// Role string matched by the switch in OnMouseDown and checked in Start. The default "YOK"
	/// matches no case, so clicking an object left at the default does nothing.
	/// </summary>
	public string NesneKimligi = "YOK";
	/// <summary>
	/// Enabled at the start of every level branch, before the one-second wait, so the overlay is
	/// visible while the values are prepared and the scene loads.
	/// </summary>
	public GUITexture LoadingPLZ;
	/// <summary>
	/// SayfaLevel1 and SayfaLevel2 are assigned to SayfaBck by the Kulak1 and Kulak2 tabs.
	/// </summary>
	public Texture2D SayfaLevel1;
	public Texture2D SayfaLevel2;
	public GUITexture SayfaBck;
	/// <summary>
	/// Played once through the object's AudioSource (the audio property) when a tab is clicked.
	/// Level buttons and Kapat play nothing.
	/// </summary>
	public AudioClip Klik;
	
	/// <summary>
	/// Static, so every SahneSecimi instance shares one page: a tab click changes what all level
	/// buttons load. It also keeps its value across scene loads until Kapat's Start resets it. Only
	/// 1 is tested, so any other value, here 2, takes the else branches.
	/// </summary>
	static int Sayfa = 1;
	
	/// <summary>
	/// Only the object acting as Kapat does work here. The reset therefore runs once per load of
	/// this scene rather than once per button, so the menu starts on page 1 with Ucak.Frenler
	/// cleared.
	/// </summary>
	void Start () {
		if (NesneKimligi == "Kapat") {
			Ucak.Frenler = false;
			Sayfa=1;
		}
	}
	
	/// <summary>
	/// Unity runs an OnMouseDown that returns IEnumerator as a coroutine when the object's collider
	/// is clicked, which lets the level branches yield. Each level case has two branches keyed on
	/// Sayfa. For example, Seviye2 loads build index 31 with UcakA380 on page 1 and index 19 with
	/// Ucak737 on page 2.
	/// </summary>
	IEnumerator OnMouseDown () {
		
		switch (NesneKimligi) {
			case "Seviye1": 
				if (Sayfa==1)
				{
					LoadingPLZ.enabled = true;
					// The aircraft type is written before the wait; every other static is written
					// after it.
					AnaMenu.UcakTipi = "Ucak787";
					// The pause comes after the overlay is enabled, and the writes below and the
					// load run only once it ends, which gives the overlay frames to render.
					yield return new WaitForSeconds (1);
					// These statics belong to other classes and outlive this scene, so each level
					// branch resets them to the same values. Skipping them would carry their state
					// over from the previous flight.
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					// Taxi start X, Z and heading for the scene about to load. Each branch has its
					// own triple, though 576.9, 885.7, -180.7 recurs in five branches.
					Ucak.TaksiPosX = -660.2f;
					Ucak.TaksiPosZ = -99.6f;
					Ucak.TaksiRotY = 000;			
					// Landing X and heading are 0 in every branch. Landing Z is -200 except -187.5
					// here and -98 in three other branches.
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -187.5f;
					Ucak.LandRotY = 000;		
					// Scenes are chosen by build index, so reordering the build settings changes
					// which scene each button opens.
					Application.LoadLevel(11); 
				}
				else
				{
					LoadingPLZ.enabled = true;	
					AnaMenu.UcakTipi = "UcakA380";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = 587.9f;
					Ucak.TaksiPosZ = 720.4f;
					Ucak.TaksiRotY = 570.6f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(33); 
				}
				break;
				
			case "Seviye2": 
				if (Sayfa==1)
				{
					// Page-1 Seviye2 sends the A380 to scene 31; the same aircraft is reached on
					// page 2 through Seviye1 and Seviye11.
					LoadingPLZ.enabled = true;
					AnaMenu.UcakTipi = "UcakA380";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -1965f;
					Ucak.TaksiPosZ = -841.7f;
					Ucak.TaksiRotY = 101.4f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(31); 
				}
				else
				{
					LoadingPLZ.enabled = true;	
					AnaMenu.UcakTipi = "Ucak737";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -1303.8f;
					Ucak.TaksiPosZ = -1453.3f;
					Ucak.TaksiRotY = -90;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(19); 
				}
				break;
				
			case "Seviye3": 
				if (Sayfa==1)
				{
					LoadingPLZ.enabled = true;
					AnaMenu.UcakTipi = "UcakA400M";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = 576.9f;
					Ucak.TaksiPosZ = 885.7f;
					Ucak.TaksiRotY = -180.7f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(24); 
				}
				else
				{
					LoadingPLZ.enabled = true;	
					AnaMenu.UcakTipi = "UcakF16";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					// On this branch the taxi pose equals the landing pose: both are (0, -200)
					// with heading 0.
					Ucak.TaksiPosX = 000;
					Ucak.TaksiPosZ = -200;
					Ucak.TaksiRotY = 000;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(28); 
				}
				break;
				
			case "Seviye4": 
				if (Sayfa==1)
				{
					LoadingPLZ.enabled = true;
					AnaMenu.UcakTipi = "Ucak737";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -610.3f;
					Ucak.TaksiPosZ = 1676f;
					Ucak.TaksiRotY = 177.2f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(22); 
				}
				else
				{
					LoadingPLZ.enabled = true;	
					AnaMenu.UcakTipi = "Ucak787";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -1461.3f;
					Ucak.TaksiPosZ = -498f;
					Ucak.TaksiRotY = 91f;			
					Ucak.LandPosX = 000;
					// Landing Z of -98 instead of -200, as also in Seviye5 and Seviye9 on page 1.
					Ucak.LandPosZ = -98f;
					Ucak.LandRotY = 000;
					Application.LoadLevel(14); 
				}
				break;
				
			case "Seviye5": 
				if (Sayfa==1)
				{ 
					LoadingPLZ.enabled = true;
					AnaMenu.UcakTipi = "Ucak787";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -2888.6f;
					Ucak.TaksiPosZ = 929.7f;
					Ucak.TaksiRotY = 179.1f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -98;
					Ucak.LandRotY = 000;
					Application.LoadLevel(12);  
				}
				else
				{
					LoadingPLZ.enabled = true;	
					AnaMenu.UcakTipi = "Ucak747";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -948.7f;
					Ucak.TaksiPosZ = 18.8f;
					Ucak.TaksiRotY = 2.96f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(32); 
				}
				break;
				
			case "Seviye6": 
				if (Sayfa==1)
				{
					// Seviye6, Seviye7 and Seviye3 on page 1 share one taxi pose but load
					// different scenes (25, 37 and 24) with different aircraft.
					LoadingPLZ.enabled = true;
					AnaMenu.UcakTipi = "Ucak747";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = 576.9f;
					Ucak.TaksiPosZ = 885.7f;
					Ucak.TaksiRotY = -180.7f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(25); 
				}
				else
				{
					LoadingPLZ.enabled = true;	
					AnaMenu.UcakTipi = "Ucak737";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -1276.5f;
					Ucak.TaksiPosZ = 1673.3f;
					Ucak.TaksiRotY = 266f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(20); 
				}
				break;
				
			case "Seviye7": 
				if (Sayfa==1)
				{
					LoadingPLZ.enabled = true;
					AnaMenu.UcakTipi = "UcakCrj1000";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = 576.9f;
					Ucak.TaksiPosZ = 885.7f;
					Ucak.TaksiRotY = -180.7f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(37); 
				}
				else
				{
					LoadingPLZ.enabled = true;	
					AnaMenu.UcakTipi = "Ucak787";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -1740.6f;
					Ucak.TaksiPosZ = 810.6f;
					Ucak.TaksiRotY = 180f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(15); 
				}
				break;
				
			case "Seviye8": 
				if (Sayfa==1)
				{
					LoadingPLZ.enabled = true;
					AnaMenu.UcakTipi = "Ucak737";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -810.8f;
					Ucak.TaksiPosZ = -218;
					Ucak.TaksiRotY = 005;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(21); 
				}
				else
				{
					LoadingPLZ.enabled = true;	
					AnaMenu.UcakTipi = "UcakA400M";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -808.6f;
					Ucak.TaksiPosZ = 530.7f;
					Ucak.TaksiRotY = 180f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(29); 
				}
				break;
				
			case "Seviye9": 
				if (Sayfa==1)
				{
					LoadingPLZ.enabled = true;
					AnaMenu.UcakTipi = "Ucak787";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -1229.7f;
					Ucak.TaksiPosZ = -1188.6f;
					Ucak.TaksiRotY = -17.38f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -98;
					Ucak.LandRotY = 000;
					Application.LoadLevel(13); 
				}
				else
				{
					LoadingPLZ.enabled = true;	
					AnaMenu.UcakTipi = "Ucak737";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = 576.9f;
					Ucak.TaksiPosZ = 885.7f;
					Ucak.TaksiRotY = -180.7f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(18); 
				}
				break;
				
			case "Seviye10": 
				if (Sayfa==1)
				{
					LoadingPLZ.enabled = true;
					AnaMenu.UcakTipi = "Ucak747";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -1153.3f;
					Ucak.TaksiPosZ = 432.6f;
					// Headings are written as given, so values outside 0 to 360 such as 266.082
					// pass straight through.
					Ucak.TaksiRotY = 266.082f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(30); 
				}
				else
				{
					LoadingPLZ.enabled = true;	
					AnaMenu.UcakTipi = "UcakCrj1000";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = 839f;
					Ucak.TaksiPosZ = 410.1f;
					Ucak.TaksiRotY = -166.32f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(38); 
				}
				break;
				
			case "Seviye11": 
				if (Sayfa==1)
				{
					LoadingPLZ.enabled = true;
					AnaMenu.UcakTipi = "UcakMD11";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -1258.3f;
					Ucak.TaksiPosZ = -346.6f;
					Ucak.TaksiRotY = 005;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(17); 
				}
				else
				{
					LoadingPLZ.enabled = true;	
					AnaMenu.UcakTipi = "UcakA380";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = 576.9f;
					Ucak.TaksiPosZ = 885.7f;
					Ucak.TaksiRotY = -180.7f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(26); 
				}
				break;	
				
			case "Seviye12": 
				if (Sayfa==1)
				{
					LoadingPLZ.enabled = true;
					AnaMenu.UcakTipi = "UcakF16";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = 1029.2f;
					Ucak.TaksiPosZ = 375.4f;
					Ucak.TaksiRotY = -90f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(27); 
				}
				else
				{
					LoadingPLZ.enabled = true;			
					AnaMenu.UcakTipi = "UcakMD11";
					yield return new WaitForSeconds (1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -795.3f;
					Ucak.TaksiPosZ = 544.96f;
					Ucak.TaksiRotY = 183.5f;			
					Ucak.LandPosX = 000;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 000;
					Application.LoadLevel(16); 
				}
				break;
				
			case "Kulak1": 
				// The level buttons read Sayfa only when they are clicked, so switching tabs takes
				// effect on the next level click.
				Sayfa=1;
				SayfaBck.texture = SayfaLevel1;
				audio.PlayOneShot(Klik);
				break;			
				
			case "Kulak2": 
				// Page 2 sends every level case to its else branch.
				Sayfa=2;
				SayfaBck.texture = SayfaLevel2;
				audio.PlayOneShot(Klik);
				break;	
							
			case "Kapat":
				// Build index 0. Sayfa is not reset here; Start resets it when a scene containing
				// this Kapat object loads again.
				Application.LoadLevel(00); 
				break;
		}
	}
}
