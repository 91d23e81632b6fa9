/*
 * Each instance sits on one clickable GUI element, and its NesneKimligi string decides what a
 * click does. Clicks can open the camera menu, open an exit confirmation, leave to scene 0, or
 * switch which of five cameras renders. When a camera is chosen, every camera is first disabled,
 * then the chosen one is enabled, and then the menu is hidden. Only the instance tagged
 * "KameraGenelButonu" also runs per-frame work: pinch zoom on the main camera and a fixed tilt on
 * FokusKubu.
 */
using System;
using UnityEngine;

[Serializable]
public class KameraGecisleri : MonoBehaviour
{
	/// <summary>
	/// The default "YOK" matches no case, so an unconfigured element ignores clicks.
	/// </summary>
	public string NesneKimligi;
	public GUITexture KameraDialog;
	public GUITexture KameraExitBn;
	public GUITexture KameraCockpitBn;
	public GUITexture KameraMainBn;
	public GUITexture KameraCabinBn;
	public GUITexture KameraBottomBn;
	public GUITexture KameraTaxiBn;
	public GUITexture ExitDialog;
	public GUITexture ExitDialogYes;
	public GUITexture ExitDialogNo;
	public GameObject FokusKubu;
	public Camera KameraCockpit;
	public Camera KameraMain;
	public Camera KameraCabin;
	public Camera KameraBottom;
	public Camera KameraTaxi;
	public float perspectiveZoomSpeed;
	public float orthoZoomSpeed;
	/// <summary>
	/// Bounds for the main camera's field of view in pinch zoom. They have no default here, so they
	/// are 0 unless set in the Inspector.
	/// </summary>
	public float ZoomMin;
	public float ZoomMax;

	public KameraGecisleri()
	{
		NesneKimligi = "YOK";
		perspectiveZoomSpeed = 0.5f;
		orthoZoomSpeed = 0.5f;
	}

	public virtual void Start()
	{
	}

	public virtual void OnMouseDown()
	{
		switch (NesneKimligi)
		{
			case "KameraSimgeButonu":
				// Raises the static KameraKontrol.DokunmaKilidi flag before the camera menu
				// appears. No case in this class clears it.
				KameraKontrol.DokunmaKilidi = true;
				KameraDialog.enabled = true;
				KameraExitBn.enabled = true;
				KameraCockpitBn.enabled = true;
				KameraMainBn.enabled = true;
				KameraCabinBn.enabled = true;
				KameraBottomBn.enabled = true;
				KameraTaxiBn.enabled = true;
				break;
			// Swaps the camera menu for a yes/no confirmation. The continue case below only hides
			// that confirmation again.
			case "KameraExitButonu":
				KameraDialog.enabled = false;
				KameraExitBn.enabled = false;
				KameraCockpitBn.enabled = false;
				KameraMainBn.enabled = false;
				KameraCabinBn.enabled = false;
				KameraBottomBn.enabled = false;
				KameraTaxiBn.enabled = false;
				ExitDialog.enabled = true;
				ExitDialogYes.enabled = true;
				ExitDialogNo.enabled = true;
				break;
			case "KameraExitContinueButonu":
				ExitDialog.enabled = false;
				ExitDialogYes.enabled = false;
				ExitDialogNo.enabled = false;
				break;
			case "KameraExitExitButonu":
				// The exact string "Evet" must match. SendMessage runs the receivers at once, so
				// "Durdur" and then "Paylas" both run before the level load.
				if (AnaMenu.VideoKaydet == "Evet")
				{
					FokusKubu.SendMessage("Durdur");
					FokusKubu.SendMessage("Paylas");
				}
				// Loads the scene at build index 0.
				Application.LoadLevel(0);
				break;
			case "KameraKokpitButonu":
				// Disabling all cameras first leaves the chosen camera as the only enabled one. It
				// also resets the cockpit field of view.
				TumKameralariKapat();
				KameraCockpit.enabled = true;
				// Euler angles come back as a Vector3 copy, so each component is edited and
				// written back. The result is a local rotation of (19, 0, 0).
				var kameraAcisi = KameraCockpit.transform.localEulerAngles;
				kameraAcisi.x = 19;
				KameraCockpit.transform.localEulerAngles = kameraAcisi;
				kameraAcisi = KameraCockpit.transform.localEulerAngles;
				kameraAcisi.y = 0;
				KameraCockpit.transform.localEulerAngles = kameraAcisi;
				kameraAcisi = KameraCockpit.transform.localEulerAngles;
				kameraAcisi.z = 0;
				KameraCockpit.transform.localEulerAngles = kameraAcisi;
				KameraDialoguKapat();
				break;
			case "KameraGenelButonu":
				TumKameralariKapat();
				KameraMain.enabled = true;
				KameraDialoguKapat();
				break;
			case "KameraKabinButonu":
				TumKameralariKapat();
				KameraCabin.enabled = true;
				KameraDialoguKapat();
				break;
			case "KameraAlttanButonu":
				TumKameralariKapat();
				KameraBottom.enabled = true;
				KameraDialoguKapat();
				break;
			case "KameraTaxiButonu":
				TumKameralariKapat();
				KameraTaxi.enabled = true;
				KameraDialoguKapat();
				break;
		}
	}

