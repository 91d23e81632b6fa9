/*
 * Shows a short cinematic shot when the object named B787CL enters this trigger. SinematikKamera
 * is moved to a random spot and enabled for 7 seconds, or 8 for a landing camera, which also needs
 * Ucak.FlapsDurumu; then the camera is disabled and this object is destroyed. FixedUpdate keeps
 * the camera aimed at UcakModel throughout.
 */
using System.Collections;

[System.Serializable]
public class SinematikKameraSistemi : UnityEngine.MonoBehaviour {
	public UnityEngine.Camera SinematikKamera;
	public UnityEngine.GameObject UcakModel;
	public bool InisKamerasidir;
	public bool TekKullanimInisKamerasi;
	public bool KoordinatAldi;
	
	public SinematikKameraSistemi()
	{
		TekKullanimInisKamerasi = true;
	}
	
	public virtual void Start()
	{
		// The check runs only once, at Start; with this setting the trigger is removed before any
		// shot can play.
		if (AnaMenu.ShowCamera == "Hayir")
		{	
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	
	public virtual IEnumerator OnTriggerEnter(UnityEngine.Collider Nesne)
	{
		if (Nesne.name == "B787CL" && !InisKamerasidir)
		{
			// KoordinatAldi keeps later entries during the wait from moving the camera again; y is
			// drawn from 2 to 100 and x from -300 to 300, while z is kept.
			if (!KoordinatAldi)
			{
				var CameraRandomY = UnityEngine.Random.Range(2f, 100);
				var CameraPositionY = SinematikKamera.transform.position;
				CameraPositionY.y = CameraRandomY;
				SinematikKamera.transform.position = CameraPositionY;
				
				var CameraRandomX = UnityEngine.Random.Range(-300f, 300);
				var CameraPositionX = SinematikKamera.transform.position;
				CameraPositionX.x = CameraRandomX;
				SinematikKamera.transform.position = CameraPositionX;
				
				KoordinatAldi = true;
			}
			
			if (KoordinatAldi)
				SinematikKamera.enabled = true;
			
			yield return new UnityEngine.WaitForSeconds(7);
			
			SinematikKamera.enabled = false;
			
			UnityEngine.Object.Destroy(gameObject);
		}
		
		if (Nesne.name == "B787CL" && InisKamerasidir == true && Ucak.FlapsDurumu == true)
		{
			if (!KoordinatAldi)
			{
				var CameraRandomY = UnityEngine.Random.Range(2f, 100);
				var CameraPositionY = SinematikKamera.transform.position;
				CameraPositionY.y = CameraRandomY;
				SinematikKamera.transform.position = CameraPositionY;
				
				var CameraRandomX = UnityEngine.Random.Range(-300f, 300);
				var CameraPositionX = SinematikKamera.transform.position;
				CameraPositionX.x = CameraRandomX;
				SinematikKamera.transform.position = CameraPositionX;
				
				KoordinatAldi = true;
			}
		
			if (KoordinatAldi)
				SinematikKamera.enabled = true;
		
			// Pitches the plane model to -18 degrees on x only on the first qualifying entry.
			if (TekKullanimInisKamerasi)
			{
				var UcakAcisi = UcakModel.transform.eulerAngles;
				UcakAcisi.x = -18;
				UcakModel.transform.eulerAngles = UcakAcisi;
				
				TekKullanimInisKamerasi = false;
			}
			
			yield return new UnityEngine.WaitForSeconds(8);
			SinematikKamera.enabled = false;
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	
	public virtual void FixedUpdate()
	{
		SinematikKamera.transform.LookAt(UcakModel.transform);
	}
	
	public virtual void Main()
	{
	}
}
