/*
 * Turns the helicopter's main power on and off when the player clicks the 3D collider named APU,
 * and at start sets up the cockpit screen and the welcome text. A click flips the shared
 * HelikopterSistem.PowerStatus flag, swaps the cockpit screen texture, tilts the switch model, and
 * shows or hides all the cockpit readouts together. The main engine switch and the light switches
 * read PowerStatus before reacting, so this toggle comes first in the start-up order.
 */
using UnityEngine;

public class HelikoApu : MonoBehaviour
{
	public GameObject HelikopterModel,HelikopterAPUDugme3d;
	
	public TextMesh InfoYazi,TX_Altitude3dText,TX_TorqueSpeed3dText;
	public TextMesh TX_STT_MainEngine,TX_STT_AntiTorque,TX_STT_FuelCapacity;
	public TextMesh TX_TargetAltitude,TX_RemainingDistance,TX_TotalDistance;
	public TextMesh TX_CollectedWaypoint;
	public GameObject GY_Derece;
	
	public Material Helikopter_EkranMateryali;
	 
	public AudioClip Biiip,DugmeSesiMerdane;
	public Camera HelikopterKamera;
	/// <summary>
	/// hit is filled by the raycast every frame and is read only after Physics.Raycast has returned
	/// true. is3d gates all click handling in Update.
	/// </summary>
	public RaycastHit hit;public bool is3d;
	// 3d-----------------------------------------------------
	public void Update()
	{
		if (is3d==true)
		{
			// While the camera's touch lock is set, clicks on the panel are ignored.
			if (!KameraKontrol.DokunmaKilidi)
			{
				Ray ray = HelikopterKamera.ScreenPointToRay (Input.mousePosition);
				// The && chain runs left to right, so the collider name is read only after the ray
				// has hit something. A press also needs the button to go down this frame, time not
				// to be paused, and the game to be in play.
				if (Physics.Raycast (ray,out hit) && Input.GetMouseButtonDown(0)
					&& hit.collider.name=="APU" && Time.timeScale!=0 &&
					HelikopterSistem.OyunOyna==true)
				{
					if (!HelikopterSistem.PowerStatus)
					{
						// This is set on every switch-on, and nothing in this class clears it.
						HelikopterSistem.PowerIlkAcildi=true;
						HelikopterSistem.PowerStatus=true;
						
						Helikopter_EkranMateryali.SetTexture("_MainTex",(Texture)Resources.Load("HelikopterKokpit_A",typeof(Texture)));
						
						// Each axis is written by reading the angles, changing one axis and
						// writing them back. This leaves the switch at 10, -6.7, 106.7 degrees,
						// and the off branch puts all three back to 0.
						var GecX=HelikopterAPUDugme3d.transform.localEulerAngles;
						GecX.x=10;HelikopterAPUDugme3d.transform.localEulerAngles=GecX;
						var GecY=HelikopterAPUDugme3d.transform.localEulerAngles;
						GecY.y=-6.7f;HelikopterAPUDugme3d.transform.localEulerAngles=GecY;
						var GecZ=HelikopterAPUDugme3d.transform.localEulerAngles;
						GecZ.z=106.7f;HelikopterAPUDugme3d.transform.localEulerAngles=GecZ;
						
						InfoYazi.renderer.enabled=true;
						TX_Altitude3dText.renderer.enabled=true;
						TX_TorqueSpeed3dText.renderer.enabled=true;
						TX_STT_MainEngine.renderer.enabled=true;
						TX_STT_AntiTorque.renderer.enabled=true;
						TX_STT_FuelCapacity.renderer.enabled=true;
						
						TX_TargetAltitude.renderer.enabled=true;
						TX_RemainingDistance.renderer.enabled=true;
						TX_TotalDistance.renderer.enabled=true;
						TX_CollectedWaypoint.renderer.enabled=true;
						GY_Derece.renderer.enabled=true;
						
						
						HelikopterSistem.PowerStatus=true;
						SesBiiip();
						SesDugmeSesiMerdane();
					}
					
					
					else{
						HelikopterSistem.PowerStatus=false;
						SesDugmeSesiMerdane();
						
						Helikopter_EkranMateryali.SetTexture("_MainTex",(Texture)Resources.Load("HelikopterKokpit_B",typeof(Texture)));
						var GecX=HelikopterAPUDugme3d.transform.localEulerAngles;
						GecX.x=0;HelikopterAPUDugme3d.transform.localEulerAngles=GecX;
						var GecY=HelikopterAPUDugme3d.transform.localEulerAngles;
						GecY.y=0;HelikopterAPUDugme3d.transform.localEulerAngles=GecY;
						var GecZ=HelikopterAPUDugme3d.transform.localEulerAngles;
						GecZ.z=0;HelikopterAPUDugme3d.transform.localEulerAngles=GecZ;
						
						InfoYazi.renderer.enabled=false;
						TX_Altitude3dText.renderer.enabled=false;
						TX_TorqueSpeed3dText.renderer.enabled=false;
						TX_STT_MainEngine.renderer.enabled=false;
						TX_STT_AntiTorque.renderer.enabled=false;
						TX_STT_FuelCapacity.renderer.enabled=false;
						
						TX_TargetAltitude.renderer.enabled=false;
						TX_RemainingDistance.renderer.enabled=false;
						TX_TotalDistance.renderer.enabled=false;
						TX_CollectedWaypoint.renderer.enabled=false;
						GY_Derece.renderer.enabled=false;
					}
				}
			}
		}
	}
	// 3d-----------------------------------------------------
	public void Start()
	{
		// SendMessage calls any method named Kaydet on the scripts of the helicopter model, but
		// only when the menu's recording option is Evet.
		if (AnaMenu.VideoKaydet=="Evet")HelikopterModel.SendMessage("Kaydet");
		
		if (is3d==true)
		{
			// Start uses the same texture as the off branch, so the screen begins looking as it
			// does with power off.
			Helikopter_EkranMateryali.SetTexture("_MainTex",(Texture)Resources.Load("HelikopterKokpit_B",typeof(Texture)));
		}
		
		if (AnaMenu.WLanguage=="Turkce")InfoYazi.text="Flight 787-Advanced'e Hosgeldiniz!\n\nHelikopter Kontrol Sistemi 1.0"; 
		else InfoYazi.text="Welcome to Flight 787 - Advanced\n\nHelicopter Control System 1.0";
	}
	public void SesBiiip(){audio.PlayOneShot(Biiip);}
	public void SesDugmeSesiMerdane(){audio.PlayOneShot(DugmeSesiMerdane);}
	
	public void Main(){}
}