	public virtual void TumKameralariKapat()
	{
		KameraCockpit.enabled = false;
		// Every camera switch restores the cockpit camera to a field of view of 65.
		KameraCockpit.fieldOfView = 65;
		KameraMain.enabled = false;
		KameraCabin.enabled = false;
		KameraBottom.enabled = false;
		KameraTaxi.enabled = false;
	}

	public virtual void KameraDialoguKapat()
	{
		KameraDialog.enabled = false;
		KameraExitBn.enabled = false;
		KameraCockpitBn.enabled = false;
		KameraMainBn.enabled = false;
		KameraCabinBn.enabled = false;
		KameraBottomBn.enabled = false;
		KameraTaxiBn.enabled = false;
	}

	public virtual void Update()
	{
		// Gating on the tag keeps the zoom and tilt to the one instance with this id, not every
		// button that has this script.
		if (NesneKimligi == "KameraGenelButonu")
		{
			PinchZoom();
			var kupAcisi = FokusKubu.transform.localEulerAngles;
			kupAcisi.x = 45;
			FokusKubu.transform.localEulerAngles = kupAcisi;
			kupAcisi = FokusKubu.transform.localEulerAngles;
			// Pitch 45 and roll 4.5 are forced every frame, while yaw is left free.
			kupAcisi.z = 4.5f;
			FokusKubu.transform.localEulerAngles = kupAcisi;
		}
	}

	public virtual void PinchZoom()
	{
		// Requires exactly two touches; three or more fingers do nothing.
		if (Input.touchCount == 2 && KameraMain.enabled)
		{
			var dokunma1 = Input.GetTouch(0);
			var dokunma2 = Input.GetTouch(1);
			// Subtracting this frame's movement gives each finger's position in the previous
			// frame.
			var oncekiKonum1 = dokunma1.position - dokunma1.deltaPosition;
			var oncekiKonum2 = dokunma2.position - dokunma2.deltaPosition;
			float oncekiMesafe = (oncekiKonum1 - oncekiKonum2).magnitude;
			float simdikiMesafe = (dokunma1.position - dokunma2.position).magnitude;
			// Example: fingers were 300 px apart and are now 260. The difference is 40, which
			// times 0.5 adds 20 degrees of field of view, so pinching in widens the view and
			// spreading narrows it.
			float mesafeFarki = oncekiMesafe - simdikiMesafe;
			if (KameraMain.enabled)
			{
				KameraMain.fieldOfView = KameraMain.fieldOfView + mesafeFarki * perspectiveZoomSpeed;
				KameraMain.fieldOfView = Mathf.Clamp(KameraMain.fieldOfView, ZoomMin, ZoomMax);
			}
		}
	}

	public virtual void Main()
	{
	}
}
