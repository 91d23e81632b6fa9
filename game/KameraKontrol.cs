/*
 * Turns single-finger drags into 4 degree yaw and pitch steps of this transform, and two-finger
 * pinches into field-of-view changes on Kamera. Update runs the drag handler first, then the pinch
 * handler unless ZoomYasak is set; ZoomYasak also widens the yaw limits. The field of view couples
 * the two handlers: drags work only above 45 degrees, and pinching clears the static DokunmaKilidi
 * below 45, which FDR_Button reads.
 */
using System;
using UnityEngine;

[Serializable]
public class KameraKontrol : MonoBehaviour
{
	public Camera Kamera;

	[NonSerialized]
	public static bool DokunmaKilidi = true;

	public bool ZoomYasak;

	private Vector2 ParmakPozisyonu;

	private Vector2 ParmakSonPozisyonu;

	private Vector2 ParmakHareketEderken;

	public float HareketYonuX;

	public float HareketYonuY;

	public float perspectiveZoomSpeed;

	public float orthoZoomSpeed;

	/// <summary>
	/// These are the yaw limits for right and left drags. Update rewrites them every frame, so
	/// inspector values do not last.
	/// </summary>
	public float RotasyonSinirDegeri;

	public float RotasyonSinirDegeri2;

	public KameraKontrol()
	{
		ParmakPozisyonu = Vector2.zero;
		ParmakSonPozisyonu = Vector2.zero;
		ParmakHareketEderken = Vector2.zero;
		perspectiveZoomSpeed = 0.5f;
		orthoZoomSpeed = 0.5f;
	}

	public virtual void Start()
	{
		DokunmaKilidi = true;
	}

	public virtual void Update()
	{
		DokunmaSistemi();
		if (!ZoomYasak)
		{
			PinchZoom();
			RotasyonSinirDegeri = 60f;
			RotasyonSinirDegeri2 = 65f;
		}
		else
		{
			RotasyonSinirDegeri = 90f;
			RotasyonSinirDegeri2 = 95f;
		}
	}

