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

public virtual IEnumerator OnMouseDown () {

if (Time.timeScale == 1 && Ucak.PowerStatus == true && Ucak.OyunOyna == true && Ucak.MotorHizi != "IDLE" && (Ucak.SolBenzin > 0 || Ucak.SagBenzin > 0) && (Ucak.SolMotor == true ||Ucak.SagMotor == true))
{

if ( Ucak.Mesafem > 45000 && Ucak.Irtifa > 3500)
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
				
		Ucak.OtomatikPilot = false;
		
		if (AnaMenu.WLanguage == "Turkce") {InfoYazi.text = "Otomatik Pilot" + "\n" + "DEVRE DISI";} else {InfoYazi.text = "Autopilot" + "\n" + "PASSIVE";}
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

		if(Ucak.OtoPistStb == false)
		{
		Ucak.OtoPistStb = true;
		
	if (AnaMenu.UcakTipi == "UcakA400M") {
				int ny	= -50;		
				Vector3 temp_rotation;
				temp_rotation = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation.y = ny;	
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation;		}
				
		if (AnaMenu.UcakTipi == "Ucak787") {
				float ny	= 84.3f;		
				Vector3 temp_rotation;
				temp_rotation = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation.y = ny;	
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation;		}
				
		if (AnaMenu.UcakTipi == "Ucak737") {
				float nx	= 329.8f;		
				Vector3 temp_rotation;
				temp_rotation = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation.x = nx;	
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation;		
				float ny	= 78.4f;	
				Vector3 temp_rotation2;
				temp_rotation2 = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation2.y = ny;	
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation2;		
				int nz	= 294;	
				Vector3 temp_rotation3;
				temp_rotation3 = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation3.z = nz;	
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation3;}
				
		if (AnaMenu.UcakTipi == "Ucak747") {
				float nx = 1.23f;
				Vector3 temp_rotation;
				temp_rotation = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation.x = nx;
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation;
				int ny = 274;
				Vector3 temp_rotation2;
				temp_rotation2 = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation2.y = ny;
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation2;	
				float nz = 343.1f;
				Vector3 temp_rotation3;
				temp_rotation3 = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation3.z = nz;
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation3;		}
				
		if (AnaMenu.UcakTipi == "UcakA380") {
				float nx	= -62.9f;		
				Vector3 temp_rotation;
				temp_rotation = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation.x = nx;	
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation;		
				float ny	= -15.41f;	
				Vector3 temp_rotation2;
				temp_rotation2 = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation2.y = ny;	
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation2;		
				float nz 	= 373.78f;	
				Vector3 temp_rotation3;
				temp_rotation3 = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation3.z = nz;	
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation3;}
				
		if (AnaMenu.UcakTipi == "UcakMD11") {
				float nx	= -40.4f;		
				Vector3 temp_rotation;
				temp_rotation = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation.x = nx;	
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation;		
				int ny	= 0;	
				Vector3 temp_rotation2;
				temp_rotation2 = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation2.y = ny;	
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation2;		
				int nz = 0;	
				Vector3 temp_rotation3;
				temp_rotation3 = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation3.z = nz;	
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation3;	
				float na	= -0.47f;		
				Vector3 temp_rotation4;
				temp_rotation4 = OtoPistSabitleyici.transform.localPosition;
				temp_rotation4.x = na;	
				OtoPistSabitleyici.transform.localPosition = temp_rotation4;	
				float nb	= 0.74f;	
				Vector3 temp_rotation5;
				temp_rotation5 = OtoPistSabitleyici.transform.localPosition;
				temp_rotation5.y = nb;	
				OtoPistSabitleyici.transform.localPosition = temp_rotation5;		
				float nc	= 1.24f;	
				Vector3 temp_rotation6;
				temp_rotation6 = OtoPistSabitleyici.transform.localPosition;
				temp_rotation6.z = nc;	
				OtoPistSabitleyici.transform.localPosition = temp_rotation6;}
				
		if (AnaMenu.UcakTipi == "UcakCrj1000") {
				int nz	= -45;	
				Vector3 temp_rotation3;
				temp_rotation3 = OtoPistSabitleyici.transform.localEulerAngles;
				temp_rotation3.z = nz;	
				OtoPistSabitleyici.transform.localEulerAngles = temp_rotation3;}
		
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
	if (AnaMenu.WLanguage == "Turkce") { InfoYazi.text = "UYARI" + "\n" + "Kalkis Yapilandirmasi Hatalı";} else { InfoYazi.text = "WARNING" + "\n" + "Incorrect Takeoff Configuration";}
		CalmaIzni = false;
		}
		}//function
		
		public virtual void FixedUpdate () {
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
				
				OtoPilotDevreDisiC();
				if (AnaMenu.WLanguage == "Turkce") {InfoYazi.text = "Otomatik Pilot" + "\n" + "DEVRE DISI";} else {InfoYazi.text = "Autopilot" + "\n" + "PASSIVE";}
				
		}
		}
		
		if (UcakModel.transform.position.y < 1 && Ucak.KnotHizi > 50)
		{
		if (Isiklar.ElevatorValve == false || Isiklar.RudderValve == false)
			{
			HataliKonfigrasyonC();
			}
		}
		}//function
} //class
