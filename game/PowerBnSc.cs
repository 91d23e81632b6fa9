/*
 * Toggles simulated cockpit power when the user clicks the collider named "APU" in the 3D cockpit,
 * and sets the unpowered look when the scene starts. Each frame, Update casts a ray from the
 * camera through the mouse position and flips the shared static Ucak.PowerStatus on a left click.
 * Switching on loads a powered screen texture for the selected aircraft, rotates the 3D switch,
 * shows every instrument text mesh, plays sounds and updates the gear and altitude-gauge textures.
 * Switching off reverses those steps with unpowered textures. State is shared through static
 * fields on Ucak, AnaMenu and KameraKontrol.
 */
using UnityEngine;

[System.Serializable]
public class PowerBnSc : MonoBehaviour 
{
	/// <summary>
	/// Textures assigned to N, R and L when power comes on, each only if its matching
	/// Ucak.InisTakimi flag is true.
	/// </summary>
	public Texture2D NA;
	public Texture2D RA;
	public Texture2D LA;
	/// <summary>
	/// Textures assigned to N, R and L on every power-off, with no flag check.
	/// </summary>
	public Texture2D NB;
	public Texture2D RB;
	public Texture2D LB;
	public GUITexture N;
	public GUITexture R;
	public GUITexture L;
	
	/// <summary>
	/// Receives the sound calls through SendMessage, so a component on this object must have
	/// methods with those exact names.
	/// </summary>
	public GameObject UcakModel;
	public TextMesh InfoYazi;
	/// <summary>
	/// Its _MainTex switches between "GK_Metre" when powered and "BosSiyah" when unpowered or at
	/// start.
	/// </summary>
	public Material YukseklikGosterge;
	public TextMesh Altitude3dText;
	public TextMesh Speed3dText;
	public TextMesh NL3dText;
	public TextMesh RL3dText;
	public TextMesh LL3dText;
	public TextMesh SolBenzin3dText;
	public TextMesh SagBenzin3dText;
	public TextMesh ToplamBenzin3dText;
	public TextMesh SolMotorST3dText;
	public TextMesh SagMotorST3dText;
	public TextMesh SolYag3dText;
	public TextMesh SagYag3dText;
	public TextMesh WayPoint3dText;
	public TextMesh FlightPoint3dText;
	public TextMesh Takeoff3dText;
	public TextMesh Landing3dText;
	public TextMesh TotalDistance3dText;
	public TextMesh RemainingDistance3dText;
	public TextMesh TargetAltitude3dText;
	public TextMesh Pitch3dText;
	public TextMesh Roll3dText;
	/// <summary>
	/// M_Irtifa1..7 and M_Hiz1..7 are shown and hidden together with the other text meshes, through
	/// their renderer.
	/// </summary>
	public TextMesh M_Irtifa1;
	public TextMesh M_Irtifa2;
	public TextMesh M_Irtifa3;
	public TextMesh M_Irtifa4;
	public TextMesh M_Irtifa5;
	public TextMesh M_Irtifa6;
	public TextMesh M_Irtifa7;
	public TextMesh M_Hiz1;
	public TextMesh M_Hiz2;
	public TextMesh M_Hiz3;
	public TextMesh M_Hiz4;
	public TextMesh M_Hiz5;
	public TextMesh M_Hiz6;
	public TextMesh M_Hiz7;
	/// <summary>
	/// Only the renderer of these objects is toggled, so each one needs a Renderer component.
	/// </summary>
	public GameObject GY_Ucak3D;
	public GameObject GY_Derece;
	/// <summary>
	/// The cockpit screen material. Its _MainTex is replaced with a per-aircraft texture at start
	/// and on every toggle.
	/// </summary>
	public Material EkranMateryali;
	/// <summary>
	/// Camera whose ScreenPointToRay turns the mouse position into the pick ray.
	/// </summary>
	public Camera Kamera;
	/// <summary>
	/// The switch model. Each aircraft writes only some Euler axes and reads the rest back from the
	/// current rotation.
	/// </summary>
	public GameObject APUDugme3d;
	/// <summary>
	/// Public field overwritten by every raycast, so it holds the last hit, including hits from
	/// frames without a click.
	/// </summary>
	public RaycastHit hit;
	/// <summary>
	/// Gates both the click handling in Update and the screen texture choice in Start.
	/// </summary>
	public bool is3d = false;


