using UnityEngine;
using System.Collections;

[System.Serializable]
public class OtoPist : MonoBehaviour
{
	public GameObject UcakModel;
	public TextMesh InfoYazi;
	public Camera Kamera;
	public RaycastHit hit;
	public bool is3d;
	public GameObject PistOrtalayici3d;

	public void Update()
	{
	    if (is3d == true && KameraKontrol.DokunmaKilidi == false && Ucak.KokpitModu == "3D")
		{
			Ray ray = Kamera.ScreenPointToRay(Input.mousePosition);

			if (Physics.Raycast (ray, out hit))
			{	
				if (Input.GetMouseButtonDown(0))
				{
					if (hit.collider.name == "PistSabitleyici3d")
					{
						StartCoroutine(OnMouseDown());
						return;
					}
				}
			}
		}
	}

	public IEnumerator OnMouseDown()
	{
		if (Time.timeScale != 1 || Ucak.PowerStatus == false || Ucak.OyunOyna == false || Ucak.MotorHizi == "IDLE" || (Ucak.SolBenzin <= 0 && Ucak.SagBenzin <= 0) || (Ucak.SolMotor == false && Ucak.SagMotor == false))
			yield break;

		if (Ucak.OtoPistStb == false)
		{
			Ucak.OtoPistStb = true;
			
			if (AnaMenu.UcakTipi == "UcakA400M")
			{
				float RotationZAngle = -50;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "Ucak787")
			{
				float RotationZAngle = 84.3f;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
           	if (AnaMenu.UcakTipi == "Ucak737")
			{
				float RotationZAngle = 329.8f;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = 78.4f;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				int RotationAngle = 294;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = RotationAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "Ucak747")
			{
				float RotationZAngle = 1.23f;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				int RotationAngle = 274;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = 343.1f;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "UcakA380")
			{
				float RotationZAngle = -62.9f;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = -15.41f;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = 373.78f;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "UcakF16")
			{
				float RotationZAngle = -21.5f;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = 67.73f;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				
				RotationZAngle = 318.16f;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
            if (AnaMenu.UcakTipi == "UcakMD11")
			{
				float RotationZAngle = -40.4f;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = 0;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = 0;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = -0.47f;
				currentRotation = PistOrtalayici3d.transform.localPosition;
				currentRotation.x = RotationZAngle;
				PistOrtalayici3d.transform.localPosition = currentRotation;
				
				RotationZAngle = 0.74f;
				currentRotation = PistOrtalayici3d.transform.localPosition;
				currentRotation.y = RotationZAngle;
				PistOrtalayici3d.transform.localPosition = currentRotation;
				
				RotationZAngle = 1.24f;
				currentRotation = PistOrtalayici3d.transform.localPosition;
				currentRotation.z = RotationZAngle;
				PistOrtalayici3d.transform.localPosition = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "UcakCrj1000")
			{
				int RotationAngle = -45;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = RotationAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			UcakModel.SendMessage("SesDugmeSesiNormal");
			
			if (AnaMenu.WLanguage == "Turkce")
				InfoYazi.text = "Otomatik Pist Sabitleyici\nACIK";
			else
				InfoYazi.text = "Automatic Runway Stabilizer\nON";
			
			yield return new WaitForSeconds (2.0f);
			InfoYazi.text = string.Empty;
		}
		else
		{
			Ucak.OtoPistStb = false;
			UcakModel.SendMessage("SesDugmeSesiNormal");
			
			if (AnaMenu.UcakTipi == "UcakA400M")
			{
				float RotationZAngle = 53.8f;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "Ucak787")
			{
				int RotationAngle = 0;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "Ucak737")
			{
				int RotationAngle = 32;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = RotationAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationAngle = 104;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationAngle = 294;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = RotationAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "Ucak747")
			{
				float RotationZAngle = 16.9f;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = -6.6f;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = -4.4f;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
            
            if (AnaMenu.UcakTipi == "UcakA380")
			{
				float RotationZAngle = 25.07f;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = 103.34f;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = 299.23f;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "UcakF16")
			{
				float RotationZAngle = 21.01f;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = 111.68f;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = 317.95f;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "UcakMD11")
			{
				float RotationZAngle = 0;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.x = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = 0;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.y = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = 0;
				currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = RotationZAngle;
				PistOrtalayici3d.transform.localEulerAngles = currentRotation;
				
				RotationZAngle = -0.47f;
				currentRotation = PistOrtalayici3d.transform.localPosition;
				currentRotation.x = RotationZAngle;
				PistOrtalayici3d.transform.localPosition = currentRotation;
				
				RotationZAngle = 0.8f;
				currentRotation = PistOrtalayici3d.transform.localPosition;
				currentRotation.y = RotationZAngle;
				PistOrtalayici3d.transform.localPosition = currentRotation;
				
				RotationZAngle = 1.37f;
				currentRotation = PistOrtalayici3d.transform.localPosition;
				currentRotation.z = RotationZAngle;
				PistOrtalayici3d.transform.localPosition = currentRotation;
			}
			
			if (AnaMenu.UcakTipi == "UcakCrj1000")
			{
				int RotationAngle = 45;
				Vector3 currentRotation = PistOrtalayici3d.transform.localEulerAngles;
				currentRotation.z = RotationAngle;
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

	public void FixedUpdate()
	{
		if (Time.timeScale == 1 && Ucak.PowerStatus == true && Ucak.OyunOyna == true && Ucak.MotorHizi != "IDLE" && Ucak.OtoPistStb == true && Ucak.Irtifa > 50 && (Ucak.SolBenzin > 0 || Ucak.SagBenzin > 0) && (Ucak.SolMotor == true || Ucak.SagMotor == true) && (Ucak.SagHidrolikYagSeviyesi > 0 || Ucak.SolHidrolikYagSeviyesi > 0))
		{
			if (UcakModel.transform.position.x > 15)
			{
				float yeniposx = (UcakModel.transform.position.x - 1);
				Vector3 yenipos = UcakModel.transform.position;
				yenipos.x = yeniposx;
				UcakModel.transform.position = yenipos;
			}
			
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
