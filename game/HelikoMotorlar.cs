using UnityEngine;

public class HelikoMotorlar : MonoBehaviour
{
	public GameObject HelikopterModel,MotorKontrolDugmesi;

	public TextMesh InfoYazi;
	public Camera HelikopterKamera;
	
	public AudioClip DugmeSesiMerdane;
	public RaycastHit hit;public bool is3d;
	// 3d-----------------------------------------------------
	public ParticleSystem SolDuman,SagDuman;
	// 3d-----------------------------------------------------
	public void Start()
	{
		SolDuman.enableEmission=false;
		SagDuman.enableEmission=false;
	}
	
	public void Update()
	{
		if (is3d==true)
		{
			if (!KameraKontrol.DokunmaKilidi)
			{
				Ray ray = HelikopterKamera.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray,out hit) && Input.GetMouseButtonDown(0) &&
					Time.timeScale!=0 && HelikopterSistem.OyunOyna==true &&
	    			hit.collider.name=="AnaMotor" && HelikopterSistem.PowerStatus==true)
				{
					if (!HelikopterSistem.MainEnginePower)
					{			
						HelikopterSistem.MainEnginePower=true;
						
						SolDuman.enableEmission=true;
						SagDuman.enableEmission=true;
						
						float DegerX=22.8f;var GecX=MotorKontrolDugmesi.transform.localEulerAngles;
						GecX.x=DegerX;MotorKontrolDugmesi.transform.localEulerAngles=GecX;
						float DegerY=-104.1f;var GecY=MotorKontrolDugmesi.transform.localEulerAngles;
						GecY.y=DegerY;MotorKontrolDugmesi.transform.localEulerAngles=GecY;
						float DegerZ=17.36f;var GecZ=MotorKontrolDugmesi.transform.localEulerAngles;
						GecZ.z=DegerZ;MotorKontrolDugmesi.transform.localEulerAngles=GecZ;
						
						SesDugmeSesiMerdane();
						
						if (AnaMenu.WLanguage=="Turkce")InfoYazi.text="Ana Pervane:\nDevrede"; else InfoYazi.text="Main Propeller:\nActivated";
					}
					
					else{
						
						HelikopterSistem.MainEnginePower=false;
						
						SolDuman.enableEmission=false;
						SagDuman.enableEmission=false;
						
						int DegerX=0;var GecX=MotorKontrolDugmesi.transform.localEulerAngles;
						GecX.x=DegerX;MotorKontrolDugmesi.transform.localEulerAngles=GecX;
						int DegerY=0;var GecY=MotorKontrolDugmesi.transform.localEulerAngles;
						GecY.y=DegerY;MotorKontrolDugmesi.transform.localEulerAngles=GecY;
						int DegerZ=0;var GecZ=MotorKontrolDugmesi.transform.localEulerAngles;
						GecZ.z=DegerZ;MotorKontrolDugmesi.transform.localEulerAngles=GecZ;
						
						SesDugmeSesiMerdane();

						if (AnaMenu.WLanguage=="Turkce")InfoYazi.text="Ana Pervane:\nKapatildi"; else InfoYazi.text="Main Propeller:\nStopped";
					}
				}
			}
		}
	}
	// 3d------------------------------------------------------
	public void SesDugmeSesiMerdane(){audio.PlayOneShot(DugmeSesiMerdane);}
	
	public void Main(){}
}