	/// <summary>
	/// Polls input every frame. A click changes state only when every guard below passes on the
	/// same frame.
	/// </summary>
	void Update()
	{
		// Requires 3D mode on this component, the static touch lock off and the shared cockpit
		// mode string exactly "3D".
		if (is3d == true && KameraKontrol.DokunmaKilidi == false && Ucak.KokpitModu == "3D")
		{
			Ray ray = Kamera.ScreenPointToRay(Input.mousePosition);
			// With no distance or layer mask, only the nearest collider counts, so any collider in
			// front of the APU switch takes the click.
			if (Physics.Raycast (ray, out hit) )
			{
				// GetMouseButtonDown is true only on the press frame, so one click toggles once.
				// The exact timeScale == 1 test ignores clicks while paused or slowed.
				if (Input.GetMouseButtonDown(0) && hit.collider.name == "APU" && Time.timeScale == 1 && Ucak.OyunOyna == true)
				{
					// Power is a simple toggle: off goes to the on branch, on goes to the off
					// branch.
					if (Ucak.PowerStatus == false)
					{
						// Set on every power-on. Nothing here ever clears it.
						Ucak.PowerIlkAcildi = true;
						// These are separate ifs, not an else chain. An unmatched UcakTipi leaves
						// the screen and switch unchanged, but the common steps below still run.
						if (AnaMenu.UcakTipi == "UcakA400M")
						{
							// Resources.Load looks the name up under a Resources folder. If no
							// asset has that name, the material gets a null texture.
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A400MKokpitA", typeof(Texture)));
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, APUDugme3d.transform.localEulerAngles.y, -34);
						}
						if (AnaMenu.UcakTipi == "Ucak787") 
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("787_CockpitNA", typeof(Texture)));
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, APUDugme3d.transform.localEulerAngles.y, 9.5f);
							// Angles are stored as a rotation, so y = 395 acts the same as 35
							// degrees.
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, 395, APUDugme3d.transform.localEulerAngles.z);
						}
						if (AnaMenu.UcakTipi == "Ucak737") 
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("B737_CockpitA", typeof(Texture)));
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, 40, APUDugme3d.transform.localEulerAngles.z);
						}
						if (AnaMenu.UcakTipi == "Ucak747") 
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("B747_CockpitA", typeof(Texture)));
							// Three writes, one per axis. Each write reads the other axes back
							// from the stored rotation, and those values can come back as
							// different but equivalent angles.
							APUDugme3d.transform.localEulerAngles = new Vector3(-13.18f, APUDugme3d.transform.localEulerAngles.y, APUDugme3d.transform.localEulerAngles.z);
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, 100.7f, APUDugme3d.transform.localEulerAngles.z);
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, APUDugme3d.transform.localEulerAngles.y, 10.45f);
						}
						if (AnaMenu.UcakTipi == "UcakA380") 
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A380_CockpitA", typeof(Texture)));
							// 368.35 acts as 8.35 degrees.
							APUDugme3d.transform.localEulerAngles = new Vector3(368.35f, APUDugme3d.transform.localEulerAngles.y, APUDugme3d.transform.localEulerAngles.z);
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, 311.3f, APUDugme3d.transform.localEulerAngles.z);
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, APUDugme3d.transform.localEulerAngles.y, 170.6f);
						}
						if (AnaMenu.UcakTipi == "UcakF16")
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("F16_CockpitA", typeof(Texture)));
							// 382.86 acts as 22.86 degrees, and 460.53 below acts as 100.53.
							APUDugme3d.transform.localEulerAngles = new Vector3(382.86f, APUDugme3d.transform.localEulerAngles.y, APUDugme3d.transform.localEulerAngles.z);
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, 460.53f, APUDugme3d.transform.localEulerAngles.z);
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, APUDugme3d.transform.localEulerAngles.y, -64.42f);
						}
						if (AnaMenu.UcakTipi == "UcakMD11")
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("MD11_CockpitA", typeof(Texture)));
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, -70, APUDugme3d.transform.localEulerAngles.z);
						}
						if (AnaMenu.UcakTipi == "UcakCrj1000")
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Crj_CockpitA", typeof(Texture)));
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, APUDugme3d.transform.localEulerAngles.y, -40);
						}

						// Every text mesh field must be assigned. A null one throws here and skips
						// the rest of this branch, including setting PowerStatus.
						InfoYazi.renderer.enabled = true;
						Altitude3dText.renderer.enabled = true;
						Speed3dText.renderer.enabled = true;
						NL3dText.renderer.enabled = true;
						RL3dText.renderer.enabled = true;
						LL3dText.renderer.enabled = true;
						SolBenzin3dText.renderer.enabled = true;
						SagBenzin3dText.renderer.enabled = true;
						ToplamBenzin3dText.renderer.enabled = true;
						SolMotorST3dText.renderer.enabled = true;
						SagMotorST3dText.renderer.enabled = true;
						SolYag3dText.renderer.enabled = true;
						SagYag3dText.renderer.enabled = true;
						WayPoint3dText.renderer.enabled = true;
						FlightPoint3dText.renderer.enabled = true;
						Takeoff3dText.renderer.enabled = true;
						Landing3dText.renderer.enabled = true;
						TotalDistance3dText.renderer.enabled = true;
						RemainingDistance3dText.renderer.enabled = true;
						TargetAltitude3dText.renderer.enabled = true;
						Pitch3dText.renderer.enabled = true;
						Roll3dText.renderer.enabled = true;
						M_Irtifa1.renderer.enabled = true;
						M_Irtifa2.renderer.enabled = true;
						M_Irtifa3.renderer.enabled = true;
						M_Irtifa4.renderer.enabled = true;
						M_Irtifa5.renderer.enabled = true;
						M_Irtifa6.renderer.enabled = true;
						M_Irtifa7.renderer.enabled = true;
						M_Hiz1.renderer.enabled = true;
						M_Hiz2.renderer.enabled = true;
						M_Hiz3.renderer.enabled = true;
						M_Hiz4.renderer.enabled = true;
						M_Hiz5.renderer.enabled = true;
						M_Hiz6.renderer.enabled = true;
						M_Hiz7.renderer.enabled = true;
						GY_Ucak3D.renderer.enabled = true;
						GY_Derece.renderer.enabled = true;
						// The flag is set only after all visuals are switched on.
						Ucak.PowerStatus = true;
						// Sounds play only when the setting equals exactly 1. Any other value
						// stays silent.
						if (AnaMenu.SesVarmi == 1) 
						{
							// The message strings must match method names on UcakModel exactly.
							UcakModel.SendMessage("SesBiiip");
							UcakModel.SendMessage("SesDugmeSesiMerdane");
							UcakModel.SendMessage("ApuONCal");
						}
						// A gear whose flag is false keeps its previous texture, for example the
						// one set at the last power-off.
						if (Ucak.InisTakimiN == true) N.texture = NA;
						if (Ucak.InisTakimiR == true) R.texture = RA;
						if (Ucak.InisTakimiL == true) L.texture = LA;
						// Shows the altitude scale only while powered.
						YukseklikGosterge.SetTexture("_MainTex", (Texture)Resources.Load("GK_Metre", typeof(Texture)));
					}
					else
					{
						// Here the flag is cleared first, before any sound or visual change, the
						// reverse of the on branch.
						Ucak.PowerStatus = false;
						if (AnaMenu.SesVarmi == 1)
						{
							UcakModel.SendMessage("SesDugmeSesiMerdane");
							UcakModel.SendMessage("ApuOFFCal");
						}
						// Unpowered counterparts of the textures and switch angles used at
						// power-on.
						if (AnaMenu.UcakTipi == "UcakA400M")
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A400MKokpitB", typeof(Texture)));
							// For example, the switch goes from z = -34 when on to y = 0, z = 25.7
							// when off.
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, 0, APUDugme3d.transform.localEulerAngles.z);
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, APUDugme3d.transform.localEulerAngles.y, 25.7f);
						}
						if (AnaMenu.UcakTipi == "Ucak787") 
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("787_CockpitNB", typeof(Texture)));
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, 328.5f, APUDugme3d.transform.localEulerAngles.z);
							// z = 351 acts as -9 degrees, opposite the 9.5 set at power-on.
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, APUDugme3d.transform.localEulerAngles.y, 351);
						}
						if (AnaMenu.UcakTipi == "Ucak737") 
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("B737_CockpitB", typeof(Texture)));
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, 0, APUDugme3d.transform.localEulerAngles.z);
						}
						if (AnaMenu.UcakTipi == "Ucak747") 
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("B747_CockpitB", typeof(Texture)));
							// Zeroes all three axes, one write per axis.
							APUDugme3d.transform.localEulerAngles = new Vector3(0, APUDugme3d.transform.localEulerAngles.y, APUDugme3d.transform.localEulerAngles.z);
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, 0, APUDugme3d.transform.localEulerAngles.z);
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, APUDugme3d.transform.localEulerAngles.y, 0);
						}
						if (AnaMenu.UcakTipi == "UcakA380") 
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A380_CockpitB", typeof(Texture)));
							// 352.4 acts as -7.6 degrees.
							APUDugme3d.transform.localEulerAngles = new Vector3(352.4f, APUDugme3d.transform.localEulerAngles.y, APUDugme3d.transform.localEulerAngles.z);
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, 233.1f, APUDugme3d.transform.localEulerAngles.z);
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, APUDugme3d.transform.localEulerAngles.y, 169.9f);
						}
						if (AnaMenu.UcakTipi == "UcakF16")
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("F16_CockpitB", typeof(Texture)));
							// 293.73 acts as -66.27 degrees.
							APUDugme3d.transform.localEulerAngles = new Vector3(293.73f, APUDugme3d.transform.localEulerAngles.y, APUDugme3d.transform.localEulerAngles.z);
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, 350.5f, APUDugme3d.transform.localEulerAngles.z);
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, APUDugme3d.transform.localEulerAngles.y, 8.7f);
						}
						if (AnaMenu.UcakTipi == "UcakMD11")
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("MD11_CockpitB", typeof(Texture)));
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, 0, APUDugme3d.transform.localEulerAngles.z);
						}
						if (AnaMenu.UcakTipi == "UcakCrj1000")
						{
							EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Crj_CockpitB", typeof(Texture)));
							// 40 is the mirror of the -40 set at power-on.
							APUDugme3d.transform.localEulerAngles = new Vector3(APUDugme3d.transform.localEulerAngles.x, APUDugme3d.transform.localEulerAngles.y, 40);
						}

						// Hides the same set of meshes that the on branch showed.
						InfoYazi.renderer.enabled = false;
						Altitude3dText.renderer.enabled = false;
						Speed3dText.renderer.enabled = false;
						NL3dText.renderer.enabled = false;
						RL3dText.renderer.enabled = false;
						LL3dText.renderer.enabled = false;
						SolBenzin3dText.renderer.enabled = false;
						SagBenzin3dText.renderer.enabled = false;
						ToplamBenzin3dText.renderer.enabled = false;
						SolMotorST3dText.renderer.enabled = false;
						SagMotorST3dText.renderer.enabled = false;
						SolYag3dText.renderer.enabled = false;
						SagYag3dText.renderer.enabled = false;
						WayPoint3dText.renderer.enabled = false;
						FlightPoint3dText.renderer.enabled = false;
						Takeoff3dText.renderer.enabled = false;
						Landing3dText.renderer.enabled = false;
						TotalDistance3dText.renderer.enabled = false;
						RemainingDistance3dText.renderer.enabled = false;
						TargetAltitude3dText.renderer.enabled = false;
						Pitch3dText.renderer.enabled = false;
						Roll3dText.renderer.enabled = false;
						M_Irtifa1.renderer.enabled = false;
						M_Irtifa2.renderer.enabled = false;
						M_Irtifa3.renderer.enabled = false;
						M_Irtifa4.renderer.enabled = false;
						M_Irtifa5.renderer.enabled = false;
						M_Irtifa6.renderer.enabled = false;
						M_Irtifa7.renderer.enabled = false;
						M_Hiz1.renderer.enabled = false;
						M_Hiz2.renderer.enabled = false;
						M_Hiz3.renderer.enabled = false;
						M_Hiz4.renderer.enabled = false;
						M_Hiz5.renderer.enabled = false;
						M_Hiz6.renderer.enabled = false;
						M_Hiz7.renderer.enabled = false;
						GY_Ucak3D.renderer.enabled = false;
						GY_Derece.renderer.enabled = false;
						// Unlike power-on, all three gear textures are reset whatever the gear
						// flags say.
						N.texture = NB;
						R.texture = RB;
						L.texture = LB;
						// Blanks the altitude gauge with the same texture Start uses.
						YukseklikGosterge.SetTexture("_MainTex", (Texture)Resources.Load("BosSiyah", typeof(Texture)));
					}
				}
			}
		}
	}


	/// <summary>
	/// Runs once before the first Update and sets the unpowered appearance.
	/// </summary>
	void Start()
	{
		// Runs even when is3d is false, so the gauge always starts blank.
		YukseklikGosterge.SetTexture("_MainTex", (Texture)Resources.Load("BosSiyah", typeof(Texture)));
		// Only 3D instances set the screen texture. Each aircraft type gets the same unpowered
		// texture the off branch in Update uses.
		if (is3d == true)
		{
			if (AnaMenu.UcakTipi == "UcakA400M") EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A400MKokpitB", typeof(Texture)));
			if (AnaMenu.UcakTipi == "Ucak787") EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("787_CockpitNB", typeof(Texture)));
			if (AnaMenu.UcakTipi == "Ucak737") EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("B737_CockpitB", typeof(Texture)));
			if (AnaMenu.UcakTipi == "Ucak747") EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("B747_CockpitB", typeof(Texture)));
			if (AnaMenu.UcakTipi == "UcakA380") EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A380_CockpitB", typeof(Texture)));
			if (AnaMenu.UcakTipi == "UcakF16") EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("F16_CockpitB", typeof(Texture)));
			if (AnaMenu.UcakTipi == "UcakMD11") EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("MD11_CockpitB", typeof(Texture)));
			if (AnaMenu.UcakTipi == "UcakCrj1000") EkranMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Crj_CockpitB", typeof(Texture)));
		}
		// Only the exact string "Turkce" selects the Turkish welcome text. Any other value,
		// including null, gives the English one.
		if (AnaMenu.WLanguage == "Turkce") InfoYazi.text = "Flight 787 - Advanced'e Hosgeldiniz !";
		else InfoYazi.text = "Welcome to Flight 787 - Advanced";
	}
}
