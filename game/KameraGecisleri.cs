using System;
using UnityEngine;

[Serializable]
public class KameraGecisleri : MonoBehaviour
{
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
		var kimlik = NesneKimligi;

		switch (kimlik)
		{
			case "KameraSimgeButonu":
				KameraKontrol.DokunmaKilidi = true;
				KameraDialog.enabled = true;
				KameraExitBn.enabled = true;
				KameraCockpitBn.enabled = true;
				KameraMainBn.enabled = true;
				KameraCabinBn.enabled = true;
				KameraBottomBn.enabled = true;
				KameraTaxiBn.enabled = true;
				break;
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
				if (AnaMenu.VideoKaydet == "Evet")
				{
					FokusKubu.SendMessage("Durdur");
					FokusKubu.SendMessage("Paylas");
				}
				Application.LoadLevel(0);
				break;
			case "KameraKokpitButonu":
				TumKameralariKapat();
				KameraCockpit.enabled = true;
				int num = 19;
				var vec = KameraCockpit.transform.localEulerAngles;
				vec.x = num;
				KameraCockpit.transform.localEulerAngles = vec;
				int num2 = 0;
				var vec2 = KameraCockpit.transform.localEulerAngles;
				vec2.y = num2;
				KameraCockpit.transform.localEulerAngles = vec2;
				int num3 = 0;
				var vec3 = KameraCockpit.transform.localEulerAngles;
				vec3.z = num3;
				KameraCockpit.transform.localEulerAngles = vec3;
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
		if (NesneKimligi == "KameraGenelButonu")
		{
			PinchZoom();
			int num = 45;
			var vec = FokusKubu.transform.localEulerAngles;
			vec.x = num;
			FokusKubu.transform.localEulerAngles = vec;
			float num2 = 4.5f;
			var vec2 = FokusKubu.transform.localEulerAngles;
			vec2.z = num2;
			FokusKubu.transform.localEulerAngles = vec2;
		}
	}

	public virtual void PinchZoom()
	{
		if (Input.touchCount == 2 && KameraMain.enabled)
		{
			var touch = Input.GetTouch(0);
			var touch2 = Input.GetTouch(1);
			var vector = touch.position - touch.deltaPosition;
			var vector2 = touch2.position - touch2.deltaPosition;
			float magnitude = (vector - vector2).magnitude;
			float magnitude2 = (touch.position - touch2.position).magnitude;
			float num3 = magnitude - magnitude2;
			if (KameraMain.enabled)
			{
				KameraMain.fieldOfView = KameraMain.fieldOfView + num3 * perspectiveZoomSpeed;
				KameraMain.fieldOfView = Mathf.Clamp(KameraMain.fieldOfView, ZoomMin, ZoomMax);
			}
		}
	}

	public virtual void Main()
	{
	}
}
