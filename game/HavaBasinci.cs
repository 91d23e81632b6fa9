/*
 * Simulates loss of cabin pressure on a Unity aircraft and lets the player switch pressurization
 * from the 3D cockpit. Start applies scenario fault 3 by turning pressurization off and posing the
 * knob. Update turns a click on the knob collider into a toggle of the shared Ucak.KabinBasinci
 * flag, with a pose, a label and a click sound. FixedUpdate reads that flag and the altitude and
 * drives a counter through three escalating stages ending in game over. All coordination goes
 * through static fields on Ucak and AnaMenu, so other scripts see the switch state directly.
 */
using System;
using UnityEngine;

[Serializable]
public class HavaBasinci : MonoBehaviour
{
	public GameObject UcakModel;

	public GUITexture GameOverDlg;

	public GUITexture GameOverExitBn;

	public TextMesh InfoYazi;

	/// <summary>
	/// Seconds accumulated before the counter starts; it stops growing once it reaches 1 and is
	/// never reset here.
	/// </summary>
	public float Zaman;

	/// <summary>
	/// Physics-step counter driving the failure stages; it only advances while the plane is above
	/// 100 with pressurization off, and pauses rather than resets otherwise.
	/// </summary>
	public int BasincOrani;

	public ParticleEmitter PatlamaAlevi;

	/// <summary>
	/// Set after the explosion sound is sent, so the sound plays once even though its stage spans
	/// nine physics steps.
	/// </summary>
	public bool PatlamaSesiX;

	/// <summary>
	/// Set after the breathing sound is sent, so it plays once across the nine-step stage.
	/// </summary>
	public bool NefesSesiX;

	public GameObject KabinBasibci3d;

	public Camera Kamera;

	/// <summary>
	/// Filled by Update's raycast each frame and read only for the collider name.
	/// </summary>
	public RaycastHit hit;

	/// <summary>
	/// Must be true for clicks on the knob to be handled at all.
	/// </summary>
	public bool is3d;

	/// <summary>
	/// Only scenario fault 3 has an effect; the knob poses here must match Update's manual branch,
	/// or the knob would start in a pose the toggle never produces.
	/// </summary>
	public virtual void Start()
	{
		if (Ucak.SorunOlsunmu && Ucak.SorunNumarasi == 3)
		{
			Ucak.KabinBasinci = false;
			if (AnaMenu.UcakTipi == "UcakA400M")
			{
				// Each axis is written separately and the angles are reread between writes; Unity
				// stores rotation as a quaternion, so the reread triple can come back as a
				// different equivalent set, and the order of the axis writes shapes the final
				// pose.
				Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.y = 104f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.x = 35f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
			}
			if (AnaMenu.UcakTipi == "Ucak787")
			{
				Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				// Values outside 0 to 360, such as 427 here or negative ones elsewhere, are
				// accepted and converted to the same rotation.
				dugmeAcisi.x = 427f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.y = 225f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.z = 42.5f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
			}
			if (AnaMenu.UcakTipi == "Ucak737")
			{
				Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.x = 25f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.y = 102f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.z = 293f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
			}
			if (AnaMenu.UcakTipi == "Ucak747")
			{
				Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.x = -29.2f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.y = 273.6f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.z = 82.5f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
			}
			if (AnaMenu.UcakTipi == "UcakA380")
			{
				Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.x = 295.36f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.y = 0.33f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.z = -6.28f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
			}
			if (AnaMenu.UcakTipi == "UcakF16")
			{
				Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.x = 337f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.y = 0f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.z = 0f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
			}
			if (AnaMenu.UcakTipi == "UcakMD11")
			{
				Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.z = -90f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
			}
			if (AnaMenu.UcakTipi == "UcakCrj1000")
			{
				Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
				dugmeAcisi.z = 40f;
				KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
			}
		}
	}

