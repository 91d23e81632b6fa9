/*
 * Runs the clickable cockpit switches of the 3D cockpit view. On a left click, Update casts a ray
 * from the camera and starts the toggle method whose collider name and NesneKimligi both match, so
 * each component answers only its own switch. Each toggle flips a shared static flag, held on Ucak
 * or on this class, then poses the switch model for the aircraft type in AnaMenu.UcakTipi and
 * sends a click-sound message to UcakModel. Most toggles also show a Turkish or English status
 * line for 3 seconds. The beacon toggle only sets a flag; Update then flashes the beacon and nav
 * lights from a frame counter, and the two fire alarm toggles meet in YanginAlarmiDenetle.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Isiklar : MonoBehaviour
{
	/// <summary>
	/// Picks which toggle this component serves. Update requires both the clicked collider's name
	/// and this value to match, so separate components with different identifiers can sit in one
	/// scene and share a click without firing each other's toggles.
	/// </summary>
	public string NesneKimligi;
	/// <summary>
	/// Static, so every Isiklar instance reads and writes the same value. Start resets it to false.
	/// </summary>
	[System.NonSerialized] public static bool RudderValve;
	[System.NonSerialized] public static bool ElevatorValve;
	[System.NonSerialized] public static bool CockpitDoor;
	/// <summary>
	/// Both alarm flags are static because FFireAlarm1 and FFireAlarm2 run on components with
	/// different identifiers, yet YanginAlarmiDenetle must see both flags at once.
	/// </summary>
	[System.NonSerialized] public static bool FireAlarm1, FireAlarm2;

	/// <summary>
	/// Receives every SendMessage call in this class: the click sound, the two hydraulics messages
	/// and the fire alarm sound. SendMessage calls the named method on every MonoBehaviour attached
	/// to this GameObject.
	/// </summary>
	public GameObject UcakModel;
	/// <summary>
	/// Shows the status text after most toggles. The text is Turkish when AnaMenu.WLanguage is
	/// "Turkce" and English otherwise.
	/// </summary>
	public TextMesh InfoYazi;

	/// <summary>
	/// Each light is switched on or off only by its matching toggle. The cabin toggle has no light
	/// of its own here.
	/// </summary>
	public Light LandingIsik;
	public Light TailLIsik, TailRIsik;
	public Light WingLIsik, WingRIsik;
	public Light CockpitIsik;
	/// <summary>
	/// Flashed by the counter in Update while Ucak.IsikBeacon is true. Beacon() switches all four
	/// off 4 seconds after the beacon is turned off.
	/// </summary>
	public Light BeaconLightUst, BeaconLightAlt, NavLightSol, NavLightSag;

	/// <summary>
	/// The 3D models that are turned or moved on each toggle. Each method touches only its own
	/// model, using hard-coded values per aircraft type. A type with no branch in a method leaves
	/// that model where it is, while the flag still flips.
	/// </summary>
	public GameObject BnLanding3d, BnTail3d, BnWings3d, BnCockpit3d, BnCabin3d, BnBeaNav3d, BnRudder3d, BnElevator3d, BnCockpitDoor3d, BnFireAlarm13d, BnFireAlarm23d;

	/// <summary>
	/// The mouse ray is cast from this camera. It must be assigned whenever is3d is true.
	/// </summary>
	public Camera Kamera;
	/// <summary>
	/// Holds the latest raycast result. It is written and read within the same Update call.
	/// </summary>
	public RaycastHit hit;
	/// <summary>
	/// Gates click handling only. The beacon flashing further down in Update runs whatever this
	/// value is.
	/// </summary>
	public bool is3d;
	/// <summary>
	/// Per-frame counter for the beacon and nav light cycle. It advances only on the component
	/// whose identifier is "Beacon".
	/// </summary>
	public int SinyalSirasi;

	/// <summary>
	/// Default identifier. Values set in the Inspector replace it after construction. "YOK" matches
	/// no case in Update, so a component left unset ignores clicks and never flashes lights.
	/// </summary>
	public Isiklar() => NesneKimligi = "YOK";

	/// <summary>
	/// Puts all shared switch flags into the off state. Every instance's Start writes the same
	/// false values, so the number of instances and the order they start in do not matter. The
	/// light components themselves are not touched here.
	/// </summary>
	public virtual void Start ()	
	{	RudderValve = false;
		ElevatorValve = false;
		CockpitDoor = false;
		FireAlarm1 = false;
		FireAlarm2 = false;
		Ucak.IsikBeacon = false;
		Ucak.IsikCabin = false; Ucak.IsikLanding=false; Ucak.IsikTail=false; Ucak.IsikWings=false; Ucak.IsikCockpit=false;
	}
	// Update is called once per frame
	public virtual void Update ()
	{
	  // Clicks count only in the 3D cockpit mode, with this component set as 3D, and while
	  // KameraKontrol.DokunmaKilidi is false.
	  if (is3d == true && KameraKontrol.DokunmaKilidi==false && Ucak.KokpitModu=="3D")
	  {
		// Turns the current mouse position into a world-space ray through Kamera.
		Ray ray = Kamera.ScreenPointToRay(Input.mousePosition);

		// The nested conditions need four things: the ray hits some collider, the left button went
		// down this frame, time is running at exactly scale 1 (so a paused game or any other scale
		// blocks clicks), and power is on with at least one engine running.
		if (Physics.Raycast(ray,out hit))
		if (Input.GetMouseButtonDown(0) && Time.timeScale == 1 && Ucak.PowerStatus==true)
		if (Ucak.SolMotor==true || Ucak.SagMotor == true)
		{
			// Both tests must hold. For example, a click on "LandingLight3d" starts Landing only
			// on the component whose identifier is "Landing"; every other component sees the same
			// hit and does nothing.
			if (hit.collider.name == "LandingLight3d" && NesneKimligi == "Landing") StartCoroutine(Landing());
			if (hit.collider.name == "TailLight3d" && NesneKimligi == "Tail") StartCoroutine(Tail());
			if (hit.collider.name == "WingsLight3d" && NesneKimligi == "Wings") StartCoroutine(Wings());
			// Cockpit is a plain method rather than a coroutine, so it runs at once with no timed
			// text.
			if (hit.collider.name == "CockpitLight3d" && NesneKimligi == "Cockpit") Cockpit();
			if (hit.collider.name == "CabinLight3d" && NesneKimligi == "Cabin") StartCoroutine(Cabin());
			if (hit.collider.name == "BeaconLight3d" && NesneKimligi == "Beacon") StartCoroutine(Beacon());
			// The two hydraulics toggles and the door lock change this class's own static flags
			// rather than Ucak's.
			if (hit.collider.name == "HydRudder3d" && NesneKimligi == "HydRudder") StartCoroutine(HydRudder());
			if (hit.collider.name == "HydElevator3d" && NesneKimligi == "HydElevator") StartCoroutine(HydElevator());
			if (hit.collider.name == "CockpitDoorLock3d" && NesneKimligi == "CockpitDoorLock") StartCoroutine(CockpitDoorLock());
			// The fire alarm toggles are also plain methods that finish in the same frame as the
			// click.
			if (hit.collider.name == "FireAlarm3d1" && NesneKimligi == "FireAlarm1") FFireAlarm1();
			if (hit.collider.name == "FireAlarm3d2" && NesneKimligi == "FireAlarm2") FFireAlarm2();
		}
	  }
	  // The flashing needs power, an engine and time scale 1, but not the 3D mode or a click. If
	  // power or the engines drop, the counter stops and the lights freeze in their current state.
	  if (Time.timeScale==1 && Ucak.PowerStatus==true)
	  if (Ucak.SolMotor==true || Ucak.SagMotor==true)
		if (NesneKimligi == "Beacon" && Ucak.IsikBeacon==true) //Anti-Colission Lights
		{ SinyalSirasi++;
		  // The counter runs in 15-frame bands. Frames 1–14 light the beacons, 16–29 turn
		  // everything off, 31–44 light the beacons, 46–59 turn everything off, 61–74 light the
		  // nav lights, 76–89 turn them off and 91–104 light the nav lights. The boundary frames
		  // 15, 30, 45, 60, 75, 90 and 105 match no band, so the lights keep their last state
		  // there. At 106 everything goes off and the counter resets to 0, so the cycle takes
		  // about 106 frames and its speed follows the frame rate.
		  if(SinyalSirasi>0 && SinyalSirasi<15)	{BeaconLightUst.enabled = true; BeaconLightAlt.enabled = true; NavLightSol.enabled = false; NavLightSag.enabled = false;}
			else { if(SinyalSirasi>15 && SinyalSirasi<30)	{BeaconLightUst.enabled = false; BeaconLightAlt.enabled = false; NavLightSol.enabled = false; NavLightSag.enabled = false;}
			 else { if(SinyalSirasi>30 && SinyalSirasi<45)	{BeaconLightUst.enabled = true; BeaconLightAlt.enabled = true; NavLightSol.enabled = false; NavLightSag.enabled = false;}
			  else { if(SinyalSirasi>45 && SinyalSirasi<60)	{BeaconLightUst.enabled = false; BeaconLightAlt.enabled = false; NavLightSol.enabled = false; NavLightSag.enabled = false;}
			   else { if(SinyalSirasi>60 && SinyalSirasi<75)	{BeaconLightUst.enabled = false; BeaconLightAlt.enabled = false; NavLightSol.enabled = true; NavLightSag.enabled = true;}
			    else { if(SinyalSirasi>75 && SinyalSirasi<90)	{BeaconLightUst.enabled = false; BeaconLightAlt.enabled = false; NavLightSol.enabled = false; NavLightSag.enabled = false;}
			     else { if(SinyalSirasi>90 && SinyalSirasi<105)	{BeaconLightUst.enabled = false; BeaconLightAlt.enabled = false; NavLightSol.enabled = true; NavLightSag.enabled = true;}
			      else { if(SinyalSirasi>105 && SinyalSirasi<115)	{BeaconLightUst.enabled = false; BeaconLightAlt.enabled = false; NavLightSol.enabled = false; NavLightSag.enabled = false;SinyalSirasi=0;}
							}}}}}}}
		}
	}
	//Landing Lights Closing and Opening
	public virtual IEnumerator Landing()
	{
		// The shared flag decides the direction, so the clicked switch always flips whatever the
		// previous state was.
		if (Ucak.IsikLanding==false) 
		{
			// The flag is set before the model pose and text, so Update and other readers see the
			// new state in the same frame.
			Ucak.IsikLanding=true;
			if (AnaMenu.UcakTipi=="UcakA400M")
			{
			 Vector3 v3 = BnLanding3d.transform.localEulerAngles;
			 // Unity stores the rotation as a quaternion, so 400 acts as 40 degrees. With 330
			 // (that is, −30) for off, the switch swings 70 degrees on the X axis.
			 v3.x = 400;
			 BnLanding3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak787")
			{
			 Vector3 v3 = BnLanding3d.transform.localEulerAngles;
			 // 388 acts as 28 degrees. The off branch uses 388 − 72.5 = 315.5, which is −44.5, so
			 // the two poses differ by 72.5 degrees.
			 v3.x = 388;
			 BnLanding3d.transform.localEulerAngles = v3;
			}	
			if (AnaMenu.UcakTipi=="Ucak737")
			{	
			 Vector3 v3 = BnLanding3d.transform.localEulerAngles;
			 v3.x = 80;
			 BnLanding3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak747")
			{
			 // Each axis gets its own read–set–write. Every later read returns the angles Unity
			 // re-derives from the stored rotation, which may not be the numbers just written, so
			 // the final pose depends on that order.
			 Vector3 v3 = BnLanding3d.transform.localEulerAngles;
			 v3.x = 315;
			 BnLanding3d.transform.localEulerAngles = v3;
			 v3 = BnLanding3d.transform.localEulerAngles;
			 v3.y = 0;
			 BnLanding3d.transform.localEulerAngles = v3;
			 v3 = BnLanding3d.transform.localEulerAngles;
			 v3.z = 0;
			 BnLanding3d.transform.localEulerAngles = v3;
			}
			// The last four types get a full angle triple in one write instead of a single axis.
			if (AnaMenu.UcakTipi == "UcakA380")	BnLanding3d.transform.localEulerAngles = new Vector3(350.6f, 242.16f, 171.85f);
			if (AnaMenu.UcakTipi == "UcakF16")	BnLanding3d.transform.localEulerAngles = new Vector3(421.41f, 255.68f, 73.79f);
			if (AnaMenu.UcakTipi == "UcakMD11")	BnLanding3d.transform.localEulerAngles = new Vector3(85, 0, 0);
			if (AnaMenu.UcakTipi == "UcakCrj1000")	BnLanding3d.transform.localEulerAngles = new Vector3(0, 40, 0);

			// The click sound is sent before the text, so it plays whether or not the text is
			// shown.
			UcakModel.SendMessage("SesDugmeSesiNormal");
			if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Inis isiklari:\nACIK"; else InfoYazi.text = "Landing lights:\nON";
			LandingIsik.enabled = true;
			// After 3 seconds the text is blanked. If the switch is clicked again within that
			// time, the first coroutine still clears the text at its own 3-second mark, so the
			// newer message can disappear early.
			yield return new WaitForSeconds(3);InfoYazi.text = string.Empty;
		}
		else  //kapatıyor
		{
			// Turning off mirrors turning on, using each type's off pose and disabling the light.
			Ucak.IsikLanding=false;
			if (AnaMenu.UcakTipi=="UcakA400M")
			{
			 Vector3 v3 = BnLanding3d.transform.localEulerAngles;
			 v3.x = 330;
			 BnLanding3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak787")
			{
			 Vector3 v3 = BnLanding3d.transform.localEulerAngles;
			 // 388 − 72.5 = 315.5, the same off angle that the other switches use on the 787.
			 v3.x = 388-72.5f;
			 BnLanding3d.transform.localEulerAngles = v3;
			}	
			if (AnaMenu.UcakTipi=="Ucak737")
			{	
			 Vector3 v3 = BnLanding3d.transform.localEulerAngles;
			 v3.x = 0;
			 BnLanding3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak747")
			{
			 Vector3 v3 = BnLanding3d.transform.localEulerAngles;
			 // −180 on X together with y and z set to 180 describes an orientation Unity may read
			 // back with different numbers, which is why each axis is read again before the next
			 // write.
			 v3.x = -180;
			 BnLanding3d.transform.localEulerAngles = v3;
			 v3 = BnLanding3d.transform.localEulerAngles;
			 v3.y = 180;
			 BnLanding3d.transform.localEulerAngles = v3;
			 v3 = BnLanding3d.transform.localEulerAngles;
			 v3.z = 180;
			 BnLanding3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="UcakA380")	BnLanding3d.transform.localEulerAngles = new Vector3(356.89f, 125.19f, 192.02f);
			if (AnaMenu.UcakTipi=="UcakF16")	BnLanding3d.transform.localEulerAngles = new Vector3(296.46f, 285.69f, 72.57f);
			if (AnaMenu.UcakTipi=="UcakMD11")	BnLanding3d.transform.localEulerAngles = new Vector3(0, 0, 0);
			if (AnaMenu.UcakTipi=="UcakCrj1000")	BnLanding3d.transform.localEulerAngles = new Vector3(0, -40, 0);

			UcakModel.SendMessage("SesDugmeSesiNormal");
			if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Inis isiklari:\nKAPALI"; else InfoYazi.text = "Landing lights:\nOFF";
			// The light is disabled straight away; only the text waits the 3 seconds.
			LandingIsik.enabled = false;
			yield return new WaitForSeconds(3);InfoYazi.text = string.Empty;
		}
	}
	//Tail Lights Closing and Opening (KuyrukIsik)
	public virtual IEnumerator Tail()
	{
		// Follows the same pattern as Landing, using the tail model and both tail lights. It
		// shares most per-type angles but has its own A380 values.
		if (Ucak.IsikTail==false) 
		{
			Ucak.IsikTail=true;
			if (AnaMenu.UcakTipi=="UcakA400M")
			{
			 Vector3 v3 = BnTail3d.transform.localEulerAngles;
			 v3.x = 400;
			 BnTail3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak787")
			{
			 Vector3 v3 = BnTail3d.transform.localEulerAngles;
			 v3.x = 388;
			 BnTail3d.transform.localEulerAngles = v3;
			}	
			if (AnaMenu.UcakTipi=="Ucak737")
			{	
			 Vector3 v3 = BnTail3d.transform.localEulerAngles;
			 v3.x = 80;
			 BnTail3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak747")
			{
			 Vector3 v3 = BnTail3d.transform.localEulerAngles;
			 v3.x = 315;
			 BnTail3d.transform.localEulerAngles = v3;
			 v3 = BnTail3d.transform.localEulerAngles;
			 v3.y = 0;
			 BnTail3d.transform.localEulerAngles = v3;
			 v3 = BnTail3d.transform.localEulerAngles;
			 v3.z = 0;
			 BnTail3d.transform.localEulerAngles = v3;
			}
			// The A380 pose is specific to this switch, while the F16, MD11 and Crj1000 poses
			// match the landing switch.
			if (AnaMenu.UcakTipi == "UcakA380")
				BnTail3d.transform.localEulerAngles = new Vector3(352.8f, 238.15f, 168.59f);
			if (AnaMenu.UcakTipi == "UcakF16")	BnTail3d.transform.localEulerAngles = new Vector3(421.41f, 255.68f, 73.79f);
			if (AnaMenu.UcakTipi=="UcakMD11")	BnTail3d.transform.localEulerAngles = new Vector3(85, 0, 0);
			if (AnaMenu.UcakTipi=="UcakCrj1000")	BnTail3d.transform.localEulerAngles = new Vector3(0, 40, 0);

			UcakModel.SendMessage("SesDugmeSesiNormal");
			if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Kuyruk isiklari:\n ACIK"; else InfoYazi.text = "Tail lights:\n ON";
			// Both tail lights change together, so they are never left in different states by this
			// method.
			TailLIsik.enabled = true;
			TailRIsik.enabled = true;
		  
			yield return new WaitForSeconds(3);InfoYazi.text = string.Empty;
		}
		else  //kapatıyor Tail
		{
			Ucak.IsikTail=false;
			if (AnaMenu.UcakTipi=="UcakA400M")
			{
			 Vector3 v3 = BnTail3d.transform.localEulerAngles;
			 v3.x = 330;
			 BnTail3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak787")
			{
			 Vector3 v3 = BnTail3d.transform.localEulerAngles;
			 v3.x = 388-72.5f;
			 BnTail3d.transform.localEulerAngles = v3;
			}	
			if (AnaMenu.UcakTipi=="Ucak737")
			{	
			 Vector3 v3 = BnTail3d.transform.localEulerAngles;
			 v3.x = 0;
			 BnTail3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak747")
			{
			 Vector3 v3 = BnTail3d.transform.localEulerAngles;
			 v3.x = -180;
			 BnTail3d.transform.localEulerAngles = v3;
			 v3 = BnTail3d.transform.localEulerAngles;
			 v3.y = 180;
			 BnTail3d.transform.localEulerAngles = v3;
			 v3 = BnTail3d.transform.localEulerAngles;
			 v3.z = 180;
			 BnTail3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="UcakA380")	BnTail3d.transform.localEulerAngles = new Vector3(351.81f, 126.96f, 190.71f);
			if (AnaMenu.UcakTipi=="UcakF16")	BnTail3d.transform.localEulerAngles = new Vector3(296.46f, 285.69f, 72.57f);
			if (AnaMenu.UcakTipi=="UcakMD11")	BnTail3d.transform.localEulerAngles = new Vector3(0, 0, 0);
			if (AnaMenu.UcakTipi=="UcakCrj1000")	BnTail3d.transform.localEulerAngles = new Vector3(0, -40, 0);

			UcakModel.SendMessage("SesDugmeSesiNormal");
			if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Kuyruk isiklari:\n KAPALI"; else InfoYazi.text = "Tail lights:\n OFF";
			TailLIsik.enabled = false;
			TailRIsik.enabled = false;
			yield return new WaitForSeconds(3);InfoYazi.text = string.Empty;
		}
	}
	//Wings Lights Closing and Opening
	public virtual IEnumerator Wings()
	{
		// Follows the same pattern as Landing, using the wing model and both wing lights.
		if (Ucak.IsikWings==false) 
		{
			Ucak.IsikWings=true;
			if (AnaMenu.UcakTipi=="UcakA400M")
			{
			 Vector3 v3 = BnWings3d.transform.localEulerAngles;
			 v3.x = 400;
			 BnWings3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak787")
			{
			 Vector3 v3 = BnWings3d.transform.localEulerAngles;
			 v3.x = 388;
			 BnWings3d.transform.localEulerAngles = v3;
			}	
			if (AnaMenu.UcakTipi=="Ucak737")
			{	
			 Vector3 v3 = BnWings3d.transform.localEulerAngles;
			 v3.x = 80;
			 BnWings3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak747")
			{
			 Vector3 v3 = BnWings3d.transform.localEulerAngles;
			 v3.x = 315;
			 BnWings3d.transform.localEulerAngles = v3;
			 v3 = BnWings3d.transform.localEulerAngles;
			 v3.y = 0;
			 BnWings3d.transform.localEulerAngles = v3;
			 v3 = BnWings3d.transform.localEulerAngles;
			 v3.z = 0;
			 BnWings3d.transform.localEulerAngles = v3;
			}
			// The A380 on and off angles here are specific to the wing switch.
			if (AnaMenu.UcakTipi=="UcakA380")	BnWings3d.transform.localEulerAngles = new Vector3(353.86f, 243.3f, 168);
			if (AnaMenu.UcakTipi=="UcakF16")	BnWings3d.transform.localEulerAngles = new Vector3(421.41f, 255.68f, 73.79f);
			if (AnaMenu.UcakTipi=="UcakMD11")	BnWings3d.transform.localEulerAngles = new Vector3(85, 0, 0);
			if (AnaMenu.UcakTipi=="UcakCrj1000")	BnWings3d.transform.localEulerAngles = new Vector3(0, 40, 0);

			UcakModel.SendMessage("SesDugmeSesiNormal");
			if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Kanat isiklari:\n ACIK"; else InfoYazi.text = "Wing lights:\n ON";
			// Both wing lights change together.
			WingLIsik.enabled = true;
			WingRIsik.enabled = true;
			yield return new WaitForSeconds(3);InfoYazi.text = string.Empty;
		}
		else  //kapatıyor
		{
			Ucak.IsikWings=false;
			if (AnaMenu.UcakTipi=="UcakA400M")
			{
			 Vector3 v3 = BnWings3d.transform.localEulerAngles;
			 v3.x = 330;
			 BnWings3d.transform.localEulerAngles = v3;
			}
				
			if (AnaMenu.UcakTipi=="Ucak787")
			{
			 Vector3 v3 = BnWings3d.transform.localEulerAngles;
			 v3.x = 388-72.5f;
			 BnWings3d.transform.localEulerAngles = v3;
			}
					
			if (AnaMenu.UcakTipi=="Ucak737")
			{	
			 Vector3 v3 = BnWings3d.transform.localEulerAngles;
			 v3.x = 0;
			 BnWings3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak747")
			{
			 Vector3 v3 = BnWings3d.transform.localEulerAngles;
			 v3.x = -180;
			 BnWings3d.transform.localEulerAngles = v3;
			 v3 = BnWings3d.transform.localEulerAngles;
			 v3.y = 180;
			 BnWings3d.transform.localEulerAngles = v3;
			 v3 = BnWings3d.transform.localEulerAngles;
			 v3.z = 180;
			 BnWings3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="UcakA380")	BnWings3d.transform.localEulerAngles = new Vector3(352.78f, 121.92f, 191.39f);
			if (AnaMenu.UcakTipi=="UcakF16")	BnWings3d.transform.localEulerAngles = new Vector3(296.46f, 285.69f, 72.57f);
			if (AnaMenu.UcakTipi=="UcakMD11")	BnWings3d.transform.localEulerAngles = new Vector3(0, 0, 0);
			if (AnaMenu.UcakTipi=="UcakCrj1000")	BnWings3d.transform.localEulerAngles = new Vector3(0, -40, 0);

			UcakModel.SendMessage("SesDugmeSesiNormal");
			if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Kanat isiklari:\n KAPALI"; else InfoYazi.text = "Wing lights:\n OFF";
			WingLIsik.enabled = false;
			WingRIsik.enabled = false;
			yield return new WaitForSeconds(3);InfoYazi.text = string.Empty;
		}
	}
	//Cockpit Lights Closing and Opening
	public virtual void Cockpit()
	{
		// Unlike the other light toggles, this one shows no status text and has no wait. The light
		// changes before the model is posed.
		if (Ucak.IsikCockpit==false) 
		{
			Ucak.IsikCockpit=true;
			// The cockpit light is enabled before any per-type branch, so it turns on even for a
			// type that has no branch here.
			CockpitIsik.enabled = true;
			if (AnaMenu.UcakTipi=="UcakA400M")
			{
			 Vector3 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.x = 400;
			 BnCockpit3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak787")
			{
			 Vector3 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.x = 388;
			 BnCockpit3d.transform.localEulerAngles = v3;
			}	
			if (AnaMenu.UcakTipi=="Ucak737")
			{	
			 Vector3 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.x = 80;
			 BnCockpit3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak747")
			{
			 Vector3 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.x = 315;
			 BnCockpit3d.transform.localEulerAngles = v3;
			 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.y = 0;
			 BnCockpit3d.transform.localEulerAngles = v3;
			 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.z = 0;
			 BnCockpit3d.transform.localEulerAngles = v3;
			}
	
			if (AnaMenu.UcakTipi=="UcakA380")
			{
			 // The A380 and F16 cockpit poses are written axis by axis, unlike the single
			 // full-vector writes that the other switches use for those types.
			 Vector3 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.x = 346.4f;
			 BnCockpit3d.transform.localEulerAngles = v3;
			 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.y = 231.66f;
			 BnCockpit3d.transform.localEulerAngles = v3;
			 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.z= 173.68f;
			 BnCockpit3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="UcakF16")
			{
			 Vector3 v3 = BnCockpit3d.transform.localEulerAngles;
			 // 404.9 acts as 44.9 degrees on X once Unity normalises the stored rotation.
			 v3.x = 404.9f;
			 BnCockpit3d.transform.localEulerAngles = v3;
			 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.y = 115.16f;
			 BnCockpit3d.transform.localEulerAngles = v3;
			 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.z= 303.64f;
			 BnCockpit3d.transform.localEulerAngles = v3;
			}
			
			if (AnaMenu.UcakTipi=="UcakMD11")	BnCockpit3d.transform.localEulerAngles = new Vector3(85, 0, 0);
			if (AnaMenu.UcakTipi=="UcakCrj1000")	BnCockpit3d.transform.localEulerAngles = new Vector3(0, 40, 0);
				

			// Only the click sound follows; no text is set or cleared.
			UcakModel.SendMessage("SesDugmeSesiNormal");
			
		}
		else  //kapatıyor
		{
			Ucak.IsikCockpit=false;
			// The light turns off first, then the model takes its per-type off pose.
			CockpitIsik.enabled = false;
			if (AnaMenu.UcakTipi=="UcakA400M")
			{
			 Vector3 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.x = 330;
			 BnCockpit3d.transform.localEulerAngles = v3;
			}
				
			if (AnaMenu.UcakTipi=="Ucak787")
			{
			 Vector3 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.x = 388-72.5f;
			 BnCockpit3d.transform.localEulerAngles = v3;
			}
					
			if (AnaMenu.UcakTipi=="Ucak737")
			{	
			 Vector3 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.x = 0;
			 BnCockpit3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak747")
			{
			 Vector3 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.x = -180;
			 BnCockpit3d.transform.localEulerAngles = v3;
			 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.y = 180;
			 BnCockpit3d.transform.localEulerAngles = v3;
			 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.z = 180;
			 BnCockpit3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="UcakA380")
			{
			 Vector3 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.x = 356.63f;
			 BnCockpit3d.transform.localEulerAngles = v3;
			 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.y = 129.17f;
			 BnCockpit3d.transform.localEulerAngles = v3;
			 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.z= 194.59f;
			 BnCockpit3d.transform.localEulerAngles = v3;
			}
				
			if (AnaMenu.UcakTipi=="UcakF16")
			{
			 Vector3 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.x = 316.87f;
			 BnCockpit3d.transform.localEulerAngles = v3;
			 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.y = 66.44f;
			 BnCockpit3d.transform.localEulerAngles = v3;
			 v3 = BnCockpit3d.transform.localEulerAngles;
			 v3.z= 302.52f;
			 BnCockpit3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="UcakMD11")	BnCockpit3d.transform.localEulerAngles = new Vector3(0, 0, 0);
			if (AnaMenu.UcakTipi=="UcakCrj1000")	BnCockpit3d.transform.localEulerAngles = new Vector3(0, -40, 0);
			
			UcakModel.SendMessage("SesDugmeSesiNormal");
				
		}
	}
	//Cabin Lights
	public virtual IEnumerator Cabin()
	{
		// Only the flag, the model and the text change here; no Light component is switched for
		// the cabin.
		if (Ucak.IsikCabin==false)
		{
			Ucak.IsikCabin=true;
			if (AnaMenu.UcakTipi=="UcakA400M")
			{
			 Vector3 v3 = BnCabin3d.transform.localEulerAngles;
			 // On the A400M, y is set before x. A later read sees Unity's re-derived angles, so
			 // swapping these two steps could change the pose.
			 v3.y = 290;
			 BnCabin3d.transform.localEulerAngles = v3;
			 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.x = 330;
			 BnCabin3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak787")
			{
			 Vector3 v3 = BnCabin3d.transform.localEulerAngles;
			 // −38.7 acts as 321.3 degrees on X; the off branch uses 30.2, which is 69 degrees
			 // away.
			 v3.x = -38.7f;
			 BnCabin3d.transform.localEulerAngles = v3;
			 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.y = 287;
			 BnCabin3d.transform.localEulerAngles = v3;
			 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.z= 70;
			 BnCabin3d.transform.localEulerAngles = v3;
			}	
			if (AnaMenu.UcakTipi=="Ucak737")
			{	
			 Vector3 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.x = 80;
			 BnCabin3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak747")
			{
			 Vector3 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.x = 315;
			 BnCabin3d.transform.localEulerAngles = v3;
			 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.y = 0;
			 BnCabin3d.transform.localEulerAngles = v3;
			 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.z= 0;
			 BnCabin3d.transform.localEulerAngles = v3;
			}
			// This method has no branch for UcakF16, so on that type the model stays put while the
			// flag and text still change.
			if (AnaMenu.UcakTipi=="UcakA380")	BnCabin3d.transform.localEulerAngles = new Vector3(380, 0, 0);
			if (AnaMenu.UcakTipi=="UcakMD11")	BnCabin3d.transform.localEulerAngles = new Vector3(85, 0, 0);
			if (AnaMenu.UcakTipi=="UcakCrj1000")	BnCabin3d.transform.localEulerAngles = new Vector3(40, 0, 0);

			UcakModel.SendMessage("SesDugmeSesiNormal");
			if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Kabin Isiklari\nACIK"; else InfoYazi.text = "Cabin Lights\nON";
			// The text clears after 3 seconds, as in the other timed toggles.
			yield return new WaitForSeconds(3);InfoYazi.text = string.Empty;
		}
		else  //OFF
		{
			Ucak.IsikCabin=false;
			if (AnaMenu.UcakTipi=="UcakA400M")
			{
			 Vector3 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.y = 253;
			 BnCabin3d.transform.localEulerAngles = v3;
			 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.x = 32.5f;
			 BnCabin3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak787")
			{
			 Vector3 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.x = 30.2f;
			 BnCabin3d.transform.localEulerAngles = v3;
			 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.y = 287-27.5f;
			 BnCabin3d.transform.localEulerAngles = v3;
			 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.z= 70;
			 BnCabin3d.transform.localEulerAngles = v3;
			}
				
			if (AnaMenu.UcakTipi=="Ucak737")
			{	
			 Vector3 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.x = 00;
			 BnCabin3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak747")
			{
			 Vector3 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.x = -180;
			 BnCabin3d.transform.localEulerAngles = v3;
			 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.y = 180;
			 BnCabin3d.transform.localEulerAngles = v3;
			 v3 = BnCabin3d.transform.localEulerAngles;
			 v3.z= 180;
			 BnCabin3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="UcakA380")	BnCabin3d.transform.localEulerAngles = new Vector3(315.72f, 0, 0);
			if (AnaMenu.UcakTipi=="UcakMD11")	BnCabin3d.transform.localEulerAngles = new Vector3(0, 0, 0);
			if (AnaMenu.UcakTipi=="UcakCrj1000")	BnCabin3d.transform.localEulerAngles = new Vector3(-40, 0, 0);

			UcakModel.SendMessage("SesDugmeSesiNormal");
			if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Kabin Isiklari\nKAPALI"; else InfoYazi.text = "Cabin Lights\nOFF";
			yield return new WaitForSeconds(3);InfoYazi.text = string.Empty;
		}
	}
	//Anticolission Lights
	public virtual IEnumerator Beacon()
	{
		// Only the flag and the model change when turning on; the actual lights are flashed by
		// Update while Ucak.IsikBeacon is true.
		if (Ucak.IsikBeacon==false)
		{
			// Setting this flag is what starts the counter in Update on the next frame.
			Ucak.IsikBeacon=true;
			if (AnaMenu.UcakTipi=="UcakA400M")
			{
			 Vector3 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.x = 332;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.y = 290;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak787")
			{
			 Vector3 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.x = -38.7f;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.y = 287;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.z= 70;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			}	
			if (AnaMenu.UcakTipi=="Ucak737")
			{	
			 Vector3 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.x = 80;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak747")
			{
			 Vector3 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.x = 315;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.y = 0;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.z= 0;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="UcakA380")	BnBeaNav3d.transform.localEulerAngles = new Vector3(380, 0, 0);
			if (AnaMenu.UcakTipi=="UcakF16")	BnBeaNav3d.transform.localEulerAngles = new Vector3(399.5f, 111, 301.11f);
			if (AnaMenu.UcakTipi=="UcakMD11")	BnBeaNav3d.transform.localEulerAngles = new Vector3(85, 0, 0);
			if (AnaMenu.UcakTipi=="UcakCrj1000")	BnBeaNav3d.transform.localEulerAngles = new Vector3(40, 0, 0);

			UcakModel.SendMessage("SesDugmeSesiNormal");
			if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Navigasyon ve Isaret Lambasi\nACIK"; else InfoYazi.text = "Navigation and Beacon Lights\nON";
			// The text clears after 3 seconds; the flashing carries on in Update.
			yield return new WaitForSeconds(3);
			InfoYazi.text = string.Empty;
		}
		else //off
		{
			// Clearing the flag stops the counter in Update straight away, so the lights freeze in
			// whatever band they were in until the delayed shutdown below.
			Ucak.IsikBeacon=false;
			if (AnaMenu.UcakTipi=="UcakA400M")
			{
			 Vector3 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.x = 30;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.y = 254;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak787")
			{
			 Vector3 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.x = 30.2f;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			 v3 = BnBeaNav3d.transform.localEulerAngles;
			 // 287 − 27.5 = 259.5, the same off angle that the cabin switch uses on the 787.
			 v3.y = 287-27.5f;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.z= 70;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			}	
			if (AnaMenu.UcakTipi=="Ucak737")
			{
			 Vector3 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.x = 0;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="Ucak747")
			{
			 Vector3 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.x = -180;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.y = 180;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			 v3 = BnBeaNav3d.transform.localEulerAngles;
			 v3.z= 180;
			 BnBeaNav3d.transform.localEulerAngles = v3;
			}
			if (AnaMenu.UcakTipi=="UcakA380")	BnBeaNav3d.transform.localEulerAngles = new Vector3(315.72f, 0, 0);
			if (AnaMenu.UcakTipi=="UcakF16")	BnBeaNav3d.transform.localEulerAngles = new Vector3(315.2f, 64.5f, 304.13f);
			if (AnaMenu.UcakTipi=="UcakMD11")	BnBeaNav3d.transform.localEulerAngles = new Vector3(0, 0, 0);
			if (AnaMenu.UcakTipi=="UcakCrj1000")	BnBeaNav3d.transform.localEulerAngles = new Vector3(-40, 0, 0);

			UcakModel.SendMessage("SesDugmeSesiNormal");
			if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Navigasyon ve Isaret Lambasi\nKAPALI"; else InfoYazi.text = "Navigation and Beacon Lights\nOFF";
			yield return new WaitForSeconds(3);
			InfoYazi.text = string.Empty;
			
			// One more second after the text clears, 4 in total, the four lights are switched off.
			// If the beacon is turned on again within those 4 seconds, this still switches them
			// off, and Update re-lights them only when the counter next reaches a band that turns
			// them on.
			yield return new WaitForSeconds(1);
			BeaconLightUst.enabled = false;
			BeaconLightAlt.enabled = false;
			NavLightSol.enabled = false;
			NavLightSag.enabled = false;
			
		}
	}
	//Hydraulics Rudder Lock
	public virtual IEnumerator HydRudder()
	{
		
		// Toggles the static RudderValve on this class rather than a flag on Ucak.
		if (RudderValve==false)
		{
		RudderValve=true;
		if (AnaMenu.UcakTipi=="UcakA400M")
				{
				 Vector3 v3 = BnRudder3d.transform.localEulerAngles;
				 v3.z = 57;
				 BnRudder3d.transform.localEulerAngles = v3;
				}
			if (AnaMenu.UcakTipi=="Ucak787")
				{
				 Vector3 v3 = BnRudder3d.transform.localEulerAngles;
				 v3.x = 388;
				 BnRudder3d.transform.localEulerAngles = v3;
				}	
			if (AnaMenu.UcakTipi=="Ucak737")
				{	
				 Vector3 v3 = BnRudder3d.transform.localEulerAngles;
				 v3.x = 18;
				 BnRudder3d.transform.localEulerAngles = v3;
				 v3 = BnRudder3d.transform.localEulerAngles;
				 v3.y = 3;
				 BnRudder3d.transform.localEulerAngles = v3;
				 v3 = BnRudder3d.transform.localEulerAngles;
				 v3.z = 171;
				 BnRudder3d.transform.localEulerAngles = v3;
				}
			if (AnaMenu.UcakTipi=="Ucak747")
				{
				 // On the 747 this switch is moved, not rotated: the local position shifts on Y
				 // and Z. The off branch restores slightly different Y and Z values.
				 Vector3 v3 = BnRudder3d.transform.localPosition;
				 v3.y = 0.16655f;
				 BnRudder3d.transform.localPosition = v3;
				 v3 = BnRudder3d.transform.localPosition;
				 v3.z = 0.04494f;
				 BnRudder3d.transform.localPosition = v3;
				}
			if (AnaMenu.UcakTipi=="UcakA380") BnRudder3d.transform.localEulerAngles = new Vector3(380, 0, 0);
			// −360 on Y and Z act as 0, so this is a rotation about X alone.
			if (AnaMenu.UcakTipi=="UcakF16")	BnRudder3d.transform.localEulerAngles = new Vector3(353.54f, -360, -360);
			// Setting 180 on both Y and Z makes a half turn about X, added to the 30 degrees on X.
			if (AnaMenu.UcakTipi=="UcakMD11") BnRudder3d.transform.localEulerAngles = new Vector3(30, 180, 180);
			if (AnaMenu.UcakTipi=="UcakCrj1000")
				{
				 // On the Crj1000 only the Y of the local position changes: −0.00252 when on and
				 // 0.00159 when off.
				 Vector3 v3 = BnRudder3d.transform.localPosition;
				 v3.y = -0.00252f;
				 BnRudder3d.transform.localPosition = v3;
				}
				
				
		UcakModel.SendMessage("SesDugmeSesiNormal");
		// RotaHidroligiC is sent only when turning on; turning off sends just the click sound.
		UcakModel.SendMessage("RotaHidroligiC");
		if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Rota Dumeni Hidrolik Sistemi\nACIK"; else InfoYazi.text = "Rudder Hyudaulics Systems\nON";
		yield return new WaitForSeconds(3);
		InfoYazi.text = string.Empty;
		}
		else //off
		{
		// The off branch uses each type's off pose and tells UcakModel nothing beyond the click
		// sound.
		RudderValve=false;
		if (AnaMenu.UcakTipi=="UcakA400M")
				{
				 Vector3 v3 = BnRudder3d.transform.localEulerAngles;
				 v3.z = 121;
				 BnRudder3d.transform.localEulerAngles = v3;
				}
			if (AnaMenu.UcakTipi=="Ucak787")
				{
				 Vector3 v3 = BnRudder3d.transform.localEulerAngles;
				 v3.x = 388-72.5f;
				 BnRudder3d.transform.localEulerAngles = v3;
				}	
			if (AnaMenu.UcakTipi=="Ucak737")
				{	
				 Vector3 v3 = BnRudder3d.transform.localEulerAngles;
				 v3.x = 18;
				 BnRudder3d.transform.localEulerAngles = v3;
				 v3 = BnRudder3d.transform.localEulerAngles;
				 v3.y = 0;
				 BnRudder3d.transform.localEulerAngles = v3;
				 v3 = BnRudder3d.transform.localEulerAngles;
				 v3.z = 12.6f;
				 BnRudder3d.transform.localEulerAngles = v3;
				}
			if (AnaMenu.UcakTipi=="Ucak747")
				{
				 Vector3 v3 = BnRudder3d.transform.localPosition;
				 v3.y = 0.1649989f;
				 BnRudder3d.transform.localPosition = v3;
				 v3 = BnRudder3d.transform.localPosition;
				 v3.z = 0.05264932f;
				 BnRudder3d.transform.localPosition = v3;
				}
			if (AnaMenu.UcakTipi=="UcakA380") BnRudder3d.transform.localEulerAngles = new Vector3(315.72f, 0, 0);
			if (AnaMenu.UcakTipi=="UcakF16")	BnRudder3d.transform.localEulerAngles = new Vector3(288.37f, -180, -180);
			if (AnaMenu.UcakTipi=="UcakMD11") BnRudder3d.transform.localEulerAngles = new Vector3(0, 0, 0);
			if (AnaMenu.UcakTipi=="UcakCrj1000")
				{
				 Vector3 v3 = BnRudder3d.transform.localPosition;
				 v3.y = 0.00159f;
				 BnRudder3d.transform.localPosition = v3; 
				}
				
		UcakModel.SendMessage("SesDugmeSesiNormal");
		if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Rota Dumeni Hidrolik Sistemi\nKAPALI"; else InfoYazi.text = "Rudder Hyudaulics Systems\nOFF";
		yield return new WaitForSeconds(3);
		InfoYazi.text = string.Empty;
		}
	}
	//Hydraulics Elevator Lock
	public virtual IEnumerator HydElevator()
	{
		// Uses the same poses as HydRudder for every type, except that the Crj1000 off position
		// here is 0.0016 instead of 0.00159.
		if (ElevatorValve==false)
		{
		 ElevatorValve=true;
		if (AnaMenu.UcakTipi=="UcakA400M")
				{
				 Vector3 v3 = BnElevator3d.transform.localEulerAngles;
				 v3.z = 57;
				 BnElevator3d.transform.localEulerAngles = v3;
				}
			if (AnaMenu.UcakTipi=="Ucak787")
				{
				 Vector3 v3 = BnElevator3d.transform.localEulerAngles;
				 v3.x = 388;
				 BnElevator3d.transform.localEulerAngles = v3;
				}	
			if (AnaMenu.UcakTipi=="Ucak737")
				{	
				 Vector3 v3 = BnElevator3d.transform.localEulerAngles;
				 v3.x = 18;
				 BnElevator3d.transform.localEulerAngles = v3;
				 v3 = BnElevator3d.transform.localEulerAngles;
				 v3.y = 3;
				 BnElevator3d.transform.localEulerAngles = v3;
				 v3 = BnElevator3d.transform.localEulerAngles;
				 v3.z = 171;
				 BnElevator3d.transform.localEulerAngles = v3;
				}
			if (AnaMenu.UcakTipi=="Ucak747")
				{
				 Vector3 v3 = BnElevator3d.transform.localPosition;
				 v3.y = 0.16655f;
				 BnElevator3d.transform.localPosition = v3;
				 v3 = BnElevator3d.transform.localPosition;
				 v3.z = 0.04494f;
				 BnElevator3d.transform.localPosition = v3;
				}
			if (AnaMenu.UcakTipi=="UcakA380") BnElevator3d.transform.localEulerAngles = new Vector3(380, 0, 0);
			if (AnaMenu.UcakTipi=="UcakF16") BnElevator3d.transform.localEulerAngles = new Vector3(353.54f, -360, -360);		
			if (AnaMenu.UcakTipi=="UcakMD11") BnElevator3d.transform.localEulerAngles = new Vector3(30, 180, 180);
			if (AnaMenu.UcakTipi=="UcakCrj1000")
				{
				 Vector3 v3 = BnElevator3d.transform.localPosition;
				 v3.y = -0.00252f;
				 BnElevator3d.transform.localPosition = v3;
				}
				
		UcakModel.SendMessage("SesDugmeSesiNormal");
		// IrtifaHidroligiC is sent only when the elevator hydraulics are turned on.
		UcakModel.SendMessage("IrtifaHidroligiC");
		if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Irtifa Dumeni Hidrolik Sistemi\nACIK"; else InfoYazi.text = "Elevator Hyudaulics Systems\nON";
		yield return new WaitForSeconds(3);
		InfoYazi.text = string.Empty;
		}
		else //off
		{
		// Turning off sends only the click sound and the OFF text.
		ElevatorValve=false;
		if (AnaMenu.UcakTipi=="UcakA400M")
				{
				 Vector3 v3 = BnElevator3d.transform.localEulerAngles;
				 v3.z = 121;
				 BnElevator3d.transform.localEulerAngles = v3;
				}
			if (AnaMenu.UcakTipi=="Ucak787")
				{
				 Vector3 v3 = BnElevator3d.transform.localEulerAngles;
				 v3.x = 388-72.5f;
				 BnElevator3d.transform.localEulerAngles = v3;
				}	
			if (AnaMenu.UcakTipi=="Ucak737")
				{	
				 Vector3 v3 = BnElevator3d.transform.localEulerAngles;
				 v3.x = 18;
				 BnElevator3d.transform.localEulerAngles = v3;
				 v3 = BnElevator3d.transform.localEulerAngles;
				 v3.y = 0;
				 BnElevator3d.transform.localEulerAngles = v3;
				 v3 = BnElevator3d.transform.localEulerAngles;
				 v3.z = 12.6f;
				 BnElevator3d.transform.localEulerAngles = v3;
				}
			if (AnaMenu.UcakTipi=="Ucak747")
				{
				 Vector3 v3 = BnElevator3d.transform.localPosition;
				 v3.y = 0.1649989f;
				 BnElevator3d.transform.localPosition = v3;
				 v3 = BnElevator3d.transform.localPosition;
				 v3.z = 0.05264932f;
				 BnElevator3d.transform.localPosition = v3;
				}
			if (AnaMenu.UcakTipi=="UcakA380") BnElevator3d.transform.localEulerAngles = new Vector3(315.72f, 0, 0);
			if (AnaMenu.UcakTipi=="UcakF16") BnElevator3d.transform.localEulerAngles = new Vector3(288.37f, -180, -180);		
			if (AnaMenu.UcakTipi=="UcakMD11") BnElevator3d.transform.localEulerAngles = new Vector3(0, 0, 0);
			if (AnaMenu.UcakTipi=="UcakCrj1000")
				{
				 Vector3 v3 = BnElevator3d.transform.localPosition;
				 v3.y = 0.0016f;
				 BnElevator3d.transform.localPosition = v3;
				}
				 
		UcakModel.SendMessage("SesDugmeSesiNormal");
		if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Irtifa Dumeni Hidrolik Sistemi\nKAPALI"; else InfoYazi.text = "Elevator Hyudaulics Systems\nOFF";
		yield return new WaitForSeconds(3);
		InfoYazi.text = string.Empty;
		}
	}
	// Cockpit Door Lock
	public virtual IEnumerator CockpitDoorLock()
	{
		// Every type here gets a full angle triple, so the door pose does not depend on the
		// model's previous rotation.
		if (CockpitDoor==false)
		{
		CockpitDoor=true;
		if (AnaMenu.UcakTipi=="UcakA400M")
			BnCockpitDoor3d.transform.localEulerAngles = new Vector3(22,0,118);
		if (AnaMenu.UcakTipi=="Ucak787")
			BnCockpitDoor3d.transform.localEulerAngles = new Vector3(10.7f,316,170);	
		if (AnaMenu.UcakTipi=="Ucak737")
			BnCockpitDoor3d.transform.localEulerAngles = new Vector3(16.8f,265,434);
		if (AnaMenu.UcakTipi=="Ucak747")
			BnCockpitDoor3d.transform.localEulerAngles = new Vector3(394,265,82.1f);
		if (AnaMenu.UcakTipi=="UcakA380")
			BnCockpitDoor3d.transform.localEulerAngles = new Vector3(352.19f,232.19f,170);
		if (AnaMenu.UcakTipi=="UcakF16")
			BnCockpitDoor3d.transform.localEulerAngles = new Vector3(-12.84f,275.99f,64.71f);
		if (AnaMenu.UcakTipi=="UcakMD11")	BnCockpitDoor3d.transform.localEulerAngles = new Vector3(0, 0, -80);
		if (AnaMenu.UcakTipi=="UcakCrj1000")	BnCockpitDoor3d.transform.localEulerAngles = new Vector3(0, 0, -40);
				
				
		UcakModel.SendMessage("SesDugmeSesiNormal");
		if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Kokpit Kapısı\nKILITLENDI"; else InfoYazi.text = "Cockpit Door\nLOCKED";
		yield return new WaitForSeconds(3);
		InfoYazi.text = string.Empty;
		}
		else //off
		{
		// Unlocking restores each type's unlocked pose and shows the UNLOCKED text for 3 seconds.
		CockpitDoor=false;
		if (AnaMenu.UcakTipi=="UcakA400M")
			BnCockpitDoor3d.transform.localEulerAngles = new Vector3(22,0,240);
		if (AnaMenu.UcakTipi=="Ucak787")
			BnCockpitDoor3d.transform.localEulerAngles = new Vector3(12.2f,35.5f,188.6f);	
		if (AnaMenu.UcakTipi=="Ucak737")
			BnCockpitDoor3d.transform.localEulerAngles = new Vector3(29.3f,98.6f,287);
		if (AnaMenu.UcakTipi=="Ucak747")
			BnCockpitDoor3d.transform.localEulerAngles = new Vector3(318,275.7f,81.3f);
		if (AnaMenu.UcakTipi=="UcakA380")
			BnCockpitDoor3d.transform.localEulerAngles = new Vector3(352.3f,127.17f,190);
		if (AnaMenu.UcakTipi=="UcakF16")
			BnCockpitDoor3d.transform.localEulerAngles = new Vector3(65.38f,181.56f,1.42f);
		if (AnaMenu.UcakTipi=="UcakMD11")	BnCockpitDoor3d.transform.localEulerAngles = new Vector3(0, 0, 0);
		if (AnaMenu.UcakTipi=="UcakCrj1000")	BnCockpitDoor3d.transform.localEulerAngles = new Vector3(0, 0, 40);

		UcakModel.SendMessage("SesDugmeSesiNormal");
		if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Kokpit Kapısı\nACILDI"; else InfoYazi.text = "Cockpit Door\nUNLOCKED";
		yield return new WaitForSeconds(3);
		InfoYazi.text = string.Empty;
		}
	}
	//Fire Alarm Valves
	public virtual void FFireAlarm1()
	{
		// A plain method: it poses the model, plays the click and, when turning on, checks the
		// combined alarm condition in the same frame.
		if (FireAlarm1==false)
		{
		FireAlarm1=true;
		if (AnaMenu.UcakTipi=="UcakA400M")
				{
				 Vector3 v3 = BnFireAlarm13d.transform.localEulerAngles;
				 v3.z = 65;
				 BnFireAlarm13d.transform.localEulerAngles = v3;
				}
		if (AnaMenu.UcakTipi=="Ucak787")
				BnFireAlarm13d.transform.localEulerAngles = new Vector3(-13.3f,148.8f,188.2f);
		if (AnaMenu.UcakTipi=="Ucak737")
				BnFireAlarm13d.transform.localEulerAngles = new Vector3(-16.3f,197.1f,-5.1f);
		if (AnaMenu.UcakTipi=="Ucak747")
				BnFireAlarm13d.transform.localEulerAngles = new Vector3(370.8f,-24.6f,-4.9f);
		if (AnaMenu.UcakTipi=="UcakA380")
				BnFireAlarm13d.transform.localEulerAngles = new Vector3(372.07f,345.32f,176.86f);
		// These angles wrap: 400 acts as 40 and 450 acts as 90. There is no F16 branch in either
		// alarm method.
		if (AnaMenu.UcakTipi=="UcakMD11")	BnFireAlarm13d.transform.localEulerAngles = new Vector3(400, 270, 450);
		if (AnaMenu.UcakTipi=="UcakCrj1000")	BnFireAlarm13d.transform.localEulerAngles = new Vector3(0, 0, -40);


		UcakModel.SendMessage("SesDugmeSesiNormal");
		// The check runs only when an alarm is turned on, and it needs the other alarm's static
		// flag to be on as well.
		YanginAlarmiDenetle();
		}
		else //off
		{
		// Turning off does not clear any alarm text or sound that YanginAlarmiDenetle started.
		FireAlarm1=false;
		if (AnaMenu.UcakTipi=="UcakA400M")
				{
				 Vector3 v3 = BnFireAlarm13d.transform.localEulerAngles;
				 v3.z = 240;
				 BnFireAlarm13d.transform.localEulerAngles = v3;
				}
		if (AnaMenu.UcakTipi=="Ucak787")
				BnFireAlarm13d.transform.localEulerAngles = new Vector3(11.8f,331.8f,173.7f);
		if (AnaMenu.UcakTipi=="Ucak737")
				BnFireAlarm13d.transform.localEulerAngles = new Vector3(12.3f,46.1f,12.5f);
		if (AnaMenu.UcakTipi=="Ucak747")	
				BnFireAlarm13d.transform.localEulerAngles = new Vector3(353.4f,237,350);
		if (AnaMenu.UcakTipi=="UcakA380")
				BnFireAlarm13d.transform.localEulerAngles = new Vector3(352.91f,124.2f,190.28f);
		if (AnaMenu.UcakTipi=="UcakMD11")	BnFireAlarm13d.transform.localEulerAngles = new Vector3(313, 90, 270);
		if (AnaMenu.UcakTipi=="UcakCrj1000")	BnFireAlarm13d.transform.localEulerAngles = new Vector3(0, 0, 40);
		
		UcakModel.SendMessage("SesDugmeSesiNormal");
		}
	}
	public virtual void FFireAlarm2()
	{
		// Mirrors FFireAlarm1, using the second model and the FireAlarm2 flag.
		if (FireAlarm2==false)
		{
		FireAlarm2=true;
		if (AnaMenu.UcakTipi=="UcakA400M")
				{
				 Vector3 v3 = BnFireAlarm23d.transform.localEulerAngles;
				 v3.z = 300;
				 BnFireAlarm23d.transform.localEulerAngles = v3;
				}
		if (AnaMenu.UcakTipi=="Ucak787")
				BnFireAlarm23d.transform.localEulerAngles = new Vector3(-10.2f,220.1f,171);
		if (AnaMenu.UcakTipi=="Ucak737")
				BnFireAlarm23d.transform.localEulerAngles = new Vector3(-17.1f,167,363);
		if (AnaMenu.UcakTipi=="Ucak747")	
				BnFireAlarm23d.transform.localEulerAngles = new Vector3(370.9f,-23.2f,-4.6f);
		if (AnaMenu.UcakTipi=="UcakA380")
				BnFireAlarm23d.transform.localEulerAngles = new Vector3(371.9f,16.35f,183.48f);
		if (AnaMenu.UcakTipi=="UcakMD11")	BnFireAlarm23d.transform.localEulerAngles = new Vector3(400, 450, -90);
	  	if (AnaMenu.UcakTipi=="UcakCrj1000")	BnFireAlarm23d.transform.localEulerAngles = new Vector3(0, 0, 40);

		UcakModel.SendMessage("SesDugmeSesiNormal");
		// Whichever of the two alarms is turned on second is the one that triggers the alarm here.
		YanginAlarmiDenetle();
		}
		else //off
		{
		FireAlarm2=false;
		if (AnaMenu.UcakTipi=="UcakA400M")
				{
				 Vector3 v3 = BnFireAlarm23d.transform.localEulerAngles;
				 v3.z = 127;
				 BnFireAlarm23d.transform.localEulerAngles = v3;
				}
		if (AnaMenu.UcakTipi=="Ucak787")
				BnFireAlarm23d.transform.localEulerAngles = new Vector3(10.7f,37,188);
		if (AnaMenu.UcakTipi=="Ucak737")
				BnFireAlarm23d.transform.localEulerAngles = new Vector3(10f,304,345.5f);
		if (AnaMenu.UcakTipi=="Ucak747")	
				BnFireAlarm23d.transform.localEulerAngles = new Vector3(353.1f,124.9f,9.7f);
		if (AnaMenu.UcakTipi=="UcakA380")
				BnFireAlarm23d.transform.localEulerAngles = new Vector3(354.16f,242.45f,168.96f);
		if (AnaMenu.UcakTipi=="UcakMD11")	BnFireAlarm23d.transform.localEulerAngles = new Vector3(309, 270, 90);
		if (AnaMenu.UcakTipi=="UcakCrj1000")	BnFireAlarm23d.transform.localEulerAngles = new Vector3(0, 0, -40);
		
		UcakModel.SendMessage("SesDugmeSesiNormal");
		}
	}
	/// <summary>
	/// Called only from the on branches of the two fire alarm toggles. It sets no flag and does not
	/// clear its text.
	/// </summary>
	public virtual void	YanginAlarmiDenetle()
		{
		// All three conditions must hold. For example, with Ucak.Irtifa at 0, turning on
		// FireAlarm1 alone does nothing, and turning on FireAlarm2 afterwards fires the alarm. At
		// Irtifa 1 or more, nothing happens even with both alarms on.
		if (Ucak.Irtifa<1 && FireAlarm1==true && FireAlarm2==true)
			{
				UcakModel.SendMessage("YanginAlarmiSesiCal");
				// This text has no timed clear, so it stays until another toggle replaces or
				// blanks it.
				if (AnaMenu.WLanguage=="Turkce") InfoYazi.text = "Yangin Alarmi Verildi\nUCUS IPTAL EDILDI !!!"; else InfoYazi.text = "Fire Alarm Activated\nFLIGHT CANCELLED !!!"; 
			}
		}
}