	public virtual void DokunmaSistemi()
	{
		// At exactly 45 degrees both this drag and the clicks gated by DokunmaKilidi are off.
		if (Input.touchCount != 1 || Kamera.fieldOfView <= 45f)
		{
			return;
		}
		Touch touch = Input.GetTouch(0);
		if (touch.phase == TouchPhase.Began)
		{
			ParmakPozisyonu = Vector2.zero;
			ParmakSonPozisyonu = Vector2.zero;
			ParmakHareketEderken = Vector2.zero;
			HareketYonuX = 0f;
			HareketYonuY = 0f;
			ParmakPozisyonu = touch.position;
		}
		else if (touch.phase == TouchPhase.Moved)
		{
			// The delta is taken from the position stored on the last Began, Moved or Stationary
			// frame, not from touch.deltaPosition.
			ParmakHareketEderken = touch.position - ParmakPozisyonu;
			ParmakSonPozisyonu = ParmakPozisyonu;
			ParmakPozisyonu = touch.position;
			HareketYonuX = ParmakHareketEderken.x / Screen.width;
			HareketYonuY = ParmakHareketEderken.y / Screen.height;
			Vector3 duzAci = transform.localEulerAngles;
			duzAci.z = 0f;
			transform.localEulerAngles = duzAci;
			// A 2 pixel dead zone on each axis ignores jitter. The larger axis then picks yaw or
			// pitch, and each qualifying frame turns a fixed 4 degrees whatever the drag length.
			if (ParmakHareketEderken.x > 2f || ParmakHareketEderken.x < -2f || ParmakHareketEderken.y < -2f || ParmakHareketEderken.y > 2f)
			{
				if (Mathf.Abs(ParmakHareketEderken.x) > Mathf.Abs(ParmakHareketEderken.y))
				{
					if (HareketYonuX > 0f)
					{
						// localEulerAngles reads back between 0 and 360, so this test covers the
						// positive side and the next covers negative angles that appear above 295.
						// For example, y of 58 steps to 62, which is not below 60, so turning
						// right stops.
						if (transform.localEulerAngles.y < RotasyonSinirDegeri)
						{
							Vector3 aci = transform.localEulerAngles;
							aci.y = aci.y + 4f;
							transform.localEulerAngles = aci;
							HareketYonuX = 0f;
							HareketYonuY = 0f;
						}
						if (transform.localEulerAngles.y > 295f && transform.localEulerAngles.y < 359.99f)
						{
							Vector3 aci = transform.localEulerAngles;
							aci.y = aci.y + 4f;
							transform.localEulerAngles = aci;
							HareketYonuX = 0f;
							HareketYonuY = 0f;
						}
					}
					else
					{
						if (transform.localEulerAngles.y < RotasyonSinirDegeri2)
						{
							Vector3 aci = transform.localEulerAngles;
							aci.y = aci.y - 4f;
							transform.localEulerAngles = aci;
							HareketYonuX = 0f;
							HareketYonuY = 0f;
						}
						if (transform.localEulerAngles.y > 300f && transform.localEulerAngles.y < 359.99f)
						{
							Vector3 aci = transform.localEulerAngles;
							aci.y = aci.y - 4f;
							transform.localEulerAngles = aci;
							HareketYonuX = 0f;
							HareketYonuY = 0f;
						}
					}
				}
				if (Mathf.Abs(ParmakHareketEderken.y) > Mathf.Abs(ParmakHareketEderken.x))
				{
					// Dragging up lowers x and dragging down raises it, with the same two-range
					// test. For example, 38 moves to 42 and then stops, and 302 moves to 298 and
					// then stops.
					if (HareketYonuY > 0f)
					{
						if (transform.localEulerAngles.x < 45f)
						{
							Vector3 aci = transform.localEulerAngles;
							aci.x = aci.x - 4f;
							transform.localEulerAngles = aci;
							HareketYonuX = 0f;
							HareketYonuY = 0f;
						}
						if (transform.localEulerAngles.x > 300f && transform.localEulerAngles.x < 359.99f)
						{
							Vector3 aci = transform.localEulerAngles;
							aci.x = aci.x - 4f;
							transform.localEulerAngles = aci;
							HareketYonuX = 0f;
							HareketYonuY = 0f;
						}
					}
					else
					{
						if (transform.localEulerAngles.x < 40f)
						{
							Vector3 aci = transform.localEulerAngles;
							aci.x = aci.x + 4f;
							transform.localEulerAngles = aci;
							HareketYonuX = 0f;
							HareketYonuY = 0f;
						}
						if (transform.localEulerAngles.x > 295f && transform.localEulerAngles.x < 359.99f)
						{
							Vector3 aci = transform.localEulerAngles;
							aci.x = aci.x + 4f;
							transform.localEulerAngles = aci;
							HareketYonuX = 0f;
							HareketYonuY = 0f;
						}
					}
				}
			}
		}
		else if (touch.phase == TouchPhase.Stationary)
		{
			// Re-anchors the stored position so the next Moved delta starts from here.
			ParmakSonPozisyonu = ParmakPozisyonu;
			ParmakPozisyonu = touch.position;
			HareketYonuX = 0f;
			HareketYonuY = 0f;
			Vector3 duzAci = transform.localEulerAngles;
			duzAci.z = 0f;
			transform.localEulerAngles = duzAci;
		}
		else if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
		{
			HareketYonuX = 0f;
			HareketYonuY = 0f;
		}
	}

	public virtual void PinchZoom()
	{
		if (Input.touchCount != 2 || !Kamera.enabled)
		{
			return;
		}
		Touch firstTouch = Input.GetTouch(0);
		Touch secondTouch = Input.GetTouch(1);
		Vector2 firstPrevious = firstTouch.position - firstTouch.deltaPosition;
		Vector2 secondPrevious = secondTouch.position - secondTouch.deltaPosition;
		float previousDistance = (firstPrevious - secondPrevious).magnitude;
		float currentDistance = (firstTouch.position - secondTouch.position).magnitude;
		// Spreading the fingers gives a negative value and a narrower view. Distances of 200 then
		// 240 give -40, times 0.5 is -20, so 60 degrees becomes 40 and DokunmaKilidi goes false.
		float distanceDifference = previousDistance - currentDistance;
		if (Kamera.enabled)
		{
			Kamera.fieldOfView = Kamera.fieldOfView + distanceDifference * perspectiveZoomSpeed;
			Kamera.fieldOfView = Mathf.Clamp(Kamera.fieldOfView, 30f, 65f);
		}
		if (Kamera.fieldOfView < 45f)
		{
			DokunmaKilidi = false;
		}
		else
		{
			DokunmaKilidi = true;
		}
	}
}
