/*
 * Runs the cockpit radio, with each instance taking one role chosen by NesneKimligi. The "Telsiz"
 * instance writes the six button labels at start. In Update it opens the radio dialog when the 3D
 * radio model is clicked while the static RadioSwitch is on. The "Radio3dSwitch" instance flips
 * that switch and turns the model, "TelsizKapat" closes the dialog, and "Telsiz1" to "Telsiz6"
 * play timed dialogue coroutines from OnMouseDown. A button's text is its state: non-empty means
 * the step is still open, and a finished step empties its own and all earlier buttons, so a step
 * cannot repeat or follow a later one. Results go into Ucak's static fields such as FlightPoint
 * and the fuel values.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TelsizSys : MonoBehaviour {

	/// <summary>
	/// Compared against literal role names in Start, OnMouseDown and Update; the default "YOK"
	/// matches none of them, so an instance left at it does nothing.
	/// </summary>
	public string NesneKimligi = "YOK";
	/// <summary>
	/// Hidden while a dialogue scene plays and shown again afterwards only when AnaMenu.GameMode is
	/// "STD".
	/// </summary>
	public GUITexture KameraSimgesi;
	/// <summary>
	/// While this is enabled, Update will not open the radio dialog from the 3D model.
	/// </summary>
	public GUITexture KameralarDialog;
	public GUITexture TelsizDialog;
	
	/// <summary>
	/// OnMouseDown reads these labels as flags: empty text means the step is spent or blocked.
	/// </summary>
	public GUIText TelsizBn1;
	public GUIText TelsizBn2;
	public GUIText TelsizBn3;
	public GUIText TelsizBn4;
	public GUIText TelsizBn5;
	public GUIText TelsizBn6;
	
	public GUITexture TelsizKapat;
	/// <summary>
	/// Shows each spoken line; most scenes set it back to empty at their end.
	/// </summary>
	public TextMesh BilgiYazisi;
	/// <summary>
	/// Receives SendMessage calls naming the sound or action for each line, and is moved to the
	/// taxi spot after pushback.
	/// </summary>
	public GameObject UcakModel;
	/// <summary>
	/// Switched in for the refuel scene and destroyed at its end; the emptied TelsizBn1 keeps the
	/// scene from running again against the destroyed camera.
	/// </summary>
	public Camera YakitKamerasi;
	public Camera PushbackKamerasi;
	public Camera KokpitKamerasi;
	public Camera KokpitKamerasi3d;
	/// <summary>
	/// Local Y angle in degrees given to UcakModel when it is placed at the taxi position after
	/// pushback.
	/// </summary>
	public float TaksiRotasyonu;
	/// <summary>
	/// Camera that Update casts its rays from, through the mouse position.
	/// </summary>
	public Camera Kamera;
	public RaycastHit hit;
	/// <summary>
	/// Update handles clicks only when this is true.
	/// </summary>
	public bool is3d;
	public GameObject TelsizModel3d;
	/// <summary>
	/// Static so the "Radio3dSwitch" instance can toggle it and the "Telsiz" instance can read it;
	/// the dialog opens only while it is true.
	/// </summary>
	public static bool RadioSwitch;
	
	public virtual void Start () {
	
		if (NesneKimligi == "Telsiz"){
			
			// Static values outlive a scene load in Unity, so the radio is reset to off here each
			// time the "Telsiz" instance starts.
			RadioSwitch = false;
			
			// Any language value other than "Turkce" gives the English labels.
			if(AnaMenu.WLanguage == "Turkce"){
			
			TelsizBn1.text="Yakıt Servisini Başlat";
			TelsizBn2.text="Kule den Kalkış Izni Iste";
			TelsizBn3.text="Pushback Servisini Başlat";
				// Only the "SuudiArabia" logo with the 787 gets the prayer label; the Telsiz4
				// scene makes the same check to pick its lines.
				if(AnaMenu.Logo== "SuudiArabia" && AnaMenu.UcakTipi == "Ucak787")
				TelsizBn4.text="Sefer Duası Oku";
				else
				TelsizBn4.text="Uçuş Konumu Uyarısı";
			TelsizBn5.text="Kule den Iniş Izni Iste";
			TelsizBn6.text="Iniş Konumu Uyarısı";
			 
			}
			
			else{
			
			TelsizBn1.text="Start Fuel Service";
			TelsizBn2.text="Get Takeoff Permission";
			TelsizBn3.text="Start Pushback Service";
				if(AnaMenu.Logo== "SuudiArabia" && AnaMenu.UcakTipi == "Ucak787")
				TelsizBn4.text="Pray for Travel";
				else
				TelsizBn4.text="Take Your Place to Takeoff Mode";
			TelsizBn5.text="Get Landing Permission";
			TelsizBn6.text="Take Your Place to Landing Mode";
			 
			}
		}
	}
	
	/// <summary>
	/// Unity runs this as a coroutine when the object's collider is clicked. Each role branch first
	/// closes the dialog, then checks its own button text, and empties the buttons before the first
	/// wait, so a second click during the scene finds the text empty and only closes the dialog.
	/// </summary>
	public virtual IEnumerator OnMouseDown () {
	
		if(NesneKimligi == "Telsiz1"){
			TelsizDialoguKapat();
					if(TelsizBn1.text != string.Empty){
					if(AnaMenu.WLanguage == "Turkce"){
					TelsizBn1.text=string.Empty;
					// With the 3D radio hidden, Update refuses to open the dialog, so no other
					// step can start while this scene plays.
					TelsizModel3d.renderer.enabled = false;
					KameraSimgesi.enabled = false;

					// The Turkish refuel scene runs 2+7+3+5+3 = 20 seconds before the radio model
					// reappears.
					yield return new WaitForSeconds(2);
						BilgiYazisi.text = "Pilot:\nUcaga yakit yükleyin lutfen";
						UcakModel.SendMessage("YakitYukleyinC");
					
					yield return new WaitForSeconds(7);
						BilgiYazisi.text = "Yakit Gorevlisi:\nAnlasildi kaptan...";
						UcakModel.SendMessage("AnlasildiKaptanC");
					yield return new WaitForSeconds(3);
						UcakModel.SendMessage("KamyonMotorSesiC");
						// Cockpit camera off and refuel camera on with a far plane of 3000 for the
						// 5-second refuel view.
						KokpitKamerasi.enabled = false;
						YakitKamerasi.far = 3000;
						YakitKamerasi.enabled = true;	
					yield return new WaitForSeconds(5);
					
					// Both tanks are set, not added to, by aircraft type: "Ucak737" gives 13000
					// each, 26000 in all. A type not listed keeps its current fuel.
					if(AnaMenu.UcakTipi == "Ucak787"){
						Ucak.SolBenzin = 20000;
						Ucak.SagBenzin = 20000;
					}
					if(AnaMenu.UcakTipi == "Ucak737"){
						Ucak.SolBenzin = 13000;
						Ucak.SagBenzin = 13000;
					}
					if(AnaMenu.UcakTipi == "UcakCrj1000"){
						Ucak.SolBenzin = 10000;
						Ucak.SagBenzin = 10000;
					}
					if(AnaMenu.UcakTipi == "UcakMD11"){
						Ucak.SolBenzin = 21000;
						Ucak.SagBenzin = 21000;
					}
					if(AnaMenu.UcakTipi == "UcakA400M"){
						Ucak.SolBenzin = 15000;
						Ucak.SagBenzin = 15000;
					}
					if(AnaMenu.UcakTipi == "Ucak747"){
						Ucak.SolBenzin = 30000;
						Ucak.SagBenzin = 30000;
					}
					if(AnaMenu.UcakTipi == "UcakA380"){
						Ucak.SolBenzin = 35000;
						Ucak.SagBenzin = 35000;
					}
					if(AnaMenu.UcakTipi == "UcakF16"){
						Ucak.SolBenzin = 3500;
						Ucak.SagBenzin = 3500;
					}
					
						// The view returns to KokpitKamerasi3d, not to KokpitKamerasi, which was
						// switched off above.
						KokpitKamerasi3d.enabled = true;
						YakitKamerasi.enabled = false;
						YakitKamerasi.far = 1;
						// Destroy removes the Camera component itself, so YakitKamerasi cannot be
						// used by a later run.
						Destroy(YakitKamerasi);
						BilgiYazisi.text = "Yakit Gorevlisi:\nYakit yuklemesi tamamlandi...";
					yield return new WaitForSeconds(3);
						BilgiYazisi.text = string.Empty;
						TelsizModel3d.renderer.enabled = true;
							if(AnaMenu.GameMode == "STD")
							KameraSimgesi.enabled = true;
					
					}
					
					else{
					// Same steps and timings as the Turkish branch, with English lines.
					TelsizBn1.text=string.Empty;
					KameraSimgesi.enabled = false;
					TelsizModel3d.renderer.enabled = false;

					yield return new WaitForSeconds(2);
					
						BilgiYazisi.text = "Pilot:\nPlease fill in the airplane fuel";
						UcakModel.SendMessage("YakitYukleyinC");
					
					yield return new WaitForSeconds(7);
						BilgiYazisi.text = "Fuel Attendant:\nOK Captain";
						UcakModel.SendMessage("AnlasildiKaptanC");
					yield return new WaitForSeconds(3);
						UcakModel.SendMessage("KamyonMotorSesiC");
						KokpitKamerasi.enabled = false;
						YakitKamerasi.far = 3000;
						YakitKamerasi.enabled = true;	
					yield return new WaitForSeconds(5);
					
					if(AnaMenu.UcakTipi == "Ucak787"){
						Ucak.SolBenzin = 20000;
						Ucak.SagBenzin = 20000;
					}
					if(AnaMenu.UcakTipi == "Ucak737"){
						Ucak.SolBenzin = 13000;
						Ucak.SagBenzin = 13000;
					}
					if(AnaMenu.UcakTipi == "UcakCrj1000"){
						Ucak.SolBenzin = 10000;
						Ucak.SagBenzin = 10000;
					}
					if(AnaMenu.UcakTipi == "UcakMD11"){
						Ucak.SolBenzin = 21000;
						Ucak.SagBenzin = 21000;
					}
					if(AnaMenu.UcakTipi == "UcakA400M"){
						Ucak.SolBenzin = 15000;
						Ucak.SagBenzin = 15000;
					}
					if(AnaMenu.UcakTipi == "Ucak747"){
						Ucak.SolBenzin = 30000;
						Ucak.SagBenzin = 30000;
					}
					if(AnaMenu.UcakTipi == "UcakA380"){
						Ucak.SolBenzin = 35000;
						Ucak.SagBenzin = 35000;
					}
					if(AnaMenu.UcakTipi == "UcakF16"){
						Ucak.SolBenzin = 3500;
						Ucak.SagBenzin = 3500;
					}
					
						KokpitKamerasi3d.enabled = true;
						YakitKamerasi.enabled = false;
						YakitKamerasi.far = 1;
						Destroy(YakitKamerasi);
						BilgiYazisi.text = "Fuel Attendant:\nFuel Operation completed !";
					yield return new WaitForSeconds(3);
						BilgiYazisi.text = string.Empty;
						TelsizModel3d.renderer.enabled = true;
							if(AnaMenu.GameMode == "STD")
							KameraSimgesi.enabled = true;
					}
					
					// Points are added only after the whole scene; if TelsizBn1 was already empty
					// the click only closes the dialog.
					Ucak.FlightPoint += 100;
					}
			}
						
		// Takeoff clearance empties buttons 1 and 2, so fuel can no longer be ordered afterwards;
		// the scene runs 2+7+7 = 16 seconds.
		if(NesneKimligi == "Telsiz2"){
			TelsizDialoguKapat();
				if(TelsizBn2.text != string.Empty){
				if(AnaMenu.WLanguage == "Turkce"){
				
				TelsizBn1.text=string.Empty;
				TelsizBn2.text=string.Empty;
				
				TelsizModel3d.renderer.enabled = false;
				KameraSimgesi.enabled = false;

					yield return new WaitForSeconds(2);
						BilgiYazisi.text = "Pilot:\nKalkis icin izin istiyorum";
						UcakModel.SendMessage("KalkisIzniIstiyorumC");
					
					yield return new WaitForSeconds(7);
						BilgiYazisi.text = "Kule:\n1 numarali pistten kalkis yapabilirsiniz, \n\niyi ucuslar.";
						UcakModel.SendMessage("VerdimGittiC");
					yield return new WaitForSeconds(7);
						BilgiYazisi.text = string.Empty;
						TelsizModel3d.renderer.enabled = true;
							if(AnaMenu.GameMode == "STD")
							KameraSimgesi.enabled = true;
				}
				
				else{
				
				TelsizBn1.text=string.Empty;
				TelsizBn2.text=string.Empty;
				
				TelsizModel3d.renderer.enabled = false;
				KameraSimgesi.enabled = false;

					yield return new WaitForSeconds(2);
						BilgiYazisi.text = "Pilot:\nI want to flight permission for takeoff";
						UcakModel.SendMessage("KalkisIzniIstiyorumC");
					
					yield return new WaitForSeconds(7);
						BilgiYazisi.text = "Tower:\nYou can takeoff from the 1st runway";
						UcakModel.SendMessage("VerdimGittiC");
					yield return new WaitForSeconds(7);
						BilgiYazisi.text = string.Empty;
						TelsizModel3d.renderer.enabled = true;
							if(AnaMenu.GameMode == "STD")
							KameraSimgesi.enabled = true;
				}
				
				Ucak.FlightPoint += 100;
				}
		}
		
		// Pushback empties buttons 1 to 3, which also unlocks Telsiz4, since that step requires
		// TelsizBn3 to be empty.
		if(NesneKimligi == "Telsiz3"){
			TelsizDialoguKapat();
				if(TelsizBn3.text != string.Empty){
				if(AnaMenu.WLanguage == "Turkce"){
				
				TelsizBn1.text=string.Empty;
				TelsizBn2.text=string.Empty;
				TelsizBn3.text=string.Empty;
			
					KameraSimgesi.enabled = false;
					TelsizModel3d.renderer.enabled = false;

					yield return new WaitForSeconds(2);
						BilgiYazisi.text = "Pilot:\nPushback servisini baslatin lutfen";
						UcakModel.SendMessage("BeniIteleC");
					
					yield return new WaitForSeconds(6);
						BilgiYazisi.text = "Pushback Surucusu:\nAnlasildi kaptan";
						UcakModel.SendMessage("AnlasildiKaptanC");
					yield return new WaitForSeconds(3);
						UcakModel.SendMessage("KamyonMotorSesiC");
						// The pushback camera gets a far plane of 3000 for its 5-second view and
						// is then shrunk and destroyed like the refuel camera.
						PushbackKamerasi.far = 3000;
						PushbackKamerasi.enabled = true;
						KokpitKamerasi.enabled = false;
					yield return new WaitForSeconds(5);
						BilgiYazisi.text = "Pushback islemi tamam,\nTaxi yapabilirsiniz";
						PushbackKamerasi.enabled = false;
						KokpitKamerasi3d.enabled = true;
						PushbackKamerasi.far = 1;
						Destroy(PushbackKamerasi);
						// The aircraft is moved, not driven: X and Z jump to Ucak.TaksiPosX and
						// TaksiPosZ, Y is kept, and only the local Y angle changes to
						// TaksiRotasyonu.
						Vector3 taksiKonumu = UcakModel.transform.position;
						taksiKonumu.x = Ucak.TaksiPosX;
						taksiKonumu.z = Ucak.TaksiPosZ;
						UcakModel.transform.position = taksiKonumu;
						YerelAciY(UcakModel, TaksiRotasyonu);
					yield return new WaitForSeconds(2);
						// Taxi request and taxi clearance are sent 8 seconds apart with no text
						// shown for them.
						UcakModel.SendMessage("TaksiIzniIsteCal");
					yield return new WaitForSeconds(8);
						UcakModel.SendMessage("TaksiIzniVerCal");
					yield return new WaitForSeconds(3);
						BilgiYazisi.text = string.Empty;
						TelsizModel3d.renderer.enabled = true;
							if(AnaMenu.GameMode == "STD")
							KameraSimgesi.enabled = true;
				}
				
				else{
				
				TelsizBn1.text=string.Empty;
				TelsizBn2.text=string.Empty;
				TelsizBn3.text=string.Empty;
			
					TelsizModel3d.renderer.enabled = false;
					KameraSimgesi.enabled = false;

					yield return new WaitForSeconds(2);
						BilgiYazisi.text = "Pilot:\nPlease start the pushback service";
						UcakModel.SendMessage("BeniIteleC");
					
					yield return new WaitForSeconds(6);
						BilgiYazisi.text = "Pushback Driver:\nOK Captain";
						UcakModel.SendMessage("AnlasildiKaptanC");
					yield return new WaitForSeconds(3);
						UcakModel.SendMessage("KamyonMotorSesiC");
						PushbackKamerasi.far = 3000;
						PushbackKamerasi.enabled = true;
						KokpitKamerasi.enabled = false;
					yield return new WaitForSeconds(5);
						BilgiYazisi.text = "Pushback operation completed,\nYou can start the taxi";
						PushbackKamerasi.enabled = false;
						KokpitKamerasi3d.enabled = true;
						PushbackKamerasi.far = 1;
						Destroy(PushbackKamerasi);
						Vector3 taksiKonumu = UcakModel.transform.position;
						taksiKonumu.x = Ucak.TaksiPosX;
						taksiKonumu.z = Ucak.TaksiPosZ;
						UcakModel.transform.position = taksiKonumu;
						YerelAciY(UcakModel, TaksiRotasyonu);
					yield return new WaitForSeconds(2);
						UcakModel.SendMessage("TaksiIzniIsteCal");
					yield return new WaitForSeconds(8);
						UcakModel.SendMessage("TaksiIzniVerCal");
					yield return new WaitForSeconds(3);
						BilgiYazisi.text = string.Empty;
						TelsizModel3d.renderer.enabled = true;
							if(AnaMenu.GameMode == "STD")
							KameraSimgesi.enabled = true;
				}
				
				Ucak.FlightPoint += 100;
				
				// This wait sits outside the language branches, so in both languages random radio
				// chatter starts 20 seconds after the points are added.
				yield return new WaitForSeconds(20);
					UcakModel.SendMessage("RastgeleTelsizKonusmasi");
				}

		}
		
		// With button 4 still labelled there are three outcomes. On the ground (Irtifa below 1)
		// with pushback done, the call plays and scores +100. On the ground before pushback, the
		// pilot refuses and 50 points are lost. Otherwise, including an Irtifa of exactly 1, the
		// pilot says it is too late, button 4 is emptied and 50 points are lost. The else after
		// the inner block belongs to the inner if; the else if belongs to the outer one.
		if(NesneKimligi == "Telsiz4"){
			TelsizDialoguKapat();
				if(Ucak.Irtifa < 1 && TelsizBn4.text != string.Empty)
				if(TelsizBn4.text != string.Empty && TelsizBn3.text == string.Empty){
				if(AnaMenu.WLanguage == "Turkce"){
				
				TelsizBn1.text=string.Empty;
				TelsizBn2.text=string.Empty;
				TelsizBn3.text=string.Empty;
				TelsizBn4.text=string.Empty;
				
					
					TelsizModel3d.renderer.enabled = false;
					KameraSimgesi.enabled = false;

					yield return new WaitForSeconds(2);
						// The "SuudiArabia" 787 sends "SeferDuasi" instead of the crew call; both
						// variants total 2+5+4 = 11 seconds.
						if(AnaMenu.Logo== "SuudiArabia" && AnaMenu.UcakTipi == "Ucak787")
						{
						BilgiYazisi.text = "Sefer Duasi okunuyor...";
						UcakModel.SendMessage("SeferDuasi");
						yield return new WaitForSeconds(5);
						BilgiYazisi.text = "Hayirli yolculuklar";
						}
						
						else
						{
						BilgiYazisi.text = "Pilot:\nTum personel ucus konumu icin yerlerinizi alin";
						UcakModel.SendMessage("UcuyorzPersonelC");
					
						yield return new WaitForSeconds(5);
						BilgiYazisi.text = "Ucus Gorevlileri:\nAnlasildi kaptan, biz haziriz.";
						}
						
					yield return new WaitForSeconds(4);
						BilgiYazisi.text = string.Empty;
						TelsizModel3d.renderer.enabled = true;
							if(AnaMenu.GameMode == "STD")
							KameraSimgesi.enabled = true;
				}
				
				else{
				
				TelsizBn1.text=string.Empty;
				TelsizBn2.text=string.Empty;
				TelsizBn3.text=string.Empty;
				TelsizBn4.text=string.Empty;
				
					KameraSimgesi.enabled = false;
					TelsizModel3d.renderer.enabled = false;

					yield return new WaitForSeconds(2);
						if(AnaMenu.Logo== "SuudiArabia" && AnaMenu.UcakTipi == "Ucak787")
						{
						BilgiYazisi.text = "Starting pray for travel";
						UcakModel.SendMessage("SeferDuasi");
						yield return new WaitForSeconds(5);
						BilgiYazisi.text = "Have a nice flight";
						}
						
						else
						{
						BilgiYazisi.text = "Pilot:\nAll staff, take your place to takeoff mode";
						UcakModel.SendMessage("UcuyorzPersonelC");
					
						yield return new WaitForSeconds(5);
						BilgiYazisi.text = "Flight Staff:\nOK Captain, we are ready for flight";
						}
						
					yield return new WaitForSeconds(4);
						BilgiYazisi.text = string.Empty;
						TelsizModel3d.renderer.enabled = true;
							if(AnaMenu.GameMode == "STD")
							KameraSimgesi.enabled = true;
				}
				
				Ucak.FlightPoint += 100;
				
				
				}
				
				else{
					// The refusal keeps button 4 and leaves the message on screen, so each further
					// early click costs another 50 points.
					if(AnaMenu.WLanguage == "Turkce")
					BilgiYazisi.text = "Pilot:\nPushback servisini yapilmadan bu ikazi yapamam";
					
					else
					BilgiYazisi.text = "Pilot:\nFirst I must start the pushback service !";
					
				Ucak.FlightPoint -= 50;
				}
				else if(TelsizBn4.text != string.Empty){
			
			KameraSimgesi.enabled = false;
			TelsizModel3d.renderer.enabled = false;
			
			if(AnaMenu.WLanguage == "Turkce")
			BilgiYazisi.text = "Pilot:\nGeciktin, zaten ucuyoruz";
			
			else
			BilgiYazisi.text = "Pilot:\nYou are late, we are flying";
			
			// Emptying button 4 here means the late message and its penalty come only once.
			TelsizBn4.text = string.Empty;
			Ucak.FlightPoint -= 50;
				
				yield return new WaitForSeconds(3);
				TelsizModel3d.renderer.enabled = true;
				if(AnaMenu.GameMode == "STD")
				KameraSimgesi.enabled = true;
			BilgiYazisi.text = string.Empty;
				
			}
		}
		
		// Every outcome needs button 5 still labelled; the else-if chain belongs to the inner if.
		// In the air (Irtifa above 1) with Mesafem below 25000, clearance plays and scores +100.
		// In the air at 25000 or more, the pilot hears the runway is too far and 50 points are
		// lost. On the ground with Mesafem above 20, the tower jokes and 10 points are lost. On
		// the ground at 20 or less, or with Irtifa exactly 1, only the dialog closes.
		if(NesneKimligi == "Telsiz5"){
			TelsizDialoguKapat();
				if(TelsizBn5.text != string.Empty)
				if(!(Ucak.Mesafem >= 25000) && Ucak.Irtifa > 1){
				if(AnaMenu.WLanguage == "Turkce"){
				TelsizBn1.text=string.Empty;
				TelsizBn2.text=string.Empty;
				TelsizBn3.text=string.Empty;
				TelsizBn4.text=string.Empty;
				TelsizBn5.text=string.Empty;
				
					KameraSimgesi.enabled = false;
					TelsizModel3d.renderer.enabled = false;
					yield return new WaitForSeconds(2);
						BilgiYazisi.text = "Pilot:\niniş icin izin istiyorum";
						UcakModel.SendMessage("InmekIstiyorumC");
					
					yield return new WaitForSeconds(4);
						BilgiYazisi.text = "Kule:\nPist musait, inebilirsiniz kaptan";
						UcakModel.SendMessage("InMkC");
					yield return new WaitForSeconds(3);
						BilgiYazisi.text = string.Empty;
						TelsizModel3d.renderer.enabled = true;
							if(AnaMenu.GameMode == "STD")
							KameraSimgesi.enabled = true;
					// Unlike the other steps, the points here are added inside each language
					// branch.
					Ucak.FlightPoint += 100;
				}
				
				else{
				
				TelsizBn1.text=string.Empty;
				TelsizBn2.text=string.Empty;
				TelsizBn3.text=string.Empty;
				TelsizBn4.text=string.Empty;
				TelsizBn5.text=string.Empty;
				
					KameraSimgesi.enabled = false;
					TelsizModel3d.renderer.enabled = false;
					yield return new WaitForSeconds(2);
						BilgiYazisi.text = "Pilot:\nI want to permission for landing";
						UcakModel.SendMessage("InmekIstiyorumC");
					
					yield return new WaitForSeconds(4);
						BilgiYazisi.text = "Tower:\nYou can landings";
						UcakModel.SendMessage("InMkC");
					yield return new WaitForSeconds(3);
						BilgiYazisi.text = string.Empty;
						TelsizModel3d.renderer.enabled = true;
							if(AnaMenu.GameMode == "STD")
							KameraSimgesi.enabled = true;
					Ucak.FlightPoint += 100;
				}
				
				}
				else if(!(Ucak.Mesafem <= 20) && Ucak.Irtifa > 1){
					if(AnaMenu.WLanguage == "Turkce")
					BilgiYazisi.text = "Inis pistinden cok uzaktayiz,\n25 km kala izin istenir";
					else
					BilgiYazisi.text = "We are far from the runway, \nMust be 25 km left distance";
					// Button 5 keeps its text in this case, so the request can be made again.
					yield return new WaitForSeconds(3);
					BilgiYazisi.text = string.Empty;
					Ucak.FlightPoint -= 50;
				}
				
				else if(!(Ucak.Mesafem <= 20) && Ucak.Irtifa < 1){
					if(AnaMenu.WLanguage == "Turkce"){
					// Random.Range with int bounds leaves out the upper bound, so this gives 0, 1
					// or 2, one value per case; rounding an integer leaves it unchanged.
					int SevakTelsizRastSayi1 = (int) Mathf.Round (Random.Range(0, 3));
					switch(SevakTelsizRastSayi1){
					case 0:
						BilgiYazisi.text = "Kule:\nKaptan dalgami geciyorsun?";
						UcakModel.SendMessage("Komik1C");
						
						break;
						
					case 1:
						BilgiYazisi.text = "Kule:\nKaptan kafanmı iyi, kalkmadan ne inis izni?";
						UcakModel.SendMessage("Komik2C");
					
						break;
					
					case 2:
						BilgiYazisi.text = "Kule:\nKaptan uyandirayim, hala yerdesin :)";
						UcakModel.SendMessage("Komik3C");
						break;
					}
					}
					else{
					int SevakTelsizRastSayi2 = (int) Mathf.Round (Random.Range(0, 3));
					switch(SevakTelsizRastSayi2){
					case 0:
						BilgiYazisi.text = "Tower:\nCaptain, is it joke?";
						UcakModel.SendMessage("Komik1C");
						
						break;
						
					case 1:
						BilgiYazisi.text = "Tower:\nCaptain, are you crazy?";
						UcakModel.SendMessage("Komik2C");
					
						break;
					
					case 2:
						BilgiYazisi.text = "Tower:\nCaptain, look at careful !";
						UcakModel.SendMessage("Komik3C");
						break;
					}
					}
					
					yield return new WaitForSeconds(3);
					BilgiYazisi.text = string.Empty;
					Ucak.FlightPoint -= 10;
				}
		}
		
		// Requires landing clearance first, shown by TelsizBn5 being empty. Otherwise the pilot
		// refuses for five seconds with no point change, and button 6 keeps its text.
		if(NesneKimligi == "Telsiz6"){
			TelsizDialoguKapat();
				if(TelsizBn6.text != string.Empty)
				if(TelsizBn5.text == string.Empty){
				if(AnaMenu.WLanguage == "Turkce"){
				TelsizBn1.text=string.Empty;
				TelsizBn2.text=string.Empty;
				TelsizBn3.text=string.Empty;
				TelsizBn4.text=string.Empty;
				TelsizBn5.text=string.Empty;
				TelsizBn6.text=string.Empty;
				
					
					KameraSimgesi.enabled = false;
					TelsizModel3d.renderer.enabled = false;

					yield return new WaitForSeconds(2);
						BilgiYazisi.text = "Pilot:\nTum ekip inis konumu icin yerlerinizi alin";
						UcakModel.SendMessage("IniyoruzPersonelC");
					
					yield return new WaitForSeconds(4);
						BilgiYazisi.text = "Ucus personeli:\nAnlasildi kaptan, inis icin haziriz.";
					
					yield return new WaitForSeconds(4);
						BilgiYazisi.text = string.Empty;
						TelsizModel3d.renderer.enabled = true;
							if(AnaMenu.GameMode == "STD")
							KameraSimgesi.enabled = true;
				}
				
				else{
				
				TelsizBn1.text=string.Empty;
				TelsizBn2.text=string.Empty;
				TelsizBn3.text=string.Empty;
				TelsizBn4.text=string.Empty;
				TelsizBn5.text=string.Empty;
				TelsizBn6.text=string.Empty;
				
					
					KameraSimgesi.enabled = false;
					TelsizModel3d.renderer.enabled = false;

					yield return new WaitForSeconds(2);
						BilgiYazisi.text = "Pilot:\nAll Staff, take your place to landing mode";
						UcakModel.SendMessage("IniyoruzPersonelC");
					
					yield return new WaitForSeconds(4);
						BilgiYazisi.text = "Flight Staff:\nOk captain, we are ready for landing";
					
					yield return new WaitForSeconds(4);
						BilgiYazisi.text = string.Empty;
						TelsizModel3d.renderer.enabled = true;
							if(AnaMenu.GameMode == "STD")
							KameraSimgesi.enabled = true;
				}
				
				Ucak.FlightPoint += 100;
				
				}
				
				else{
					if(AnaMenu.WLanguage == "Turkce"){
					yield return new WaitForSeconds(2);
						BilgiYazisi.text = "Pilot:\nInis izni istemeden bu ikazi yapamam";
					yield return new WaitForSeconds(3);
					BilgiYazisi.text = string.Empty;
				}
					else{
					yield return new WaitForSeconds(2);
						BilgiYazisi.text = "Pilot:\nI must get landing permission";
					yield return new WaitForSeconds(3);
					BilgiYazisi.text = string.Empty;
				}
			
			}
		}
		
		// The close button only hides the dialog, as TelsizDialoguKapat does, and starts no step.
		if (NesneKimligi == "TelsizKapat"){
						TelsizDialog.enabled = false;
						TelsizBn1.enabled = false;
						TelsizBn2.enabled = false;
						TelsizBn3.enabled = false;
						TelsizBn4.enabled = false;
						TelsizBn5.enabled = false;
						TelsizBn6.enabled = false;
						TelsizKapat.enabled = false;
						Ucak.AcikDialog = false;
		}
}
	
	/// <summary>
	/// Hides the dialog background, all six buttons and the close button, and clears
	/// Ucak.AcikDialog, which Update requires to be false before opening the dialog again.
	/// </summary>
	public virtual void TelsizDialoguKapat(){
	
		TelsizDialog.enabled = false;
		TelsizBn1.enabled = false;
		TelsizBn2.enabled = false;
		TelsizBn3.enabled = false;
		TelsizBn4.enabled = false;
		TelsizBn5.enabled = false;
		TelsizBn6.enabled = false;
		TelsizKapat.enabled = false;
		Ucak.AcikDialog = false;
	}
	
	/// <summary>
	/// Sets one local Euler angle of nesne in degrees and keeps the other two as Unity currently
	/// reports them; the Y and Z versions below work the same way.
	/// </summary>
	private static void YerelAciX(GameObject nesne, float deger){
		Vector3 aci = nesne.transform.localEulerAngles;
		aci.x = deger;
		nesne.transform.localEulerAngles = aci;
	}
	
	private static void YerelAciY(GameObject nesne, float deger){
		Vector3 aci = nesne.transform.localEulerAngles;
		aci.y = deger;
		nesne.transform.localEulerAngles = aci;
	}
	
	private static void YerelAciZ(GameObject nesne, float deger){
		Vector3 aci = nesne.transform.localEulerAngles;
		aci.z = deger;
		nesne.transform.localEulerAngles = aci;
	}
	
	/// <summary>
	/// Polls clicks by raycast for the "Telsiz" and "Radio3dSwitch" roles, and only in the 3D
	/// cockpit mode while KameraKontrol.DokunmaKilidi is false.
	/// </summary>
	public virtual void Update () {
		if(NesneKimligi == "Telsiz"){if (is3d == true && KameraKontrol.DokunmaKilidi == false && Ucak.KokpitModu=="3D" && RadioSwitch == true){
		
			// The ray goes from Kamera through the cursor, and the name of the first collider hit
			// decides whether the click counts.
			Ray ray = Kamera.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit)){
				if (Input.GetMouseButtonDown(0)){
				if(hit.collider.name == "Telsiz3d"){
				// The dialog opens only when no other dialog is open, Ucak.OyunOyna is true, time
				// runs at scale 1 (so not while paused), power is on, the camera dialog is closed
				// and the 3D radio is visible, which it is not while a step's scene plays.
				if(Ucak.AcikDialog == false && Ucak.OyunOyna == true && Time.timeScale == 1 && Ucak.PowerStatus == true && KameralarDialog.enabled == false && TelsizModel3d.renderer.enabled == true){
					TelsizDialog.enabled = true;
					TelsizBn1.enabled = true;
					TelsizBn2.enabled = true;
					TelsizBn3.enabled = true;
					TelsizBn4.enabled = true;
					TelsizBn5.enabled = true;
					TelsizBn6.enabled = true;
					TelsizKapat.enabled = true;
					// Blocks further opening until TelsizDialoguKapat or the close button clears
					// it.
					Ucak.AcikDialog = true;
					}
				}
			}
			}
		}
		
		}
		// Unlike opening the dialog, the switch does not depend on RadioSwitch or AcikDialog, but
		// it does need Ucak.PowerStatus.
		if(NesneKimligi == "Radio3dSwitch"){if (is3d == true && KameraKontrol.DokunmaKilidi == false && Ucak.KokpitModu=="3D"){
			Ray ray = Kamera.ScreenPointToRay (Input.mousePosition);	
			if (Physics.Raycast (ray, out hit)){
				if (Input.GetMouseButtonDown(0)){
				if(hit.collider.name == "Radio3dSwitch"){
					if(Ucak.PowerStatus == true){
				
				// Turning on rotates the model to a pose for each aircraft type; a type not listed
				// keeps the model's current angles.
				if(RadioSwitch == false){
					RadioSwitch = true;
					if(AnaMenu.UcakTipi == "UcakA400M")
					YerelAciZ(TelsizModel3d, 56);
					if(AnaMenu.UcakTipi == "Ucak787"){
					YerelAciX(TelsizModel3d, 318);
					YerelAciY(TelsizModel3d, 430);
					YerelAciZ(TelsizModel3d, -62);}
					if(AnaMenu.UcakTipi == "Ucak737"){
					YerelAciX(TelsizModel3d, 32.5f);
					YerelAciY(TelsizModel3d, 254);
					YerelAciZ(TelsizModel3d, 422);}
					if(AnaMenu.UcakTipi == "Ucak747"){
					YerelAciX(TelsizModel3d, 401.3f);
					YerelAciY(TelsizModel3d, 263.8f);
					YerelAciZ(TelsizModel3d, 80.7f);}
					if(AnaMenu.UcakTipi == "UcakA380"){
					YerelAciX(TelsizModel3d, 380);
					YerelAciY(TelsizModel3d, 0);
					YerelAciZ(TelsizModel3d, 0);}
					if(AnaMenu.UcakTipi == "UcakMD11")
					YerelAciZ(TelsizModel3d, -90);
					if(AnaMenu.UcakTipi == "UcakCrj1000")
					YerelAciZ(TelsizModel3d, 30);
					// The same click sound plays for on and off.
					UcakModel.SendMessage("SesDugmeSesiMerdane");
					if(AnaMenu.WLanguage == "Turkce")
					BilgiYazisi.text="Telsiz Acildi";
					else
					BilgiYazisi.text="Radio On";
				}
					
				else{
					// Turning off only stops Update from opening the dialog; a dialog that is
					// already open stays open.
					RadioSwitch = false;
					if(AnaMenu.UcakTipi == "UcakA400M")
					YerelAciZ(TelsizModel3d, 111);
					if(AnaMenu.UcakTipi == "Ucak787"){
					YerelAciX(TelsizModel3d, 319);
					YerelAciY(TelsizModel3d, 288.7f);
					YerelAciZ(TelsizModel3d, 62.5f);}
					if(AnaMenu.UcakTipi == "Ucak737"){
					YerelAciX(TelsizModel3d, 34.6f);
					YerelAciY(TelsizModel3d, 107);
					YerelAciZ(TelsizModel3d, 298);}
					if(AnaMenu.UcakTipi == "Ucak747"){
					YerelAciX(TelsizModel3d, 328.9f);
					YerelAciY(TelsizModel3d, 274.2f);
					YerelAciZ(TelsizModel3d, 81.8f);}
					if(AnaMenu.UcakTipi == "UcakA380"){
					YerelAciX(TelsizModel3d, 315.72f);
					YerelAciY(TelsizModel3d, 0);
					YerelAciZ(TelsizModel3d, 0);}
					if(AnaMenu.UcakTipi == "UcakMD11")
					YerelAciZ(TelsizModel3d, 0);
					if(AnaMenu.UcakTipi == "UcakCrj1000")
					YerelAciZ(TelsizModel3d, -30);
					UcakModel.SendMessage("SesDugmeSesiMerdane");
					if(AnaMenu.WLanguage == "Turkce")
					BilgiYazisi.text="Telsiz Kapandi";
					else
					BilgiYazisi.text="Radio Off";
				}
			}
		}
		}
			}
		}}
	}
}
