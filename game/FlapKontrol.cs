/*
 * Toggles the aircraft's flaps when the flap lever is clicked. In 3D cockpit mode, Update casts a
 * ray from the camera under the mouse each frame, and a click on a collider named "Flaps3d" starts
 * the OnMouseDown coroutine; Unity can also call that coroutine directly as its mouse-press
 * message. OnMouseDown checks the shared static game state in Ucak, flips Ucak.FlapsDurumu, and
 * moves FlapControl3d to a pose chosen by AnaMenu.UcakTipi. It then sends sound messages to
 * UcakModel and calls FlapAc or FlapKapat to pose the flap objects for the same aircraft type.
 * Finally it shows a status line in InfoYazi for two seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FlapKontrol : MonoBehaviour
{
	/// <summary>
	/// OnMouseDown returns at once unless this equals "FlapMerdane", so the component does nothing
	/// until the field is set to that value.
	/// </summary>
	public string NesneKimligi;
	/// <summary>
	/// These Flap and Tup objects are posed by FlapAc and FlapKapat. The Tup objects are used only
	/// in the "Ucak787" branch, and the Flap3 objects only in the "Ucak787" and "Ucak747" branches,
	/// so other aircraft types can leave them unassigned.
	/// </summary>
	public GameObject SagFlap1;
	public GameObject SagFlap2;
	public GameObject SagFlap3;
	public GameObject SagTup1;
	public GameObject SagTup2;
	public GameObject SagTup3;
	public GameObject SolFlap1;
	public GameObject SolFlap2;
	public GameObject SolFlap3;
	public GameObject SolTup1;
	public GameObject SolTup2;
	public GameObject SolTup3;
	/// <summary>
	/// OnMouseDown sends the sound-related messages to this object by name, so it needs components
	/// with matching methods.
	/// </summary>
	public GameObject UcakModel;
	public TextMesh InfoYazi;
	public Camera Kamera;
	/// <summary>
	/// Update overwrites this on every frame in which it casts a ray, so it only holds the most
	/// recent hit.
	/// </summary>
	public RaycastHit hit;
	/// <summary>
	/// If this is false, Update never casts rays, and the coroutine can only start through Unity's
	/// own mouse-press message.
	/// </summary>
	public bool is3d;
	/// <summary>
	/// This is the cockpit lever that OnMouseDown moves to an open or closed pose for each aircraft
	/// type.
	/// </summary>
	public GameObject FlapControl3d;
	
	/// <summary>
	/// The default "YOK" does not pass the "FlapMerdane" check in OnMouseDown.
	/// </summary>
	public FlapKontrol()
	{
		NesneKimligi = "YOK";
	}
	
	public virtual void Update()
	{
		// The ray is only cast when the 3D flag is set, touch input is not locked, and the cockpit
		// mode is the "3D" string.
		if (is3d == true && !KameraKontrol.DokunmaKilidi && Ucak.KokpitModu == "3D")
		{
			// The ray starts at the current mouse position in screen space and goes through
			// Kamera's view into the scene.
			var ray = Kamera.ScreenPointToRay(Input.mousePosition);
			// The && chain is evaluated left to right, so hit.collider is only read after Raycast
			// returns true. On a miss, hit holds no collider. Only the frame on which the button
			// goes down counts, so holding the button down toggles once.
			if (Physics.Raycast(ray, out hit) && Input.GetMouseButtonDown(0) && hit.collider.name == "Flaps3d")
			{
				// The toggle runs as a coroutine because it waits two seconds before clearing the
				// status text.
				StartCoroutine(OnMouseDown());
			}
		}
	}
	
	/// <summary>
	/// Every gate must pass before anything changes. The game must run at normal time scale, power
	/// must be on, play must be active, at least one of SolBenzin or SagBenzin must be above zero,
	/// and the object id must be "FlapMerdane". If any gate fails, neither the flag nor any pose
	/// changes.
	/// </summary>
	public virtual IEnumerator OnMouseDown()
	{
		if (Time.timeScale != 1 || Ucak.PowerStatus != true || Ucak.OyunOyna != true || (Ucak.SolBenzin <= 0 && Ucak.SagBenzin <= 0) || NesneKimligi != "FlapMerdane")
		{
			yield break;
		}
		// Transform position and euler-angle properties return Vector3 copies. Each axis is
		// therefore changed on this local copy and written back to the transform.
		Vector3 deger;
		// When the flag is false, the flaps open. The flag is set first, so a second click reads
		// the new state.
		if (!Ucak.FlapsDurumu)
		{
			Ucak.FlapsDurumu = true;
			if (AnaMenu.UcakTipi == "UcakA400M")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				// As an example, when opening, the "UcakA400M" lever gets x = -36, and the closing
				// branch puts it back to 0.
				deger.x = -36;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "Ucak787")
			{
				deger = FlapControl3d.transform.localPosition;
				deger.z = 1.077F;
				FlapControl3d.transform.localPosition = deger;
				// The position is read again before each axis is set, so the z written just above
				// is kept when y is changed.
				deger = FlapControl3d.transform.localPosition;
				deger.y = 0.65F;
				FlapControl3d.transform.localPosition = deger;
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = -44.8F;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "Ucak737")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = -71;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "Ucak747")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = -84;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "UcakA380")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				// For "UcakA380" the values run the other way from most types: opening sets x = 0
				// and closing sets x = 30.
				deger.x = 0;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "UcakF16")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = 289.64F;
				FlapControl3d.transform.localEulerAngles = deger;
				deger = FlapControl3d.transform.localEulerAngles;
				deger.y = 364.75F;
				FlapControl3d.transform.localEulerAngles = deger;
				deger = FlapControl3d.transform.localEulerAngles;
				deger.z = 352.57F;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "UcakMD11")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = -75;
				FlapControl3d.transform.localEulerAngles = deger;
				deger = FlapControl3d.transform.localEulerAngles;
				deger.y = 0;
				FlapControl3d.transform.localEulerAngles = deger;
				deger = FlapControl3d.transform.localEulerAngles;
				deger.z = 0;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "UcakCrj1000")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = -44;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			// Two sound messages go out before the flap pose is changed, and the open-state
			// message goes out after it.
			UcakModel.SendMessage("SesDugmeSesiMerdane");
			UcakModel.SendMessage("FlapMekanik");
			// FlapAc poses the flap objects for the current aircraft type. If the type matches
			// none of its branches, nothing moves, but the lever pose, sounds and text above still
			// apply.
			FlapAc();
			UcakModel.SendMessage("FlaplerAcikCal");
			// Any language value other than "Turkce" gets the English text.
			if (AnaMenu.WLanguage == "Turkce")
			{
				InfoYazi.text = "Flapler Hazir !";
			}
			else
			{
				InfoYazi.text = "Flaps are Ready !";
			}
			// WaitForSeconds uses scaled time. A click within these two seconds starts another
			// coroutine, and this one still clears the text when its own two seconds end.
			yield return new WaitForSeconds(2);
			InfoYazi.text = string.Empty;
		}
		else
		{
			// The closing branch mirrors the opening one: it clears the flag, sets the lever's
			// closed pose, sends the same two sounds, calls FlapKapat and then sends the
			// closed-state message.
			Ucak.FlapsDurumu = false;
			if (AnaMenu.UcakTipi == "UcakA400M")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = 0;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "Ucak787")
			{
				deger = FlapControl3d.transform.localPosition;
				deger.z = 1.26F;
				FlapControl3d.transform.localPosition = deger;
				deger = FlapControl3d.transform.localPosition;
				deger.y = 0.76F;
				FlapControl3d.transform.localPosition = deger;
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = 0;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "Ucak737")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = 0;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "Ucak747")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = 0;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "UcakA380")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = 30;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "UcakF16")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = 333.99F;
				FlapControl3d.transform.localEulerAngles = deger;
				deger = FlapControl3d.transform.localEulerAngles;
				deger.y = 358.97F;
				FlapControl3d.transform.localEulerAngles = deger;
				deger = FlapControl3d.transform.localEulerAngles;
				deger.z = 357.27F;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "UcakMD11")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = 0;
				FlapControl3d.transform.localEulerAngles = deger;
				deger = FlapControl3d.transform.localEulerAngles;
				deger.y = 0;
				FlapControl3d.transform.localEulerAngles = deger;
				deger = FlapControl3d.transform.localEulerAngles;
				deger.z = 0;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			if (AnaMenu.UcakTipi == "UcakCrj1000")
			{
				deger = FlapControl3d.transform.localEulerAngles;
				deger.x = 44;
				FlapControl3d.transform.localEulerAngles = deger;
			}
			UcakModel.SendMessage("SesDugmeSesiMerdane");
			UcakModel.SendMessage("FlapMekanik");
			FlapKapat();
			UcakModel.SendMessage("FlaplerKapaliCal");
			if (AnaMenu.WLanguage == "Turkce")
			{
				InfoYazi.text = "Flapler kapandi !";
			}
			else
			{
				InfoYazi.text = "Flaps are closed !";
			}
			yield return new WaitForSeconds(2);
			InfoYazi.text = string.Empty;
		}
	}
	
	/// <summary>
	/// Opens the flaps for the aircraft type in AnaMenu.UcakTipi. Each branch is a separate if on a
	/// different string, so at most one branch runs.
	/// </summary>
	public virtual void FlapAc()
	{
		if (AnaMenu.UcakTipi == "Ucak787")
		{
			// Speed is set before CrossFade so that each clip plays forward. FlapKapat sets the
			// same clips to -1 so that they play backward from where they are.
			SagFlap1.animation["SagFlap1"].speed = 1;
			SagFlap2.animation["SagFlap2"].speed = 1;
			SagFlap3.animation["SagFlap3"].speed = 1;
			SagTup1.animation["SagTup1"].speed = 1;
			SagTup2.animation["SagTup2"].speed = 1;
			SagTup3.animation["SagTup3"].speed = 1;
			SolFlap1.animation["SogFlap1"].speed = 1;
			SolFlap2.animation["SolFlap2"].speed = 1;
			SolFlap3.animation["SolFlap3"].speed = 1;
			SolTup1.animation["SagTup1"].speed = 1;
			SolTup2.animation["SolTup2"].speed = 1;
			SolTup3.animation["SolTup3"].speed = 1;
			// CrossFade blends from whatever the Animation component is playing into the named
			// clip, so a click during an earlier motion continues from the current state.
			SagFlap1.animation.CrossFade("SagFlap1");
			SagFlap2.animation.CrossFade("SagFlap2");
			SagFlap3.animation.CrossFade("SagFlap3");
			SagTup1.animation.CrossFade("SagTup1");
			SagTup2.animation.CrossFade("SagTup2");
			SagTup3.animation.CrossFade("SagTup3");
			SolFlap1.animation.CrossFade("SogFlap1");
			SolFlap2.animation.CrossFade("SolFlap2");
			SolFlap3.animation.CrossFade("SolFlap3");
			SolTup1.animation.CrossFade("SagTup1");
			SolTup2.animation.CrossFade("SolTup2");
			SolTup3.animation.CrossFade("SolTup3");
		}
		// The branches below do not animate. They snap each flap straight to a fixed open pose in
		// local space on the same frame.
		if (AnaMenu.UcakTipi == "Ucak737")
		{
			// The two sides mirror each other: Sol gets euler (-27.45, 9.8, -11.649) and position
			// x -0.251, and Sag gets (-27.45, -9.8, 11.649) and x 0.251.
			SolFlap1.transform.localRotation = Quaternion.Euler(-27.45F, 9.8F, -11.649F);
			SolFlap1.transform.localPosition = new Vector3(-0.251F, 0.071F, -0.064F);
			SolFlap2.transform.localRotation = Quaternion.Euler(327, 0, 0);
			SagFlap1.transform.localRotation = Quaternion.Euler(-27.45F, -9.8F, 11.649F);
			SagFlap1.transform.localPosition = new Vector3(0.251F, 0.071F, -0.064F);
			SagFlap2.transform.localRotation = Quaternion.Euler(327, 0, 0);
		}
		if (AnaMenu.UcakTipi == "UcakMD11")
		{
			SolFlap1.transform.localRotation = Quaternion.Euler(-24.357F, 5.939F, -13.947F);
			SolFlap1.transform.localPosition = new Vector3(-0.1258F, 0.0335F, -0.028F);
			SolFlap2.transform.localRotation = Quaternion.Euler(-33.588F, 4.071F, -6.039F);
			SolFlap2.transform.localPosition = new Vector3(-0.0664F, 0.0252F, 0.0001F);
			SagFlap1.transform.localRotation = Quaternion.Euler(-24.357F, -5.939F, 13.947F);
			SagFlap1.transform.localPosition = new Vector3(0.1258F, 0.0335F, -0.028F);
			SagFlap2.transform.localRotation = Quaternion.Euler(-33.588F, 0F, 6.039F);
			SagFlap2.transform.localPosition = new Vector3(0.0664F, 0.0252F, 0F);
		}
		if (AnaMenu.UcakTipi == "UcakA400M")
		{
			SolFlap1.transform.localRotation = Quaternion.Euler(-36.77307F, 0F, -4.316284F);
			SolFlap1.transform.localPosition = new Vector3(-0.206F, 0.1484F, 0.0126F);
			SolFlap2.transform.localRotation = Quaternion.Euler(-60.83594F, 3.372131F, -12.7489F);
			SolFlap2.transform.localPosition = new Vector3(-0.4202907F, 0.13439F, -0.01671022F);
			SagFlap1.transform.localRotation = Quaternion.Euler(-36.77304F, 0F, 4.316284F);
			SagFlap1.transform.localPosition = new Vector3(0.206F, 0.1484F, 0.0126F);
			SagFlap2.transform.localRotation = Quaternion.Euler(-60.83597F, -3.372147F, 12.7489F);
			SagFlap2.transform.localPosition = new Vector3(0.4202907F, 0.13439F, -0.01671022F);
		}
		if (AnaMenu.UcakTipi == "Ucak747")
		{
			SolFlap1.transform.localRotation = Quaternion.Euler(-15.43237F, 0F, -6.047852F);
			SolFlap1.transform.localPosition = new Vector3(-0.03537707F, 0.01361665F, 0.004886134F);
			SolFlap2.transform.localRotation = Quaternion.Euler(-4.279907F, 1.281448F, -1.135864F);
			SolFlap2.transform.localPosition = new Vector3(0.00326F, 0.00034F, -0.00545F);
			SolFlap3.transform.localRotation = Quaternion.Euler(-22.63165F, 5.453873F, -16.29956F);
			SolFlap3.transform.localPosition = new Vector3(-0.04090001F, 0.01259F, 0.0005199462F);
			SagFlap1.transform.localRotation = Quaternion.Euler(-15.43237F, 0F, 6.047852F);
			SagFlap1.transform.localPosition = new Vector3(0.03537707F, 0.01361665F, 0.004886134F);
			SagFlap2.transform.localRotation = Quaternion.Euler(4.279907F, 1.281448F, -1.135864F);
			SagFlap2.transform.localPosition = new Vector3(-0.00326F, 0.00034F, -0.00545F);
			SagFlap3.transform.localRotation = Quaternion.Euler(-22.63165F, -5.453873F, 16.29956F);
			SagFlap3.transform.localPosition = new Vector3(0.04090001F, 0.01259F, 0.0005199462F);
		}
		// This type has only one flap per side, so only SolFlap1 and SagFlap1 are touched.
		if (AnaMenu.UcakTipi == "UcakF16")
		{
			SolFlap1.transform.localRotation = Quaternion.Euler(-25.69464F, -0.5864868F, -4.22522F);
			SolFlap1.transform.localPosition = new Vector3(-0.06356F, 0.04884F, -0.09902F);
			SagFlap1.transform.localRotation = Quaternion.Euler(-25.69464F, -0.5864868F, 4.22522F);
			SagFlap1.transform.localPosition = new Vector3(0.06356F, 0.04884F, -0.09902F);
		}
		if (AnaMenu.UcakTipi == "UcakCrj1000")
		{
			SolFlap1.transform.localPosition = new Vector3(-0.06409F, 0.01797F, -0.00367F);
			SolFlap1.transform.localRotation = Quaternion.Euler(-41.45166F, 8.522385F, -16.9787F);
			SolFlap2.transform.localPosition = new Vector3(-0.02977F, 0.01478F, 0.00256F);
			SolFlap2.transform.localRotation = Quaternion.Euler(-41.79041F, 4.105301F, -2.738403F);
			SagFlap1.transform.localPosition = new Vector3(0.06409F, 0.01797F, -0.00367F);
			SagFlap1.transform.localRotation = Quaternion.Euler(-41.45166F, -8.522385F, 16.9787F);
			SagFlap2.transform.localPosition = new Vector3(0.02977F, 0.01478F, 0.00256F);
			SagFlap2.transform.localRotation = Quaternion.Euler(-41.79041F, -4.105301F, 2.738403F);
		}
	}
	
	/// <summary>
	/// Closes the flaps for the type in AnaMenu.UcakTipi. It uses the same branch layout as FlapAc,
	/// so a type added to one method needs a matching branch in the other.
	/// </summary>
	public virtual void FlapKapat()
	{
		if (AnaMenu.UcakTipi == "Ucak787")
		{
			// A speed of -1 plays each clip backward, so the same clips used for opening also
			// close the flaps.
			SagFlap1.animation["SagFlap1"].speed = -1;
			SagFlap2.animation["SagFlap2"].speed = -1;
			SagFlap3.animation["SagFlap3"].speed = -1;
			SagTup1.animation["SagTup1"].speed = -1;
			SagTup2.animation["SagTup2"].speed = -1;
			SagTup3.animation["SagTup3"].speed = -1;
			SolFlap1.animation["SogFlap1"].speed = -1;
			SolFlap2.animation["SolFlap2"].speed = -1;
			SolFlap3.animation["SolFlap3"].speed = -1;
			SolTup1.animation["SagTup1"].speed = -1;
			SolTup2.animation["SolTup2"].speed = -1;
			SolTup3.animation["SolTup3"].speed = -1;
			SagFlap1.animation.CrossFade("SagFlap1");
			SagFlap2.animation.CrossFade("SagFlap2");
			SagFlap3.animation.CrossFade("SagFlap3");
			SagTup1.animation.CrossFade("SagTup1");
			SagTup2.animation.CrossFade("SagTup2");
			SagTup3.animation.CrossFade("SagTup3");
			SolFlap1.animation.CrossFade("SogFlap1");
			SolFlap2.animation.CrossFade("SolFlap2");
			SolFlap3.animation.CrossFade("SolFlap3");
			SolTup1.animation.CrossFade("SagTup1");
			SolTup2.animation.CrossFade("SolTup2");
			SolTup3.animation.CrossFade("SolTup3");
		}
		// For the transform-posed types, closing resets every rotation to zero. It also sets a
		// closed position that differs a little from the open one, for example SolFlap1 goes from
		// (-0.251, 0.071, -0.064) to (-0.2471103, 0.07860208, -0.06833865). Because of this, both
		// methods must set position and not only rotation.
		if (AnaMenu.UcakTipi == "Ucak737")
		{
			SolFlap1.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SolFlap1.transform.localPosition = new Vector3(-0.2471103F, 0.07860208F, -0.06833865F);
			SolFlap2.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SagFlap1.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SagFlap1.transform.localPosition = new Vector3(0.2471103F, 0.07860208F, -0.06833865F);
			SagFlap2.transform.localRotation = Quaternion.Euler(0, 0, 0);
		}
		if (AnaMenu.UcakTipi == "UcakMD11")
		{
			SolFlap1.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SolFlap1.transform.localPosition = new Vector3(-0.1251F, 0.0324F, -0.0277F);
			SolFlap2.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SolFlap2.transform.localPosition = new Vector3(-0.0656F, 0.0234F, -0.0025F);
			SagFlap1.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SagFlap1.transform.localPosition = new Vector3(0.1251F, 0.0324F, -0.0277F);
			SagFlap2.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SagFlap2.transform.localPosition = new Vector3(0.0656F, 0.0234F, -0.0025F);
		}
		if (AnaMenu.UcakTipi == "UcakA400M")
		{
			SolFlap1.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SolFlap1.transform.localPosition = new Vector3(-0.2050041F, 0.1481064F, 0.01705927F);
			SolFlap2.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SolFlap2.transform.localPosition = new Vector3(-0.4202906F, 0.13439F, -0.01670992F);
			SagFlap1.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SagFlap1.transform.localPosition = new Vector3(0.2018953F, 0.1481064F, 0.01704285F);
			SagFlap2.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SagFlap2.transform.localPosition = new Vector3(0.4171752F, 0.134615F, -0.01676725F);
		}
		if (AnaMenu.UcakTipi == "Ucak747")
		{
			SolFlap1.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SolFlap1.transform.localPosition = new Vector3(-0.03537707F, 0.01361665F, 0.004886156F);
			SolFlap2.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SolFlap2.transform.localPosition = new Vector3(0.003216073F, 0.0001735995F, -0.003858776F);
			SolFlap3.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SolFlap3.transform.localPosition = new Vector3(-0.04062F, 0.01313F, 0.00033F);
			SagFlap1.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SagFlap1.transform.localPosition = new Vector3(0.03537707F, 0.01361665F, 0.004886156F);
			SagFlap2.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SagFlap2.transform.localPosition = new Vector3(-0.003216088F, 0.0001736023F, -0.00385874F);
			SagFlap3.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SagFlap3.transform.localPosition = new Vector3(0.04061852F, 0.0131346F, 0.0002851398F);
		}
		if (AnaMenu.UcakTipi == "UcakF16")
		{
			SolFlap1.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SolFlap1.transform.localPosition = new Vector3(-0.06352381F, 0.0509421F, -0.1018095F);
			SagFlap1.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SagFlap1.transform.localPosition = new Vector3(0.06361122F, 0.0509421F, -0.1018095F);
		}
		// As in FlapAc, this branch sets position before rotation. Both are local setters, so the
		// order does not change the result.
		if (AnaMenu.UcakTipi == "UcakCrj1000")
		{
			SolFlap1.transform.localPosition = new Vector3(-0.0637033F, 0.01982338F, -0.004654264F);
			SolFlap1.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SolFlap2.transform.localPosition = new Vector3(-0.02953037F, 0.01754545F, 0.001498755F);
			SolFlap2.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SagFlap1.transform.localPosition = new Vector3(0.0637033F, 0.01982338F, -0.004654264F);
			SagFlap1.transform.localRotation = Quaternion.Euler(0, 0, 0);
			SagFlap2.transform.localPosition = new Vector3(0.02953049F, 0.01754545F, 0.001498587F);
			SagFlap2.transform.localRotation = Quaternion.Euler(0, 0, 0);
		}
	}
}
