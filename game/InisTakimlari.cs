/*
 * Toggles the landing gear between "Down" and "Up" when the player clicks, by flipping the shared
 * string Ucak.InisTakimlari and driving everything that follows from it: the gear HUD texture, the
 * cockpit lever's rotation for each aircraft type, the left, right and nose gear animations, an
 * engine cover animation, sound and flap messages to UcakModel, a status text and a temporary
 * bottom camera. Update and OnMouseDown run the same sequence through two routes. Update handles a
 * raycast click on a collider named "InisKolu" in the 3D cockpit. OnMouseDown handles a click on
 * this object's own collider. Both read static flight and menu state from Ucak, AnaMenu and
 * KameraKontrol, and both run only when NesneKimligi is "InisTakimlari". Six small methods switch
 * the N, R and L indicators between their lit and unlit looks.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class InisTakimlari : MonoBehaviour
{
	/// <summary>
	/// Selects the role of this component. The gates in Update and OnMouseDown pass only for
	/// "InisTakimlari", so with the constructor default "YOK" neither toggle route does anything.
	/// </summary>
	public string NesneKimligi;

	/// <summary>
	/// HUD texture assigned to LandingGear when the gear is lowered; LG_B is assigned when it is
	/// raised.
	/// </summary>
	public Texture2D LG_A;

	public Texture2D LG_B;

	/// <summary>
	/// Receives SendMessage calls for the gear sound, the button sound and the flap logic on every
	/// toggle.
	/// </summary>
	public GameObject UcakModel;

	public GUITexture LandingGear;

	public TextMesh InfoYazi;

	/// <summary>
	/// OnInisTakimi, SolInisTakimi and SagInisTakimi carry the Animation components that play the
	/// clips "InisOnAnimasyonuO", "InisAnimasyonuL" and "InisAnimasyonuR".
	/// </summary>
	public GameObject OnInisTakimi;

	public GameObject SolInisTakimi;

	public GameObject SagInisTakimi;

	/// <summary>
	/// Its Animation component plays the "MotorKorumasi" clip forward when the gear is lowered and
	/// backward when it is raised.
	/// </summary>
	public GameObject MotorKorumasi;

	/// <summary>
	/// Records which direction the engine cover clip was last played. Raising plays it backward
	/// only when this is true, and lowering plays it forward only when it is false, so two toggles
	/// in the same direction never replay the clip.
	/// </summary>
	public bool MotorKorumaAcikmi;

	/// <summary>
	/// One-shot permission for the nose gear raise clip while problem number 18 is active. It is
	/// cleared on first use, and nothing in this class sets it back to true, so later raises under
	/// that problem leave the nose gear where it is.
	/// </summary>
	public bool BirkerelikKapanmaIzni;

	/// <summary>
	/// Textures assigned by the lamp methods: NA, RA and LA by the Ac methods, NB, RB and LB by the
	/// Kapat methods.
	/// </summary>
	public Texture2D NA;

	public Texture2D RA;

	public Texture2D LA;

	public Texture2D NB;

	public Texture2D RB;

	public Texture2D LB;

	/// <summary>
	/// Indicator textures switched by the lamp methods. N pairs with NA, NB and N3T, and R and L
	/// follow the same pattern.
	/// </summary>
	public GUITexture N;

	public GUITexture R;

	public GUITexture L;

	public TextMesh N3T;

	public TextMesh R3T;

	public TextMesh L3T;

	/// <summary>
	/// Lever object that is rotated to a fixed pose for each aircraft type on every toggle.
	/// </summary>
	public GameObject InisKolu;

	/// <summary>
	/// Enabled for four seconds by InisKameraGecisi after each toggle, when the menu option allows
	/// it.
	/// </summary>
	public Camera InisTakimiDipKamera;

	/// <summary>
	/// Only Update uses this camera, to turn the mouse position into a ray.
	/// </summary>
	public Camera Kamera;

	/// <summary>
	/// Keeps the result of the latest raycast in Update.
	/// </summary>
	public RaycastHit hit;

	/// <summary>
	/// Update looks for lever clicks only when this is true and the cockpit mode is also "3D".
	/// </summary>
	public bool is3d;

	/// <summary>
	/// Unity applies serialized inspector values after construction, so these assignments act only
	/// as defaults for unset fields.
	/// </summary>
	public InisTakimlari()
	{
		NesneKimligi = "YOK";
		BirkerelikKapanmaIzni = true;
	}

	public virtual void Update()
	{
		// Passes only when time runs at exactly scale 1 (paused or slowed time blocks input),
		// altitude is above 1, play is active, at least one engine runs and NesneKimligi equals
		// "InisTakimlari". The three negated identity checks are already implied by the last one.
		// It also needs the 3D flag, no touch lock and cockpit mode "3D".
		if (Time.timeScale == 1 && Ucak.Irtifa > 1 && !(NesneKimligi == "InisTakimiON") && !(NesneKimligi == "InisTakimiSAG") && !(NesneKimligi == "InisTakimiSOL") && Ucak.OyunOyna && (Ucak.SolMotor || Ucak.SagMotor) && !(NesneKimligi != "InisTakimlari") && is3d && !KameraKontrol.DokunmaKilidi && Ucak.KokpitModu == "3D")
		{
			Ray ray = Kamera.ScreenPointToRay(Input.mousePosition);
			// Needs both a hit and a press in this frame. GetMouseButtonDown is true only on the
			// frame the button goes down, so holding the button does not toggle again.
			if (Physics.Raycast(ray, out hit) && Input.GetMouseButtonDown(0))
			{
				// Only the lever's collider toggles the gear; hits on any other collider are
				// ignored.
				if (hit.collider.name == "InisKolu")
				{
					// With default SendMessage options, Unity logs an error if no script on
					// UcakModel has a method with this name.
					UcakModel.SendMessage("LandingGearCal");
					// Only the exact string "Down" leads to raising. Any other value, "Up" or
					// otherwise, takes the lowering branch, which writes "Down".
					if (Ucak.InisTakimlari == "Down")
					{
						LandingGear.texture = LG_B;
						Ucak.InisTakimlari = "Up";
						if (AnaMenu.UcakTipi == "UcakA400M")
						{
							// The raised lever pose depends on AnaMenu.UcakTipi. Each axis is
							// written, then localEulerAngles is read again, so each axis update
							// starts from the angles Unity returns after the previous write rather
							// than from the local copy. A type string not matched by any block
							// leaves the lever where it was.
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = 30f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = -180f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = -180f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "Ucak787")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = 65.1f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = -7.6f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = -6.1f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "Ucak737")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = 87.2f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = 179.9f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = 179.9f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "Ucak747")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = 90f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = 179.9f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = 179.9f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "UcakA380")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = 83.21f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = 179.9f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = 179.9f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "UcakF16")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = 63.29f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = -180f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = -180f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "UcakMD11")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = 90f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = 179.9f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = 179.9f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "UcakCrj1000")
						{
							// For this type only the x angle is set, and y and z stay as they
							// were.
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = 40f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						UcakModel.SendMessage("SesDugmeSesiMerdane");
						Ucak.InisTakimlari = "Up";
						// The side gear clips play forward at speed 1, and CrossFade blends them
						// in from whatever is playing on that object.
						SolInisTakimi.animation["InisAnimasyonuL"].speed = 1f;
						SolInisTakimi.animation.CrossFade("InisAnimasyonuL");
						SagInisTakimi.animation["InisAnimasyonuR"].speed = 1f;
						SagInisTakimi.animation.CrossFade("InisAnimasyonuR");
						// Under problem 18 the nose gear raises only on the first raise in this
						// component's lifetime. Without that problem it raises on every raise.
						if (Ucak.SorunOlsunmu == true && Ucak.SorunNumarasi == 18)
						{
							if (BirkerelikKapanmaIzni == true)
							{
								OnInisTakimi.animation["InisOnAnimasyonuO"].speed = 1f;
								OnInisTakimi.animation.CrossFade("InisOnAnimasyonuO");
								BirkerelikKapanmaIzni = false;
							}
						}
						else
						{
							OnInisTakimi.animation["InisOnAnimasyonuO"].speed = 1f;
							OnInisTakimi.animation.CrossFade("InisOnAnimasyonuO");
						}
						// The three aircraft type strings excluded here never animate the engine
						// cover. Starting at normalizedTime 0.9 with speed -1 plays the clip
						// backward from 90 percent toward its start.
						if (MotorKorumaAcikmi == true && AnaMenu.UcakTipi != "UcakA400M" && AnaMenu.UcakTipi != "UcakA380" && AnaMenu.UcakTipi != "UcakF16")
						{
							MotorKorumasi.animation["MotorKorumasi"].normalizedTime = 0.9f;
							MotorKorumasi.animation["MotorKorumasi"].speed = -1f;
							MotorKorumasi.animation.CrossFade("MotorKorumasi");
							MotorKorumaAcikmi = false;
						}
						// Each toggle starts its own camera coroutine. Two toggles within four
						// seconds let the first coroutine switch the camera off before the second
						// one's four seconds are over.
						StartCoroutine(InisKameraGecisi());
						// Only the value "Turkce" selects the Turkish message; any other language
						// value shows the English one.
						if (AnaMenu.WLanguage == "Turkce")
						{
							InfoYazi.text = "Inis takimlari KAPATILDI";
						}
						else
						{
							InfoYazi.text = "Landing gear is CLOSED";
						}
						UcakModel.SendMessage("FlapMekanik");
						InfoYazi.text = string.Empty;
					}
					else
					{
						// The lowering branch mirrors the raising branch, with its own lever
						// angles for each type and the animations reversed.
						LandingGear.texture = LG_A;
						Ucak.InisTakimlari = "Down";
						if (AnaMenu.UcakTipi == "UcakA400M")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = 62f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = 0f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = 0f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "Ucak787")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = 1f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = -1.5f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = -1.5f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "Ucak737")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = 7.3f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = 0f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = 7.4f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "Ucak747")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = -10f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = 0f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = 0f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "UcakA380")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = -1.87f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = 0f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = 0f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "UcakF16")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = 47.91f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = -360f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = -360f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "UcakMD11")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = 0f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.y = 0f;
							InisKolu.transform.localEulerAngles = kolAcisi;
							kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.z = 0f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						if (AnaMenu.UcakTipi == "UcakCrj1000")
						{
							Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
							kolAcisi.x = -40f;
							InisKolu.transform.localEulerAngles = kolAcisi;
						}
						UcakModel.SendMessage("SesDugmeSesiMerdane");
						// Lowering plays the side gear clips backward at speed -1, starting from
						// 90 percent of the clip.
						SolInisTakimi.animation["InisAnimasyonuL"].normalizedTime = 0.9f;
						SolInisTakimi.animation["InisAnimasyonuL"].speed = -1f;
						SolInisTakimi.animation.CrossFade("InisAnimasyonuL");
						SagInisTakimi.animation["InisAnimasyonuR"].normalizedTime = 0.9f;
						SagInisTakimi.animation["InisAnimasyonuR"].speed = -1f;
						SagInisTakimi.animation.CrossFade("InisAnimasyonuR");
						// Unlike the raise branch, this checks SorunNumarasi alone, so number 18
						// keeps the nose gear from lowering even when SorunOlsunmu is false.
						if (Ucak.SorunNumarasi != 18)
						{
							OnInisTakimi.animation["InisOnAnimasyonuO"].normalizedTime = 0.9f;
							OnInisTakimi.animation["InisOnAnimasyonuO"].speed = -1f;
							OnInisTakimi.animation.CrossFade("InisOnAnimasyonuO");
						}
						// Opens the engine cover by playing its clip forward, and only when it was
						// last closed, keeping MotorKorumaAcikmi in step with the clip direction.
						if (!MotorKorumaAcikmi && AnaMenu.UcakTipi != "UcakA400M" && AnaMenu.UcakTipi != "UcakA380" && AnaMenu.UcakTipi != "UcakF16")
						{
							MotorKorumasi.animation["MotorKorumasi"].speed = 1f;
							MotorKorumasi.animation.CrossFade("MotorKorumasi");
							MotorKorumaAcikmi = true;
						}
						StartCoroutine(InisKameraGecisi());
						if (AnaMenu.WLanguage == "Turkce")
						{
							InfoYazi.text = "Inis takimlari ACIK";
						}
						else
						{
							InfoYazi.text = "Landing gear is READY";
						}
						UcakModel.SendMessage("FlapMekanik");
						InfoYazi.text = string.Empty;
					}
				}
			}
		}
	}

	/// <summary>
	/// Unity calls OnMouseDown when the button is pressed over this object's collider. Because it
	/// returns IEnumerator, Unity runs it as a coroutine, which the two-second waits below depend
	/// on. Its gate matches Update's except that it does not check the 3D flag, the cockpit mode or
	/// the touch lock.
	/// </summary>
	public virtual IEnumerator OnMouseDown()
	{
		if (Time.timeScale == 1 && Ucak.Irtifa > 1 && !(NesneKimligi == "InisTakimiON") && !(NesneKimligi == "InisTakimiSAG") && !(NesneKimligi == "InisTakimiSOL") && Ucak.OyunOyna && (Ucak.SolMotor || Ucak.SagMotor) && !(NesneKimligi != "InisTakimlari"))
		{
			UcakModel.SendMessage("LandingGearCal");
			// From here on it follows the same branches, angles and animation rules as Update. The
			// only difference is that the status text stays visible for two seconds before it is
			// cleared.
			if (Ucak.InisTakimlari == "Down")
			{
				LandingGear.texture = LG_B;
				Ucak.InisTakimlari = "Up";
				if (AnaMenu.UcakTipi == "UcakA400M")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = 30f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = -180f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = -180f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "Ucak787")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = 65.1f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = -7.6f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = -6.1f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "Ucak737")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = 87.2f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = 179.9f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = 179.9f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "Ucak747")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = 90f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = 179.9f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = 179.9f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakA380")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = 83.21f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = 179.9f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = 179.9f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakF16")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = 63.29f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = -180f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = -180f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakMD11")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = 90f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = 179.9f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = 179.9f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakCrj1000")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = 40f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				UcakModel.SendMessage("SesDugmeSesiMerdane");
				// Written a second time after the lever and sound steps; the value is already "Up"
				// from the start of this branch.
				Ucak.InisTakimlari = "Up";
				SolInisTakimi.animation["InisAnimasyonuL"].speed = 1f;
				SolInisTakimi.animation.CrossFade("InisAnimasyonuL");
				SagInisTakimi.animation["InisAnimasyonuR"].speed = 1f;
				SagInisTakimi.animation.CrossFade("InisAnimasyonuR");
				if (Ucak.SorunOlsunmu == true && Ucak.SorunNumarasi == 18)
				{
					if (BirkerelikKapanmaIzni == true)
					{
						OnInisTakimi.animation["InisOnAnimasyonuO"].speed = 1f;
						OnInisTakimi.animation.CrossFade("InisOnAnimasyonuO");
						BirkerelikKapanmaIzni = false;
					}
				}
				else
				{
					OnInisTakimi.animation["InisOnAnimasyonuO"].speed = 1f;
					OnInisTakimi.animation.CrossFade("InisOnAnimasyonuO");
				}
				if (MotorKorumaAcikmi == true && AnaMenu.UcakTipi != "UcakA400M" && AnaMenu.UcakTipi != "UcakA380" && AnaMenu.UcakTipi != "UcakF16")
				{
					MotorKorumasi.animation["MotorKorumasi"].normalizedTime = 0.9f;
					MotorKorumasi.animation["MotorKorumasi"].speed = -1f;
					MotorKorumasi.animation.CrossFade("MotorKorumasi");
					MotorKorumaAcikmi = false;
				}
				StartCoroutine(InisKameraGecisi());
				if (AnaMenu.WLanguage == "Turkce")
				{
					InfoYazi.text = "Inis takimlari KAPATILDI";
				}
				else
				{
					InfoYazi.text = "Landing gear is CLOSED";
				}
				UcakModel.SendMessage("FlapMekanik");
				// After this wait the text is cleared unconditionally. If another toggle changes
				// the text within the two seconds, this coroutine still clears the newer text when
				// its wait ends.
				yield return new WaitForSeconds(2f);
				InfoYazi.text = string.Empty;
			}
			else
			{
				LandingGear.texture = LG_A;
				// Written before any animation starts, so other scripts reading Ucak.InisTakimlari
				// see "Down" while the clips are still playing.
				Ucak.InisTakimlari = "Down";
				if (AnaMenu.UcakTipi == "UcakA400M")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = 62f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = 0f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = 0f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "Ucak787")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = 1f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = -1.5f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = -1.5f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "Ucak737")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = 7.3f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = 0f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = 7.4f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "Ucak747")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = -10f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = 0f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = 0f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakA380")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = -1.87f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = 0f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = 0f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakF16")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = 47.91f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = -360f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = -360f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakMD11")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = 0f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.y = 0f;
					InisKolu.transform.localEulerAngles = kolAcisi;
					kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.z = 0f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakCrj1000")
				{
					Vector3 kolAcisi = InisKolu.transform.localEulerAngles;
					kolAcisi.x = -40f;
					InisKolu.transform.localEulerAngles = kolAcisi;
				}
				UcakModel.SendMessage("SesDugmeSesiMerdane");
				SolInisTakimi.animation["InisAnimasyonuL"].normalizedTime = 0.9f;
				SolInisTakimi.animation["InisAnimasyonuL"].speed = -1f;
				SolInisTakimi.animation.CrossFade("InisAnimasyonuL");
				SagInisTakimi.animation["InisAnimasyonuR"].normalizedTime = 0.9f;
				SagInisTakimi.animation["InisAnimasyonuR"].speed = -1f;
				SagInisTakimi.animation.CrossFade("InisAnimasyonuR");
				if (Ucak.SorunNumarasi != 18)
				{
					OnInisTakimi.animation["InisOnAnimasyonuO"].normalizedTime = 0.9f;
					OnInisTakimi.animation["InisOnAnimasyonuO"].speed = -1f;
					OnInisTakimi.animation.CrossFade("InisOnAnimasyonuO");
				}
				if (!MotorKorumaAcikmi && AnaMenu.UcakTipi != "UcakA400M" && AnaMenu.UcakTipi != "UcakA380" && AnaMenu.UcakTipi != "UcakF16")
				{
					MotorKorumasi.animation["MotorKorumasi"].speed = 1f;
					MotorKorumasi.animation.CrossFade("MotorKorumasi");
					MotorKorumaAcikmi = true;
				}
				// The camera coroutine runs on its own timer, independent of the two-second text
				// wait that follows.
				StartCoroutine(InisKameraGecisi());
				if (AnaMenu.WLanguage == "Turkce")
				{
					InfoYazi.text = "Inis takimlari ACIK";
				}
				else
				{
					InfoYazi.text = "Landing gear is READY";
				}
				UcakModel.SendMessage("FlapMekanik");
				// As in the raise branch, this wait delays only the clearing of the text; the gear
				// state and animations were already set above.
				yield return new WaitForSeconds(2f);
				InfoYazi.text = string.Empty;
			}
		}
	}

	/// <summary>
	/// Shows the bottom gear camera for four seconds only when AnaMenu.ShowCamera is exactly
	/// "Evet". Any other value leaves the camera untouched and the coroutine ends at once.
	/// </summary>
	public virtual IEnumerator InisKameraGecisi()
	{
		if (AnaMenu.ShowCamera == "Evet")
		{
			// The camera stays enabled through the wait and is switched off even if another
			// coroutine enabled it in the meantime.
			InisTakimiDipKamera.enabled = true;
			yield return new WaitForSeconds(4f);
			InisTakimiDipKamera.enabled = false;
		}
	}

	/// <summary>
	/// Each Ac method sets the lit texture and a green "O" on its indicator. The matching Kapat
	/// method sets the unlit texture and a red "X".
	/// </summary>
	public virtual void OnInisLambasiAc()
	{
		N.texture = NA;
		N3T.text = "O";
		N3T.color = Color.green;
	}

	/// <summary>
	/// Reverses OnInisLambasiAc on the same N indicator and N3T text.
	/// </summary>
	public virtual void OnInisLambasiKapat()
	{
		N.texture = NB;
		N3T.text = "X";
		N3T.color = Color.red;
	}

	/// <summary>
	/// Same pattern as the N methods, applied to R, RA and R3T.
	/// </summary>
	public virtual void SagInisLambasiAc()
	{
		R.texture = RA;
		R3T.text = "O";
		R3T.color = Color.green;
	}

	/// <summary>
	/// Counterpart of SagInisLambasiAc, using RB and a red "X".
	/// </summary>
	public virtual void SagInisLambasiKapat()
	{
		R.texture = RB;
		R3T.text = "X";
		R3T.color = Color.red;
	}

	/// <summary>
	/// Same pattern applied to L, LA and L3T.
	/// </summary>
	public virtual void SolInisLambasiAc()
	{
		L.texture = LA;
		L3T.text = "O";
		L3T.color = Color.green;
	}

	/// <summary>
	/// Counterpart of SolInisLambasiAc, using LB and a red "X".
	/// </summary>
	public virtual void SolInisLambasiKapat()
	{
		L.texture = LB;
		L3T.text = "X";
		L3T.color = Color.red;
	}

	public virtual void Main()
	{
	}
}