	/// <summary>
	/// Each branch of the toggle flips the flag, poses the knob for the current aircraft type, sets
	/// the info text and plays the switch sound; a type not listed flips the flag without moving
	/// the knob.
	/// </summary>
	public virtual void Update()
	{
		// GetMouseButtonDown is true only on the frame the button goes down, so one press toggles
		// once. The timeScale and OyunOyna checks lock the switch after FixedUpdate's failure
		// stages stop the game. It needs fuel in at least one tank.
		if (is3d && !KameraKontrol.DokunmaKilidi && Ucak.KokpitModu == "3D" && Physics.Raycast(Kamera.ScreenPointToRay(Input.mousePosition), out hit) && Input.GetMouseButtonDown(0) && hit.collider.name == "ALTN3d" && Time.timeScale == 1f && Ucak.PowerStatus && Ucak.OyunOyna && (Ucak.SolBenzin > 0f || Ucak.SagBenzin > 0f))
		{
			if (Ucak.KabinBasinci)
			{
				// Switching to manual pressurization starts FixedUpdate's counter once the
				// altitude is above 100.
				Ucak.KabinBasinci = false;
				if (AnaMenu.UcakTipi == "UcakA400M")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.y = 104f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.x = 35f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "Ucak787")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.x = 427f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.y = 225f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = 42.5f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "Ucak737")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.x = 25f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.y = 102f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = 293f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "Ucak747")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.x = -29.2f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.y = 273.6f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = 82.5f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakA380")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.x = 295.36f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.y = 0.33f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = -6.28f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakF16")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.x = 337f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.y = 0f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = 0f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakMD11")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = -90f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakCrj1000")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = 40f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				// Any language value other than "Turkce" falls back to English.
				if (AnaMenu.WLanguage == "Turkce")
				{
					InfoYazi.text = "Kabin basinci MANUEL";
				}
				else
				{
					InfoYazi.text = "Cabin Pressure MANUAL";
				}
				// SendMessage calls the named method on components of the aircraft object; with
				// the default options, a missing receiver is reported as an error.
				UcakModel.SendMessage("SesDugmeSesiNormal");
			}
			else
			{
				// Turning pressurization back on freezes the counter but keeps its value, so
				// switching off again resumes from where it stopped.
				Ucak.KabinBasinci = true;
				if (AnaMenu.UcakTipi == "UcakA400M")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.y = 84f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.x = 335f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "Ucak787")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.x = 306f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.y = 293.5f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = 61f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "Ucak737")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.x = 28.7f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.y = 262f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = 73.7f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "Ucak747")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.x = 29.6f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.y = 266.2f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = 82.5f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakA380")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.x = 371.5899f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.y = 95.78f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = -63.22f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakF16")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.x = 70f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.y = 0f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
					dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = 0f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakMD11")
				{
					// Automatic and manual poses for this type differ only in z, 0 against -90;
					// for the Crj1000 they are -40 against 40.
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = 0f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.UcakTipi == "UcakCrj1000")
				{
					Vector3 dugmeAcisi = KabinBasibci3d.transform.localEulerAngles;
					dugmeAcisi.z = -40f;
					KabinBasibci3d.transform.localEulerAngles = dugmeAcisi;
				}
				if (AnaMenu.WLanguage == "Turkce")
				{
					InfoYazi.text = "Kabin basinci OTOMATIK";
				}
				else
				{
					InfoYazi.text = "Cabin Pressure AUTOMATICALLY";
				}
				UcakModel.SendMessage("SesDugmeSesiNormal");
			}
		}
	}

	/// <summary>
	/// Inside FixedUpdate, Time.deltaTime returns the fixed step. At the default 0.02 s, Zaman
	/// reaches 1 after 50 steps, and on that same step the counter starts. Counter 1001 then
	/// arrives about 20 s later, 1201 about 24 s later and 1501 about 30 s later.
	/// </summary>
	public virtual void FixedUpdate()
	{
		// The comparison is strict, so at altitude exactly 100 nothing advances.
		if (Ucak.Irtifa > 100 && !Ucak.KabinBasinci)
		{
			if (Zaman < 1f)
			{
				Zaman += Time.deltaTime;
			}
			// This runs in the same step that Zaman first reaches 1, so the delay is not extended
			// by an extra step.
			if (Zaman >= 1f)
			{
				BasincOrani++;
			}
			// Each stage fires while the counter is strictly inside its window, which is nine
			// steps (for example 1001 to 1009), so effects inside repeat nine times.
			if (BasincOrani > 1000 && BasincOrani < 1010)
			{
				// Clearing OyunOyna also blocks the switch in Update, so the player cannot restore
				// pressure once the first stage starts.
				Ucak.OyunOyna = false;
				Vector3 ucakAcisi = UcakModel.transform.eulerAngles;
				// One degree per step over the nine-step window pitches the aircraft by 9 degrees
				// in total.
				ucakAcisi.x = UcakModel.transform.eulerAngles.x + 1f;
				UcakModel.transform.eulerAngles = ucakAcisi;
				if (!NefesSesiX)
				{
					UcakModel.SendMessage("SesNefes");
					NefesSesiX = true;
				}
			}
			if (BasincOrani > 1200 && BasincOrani < 1210)
			{
				Ucak.OyunOyna = false;
				// The emitter is switched on at the first step of this stage; the later steps set
				// it again to the same value.
				PatlamaAlevi.emit = true;
				if (!PatlamaSesiX)
				{
					UcakModel.SendMessage("SesPatlama");
					PatlamaSesiX = true;
				}
			}
			if (BasincOrani > 1500 && BasincOrani < 1510)
			{
				Ucak.OyunOyna = false;
				// With timeScale at 0, Unity stops calling FixedUpdate, so the counter halts at
				// 1501 and the dialog and exit button stay shown.
				Time.timeScale = 0f;
				GameOverDlg.enabled = true;
				GameOverExitBn.enabled = true;
			}
		}
	}
}
