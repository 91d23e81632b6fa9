/*
 * Pinch zoom for Kamera_Genel. Only on the instance whose id is Kamera1, two fingers change the
 * field of view by the change in their spacing, clamped to 30–100 degrees.
 */
using System;
using UnityEngine;

[Serializable]
public class KameraSistemiArac : MonoBehaviour
{
	public string ButonKimligi;
	public Camera Kamera_Genel;
	public GameObject FokusKubu;
	public float perspectiveZoomSpeed;
	public float orthoZoomSpeed;
	
	public KameraSistemiArac()
	{
		ButonKimligi = "YOK";
		perspectiveZoomSpeed = 0.5f;
		orthoZoomSpeed = 0.5f;
	}

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (ButonKimligi == "Kamera1") PinchZoom();
    }

    public virtual void PinchZoom()
    {
        if ((Input.touchCount == 2) && (Kamera_Genel.enabled == true))
        {
            Touch ilkDokunma = Input.GetTouch(0);
            Touch ikinciDokunma = Input.GetTouch(1);
            // Previous positions are rebuilt from this frame's deltas, so no touch state is kept
            // between frames.
            Vector2 ilkOnceki = ilkDokunma.position - ilkDokunma.deltaPosition;
            Vector2 ikinciOnceki = ikinciDokunma.position - ikinciDokunma.deltaPosition;
            float oncekiMesafe = (ilkOnceki - ikinciOnceki).magnitude;
            float simdikiMesafe = (ilkDokunma.position - ikinciDokunma.position).magnitude;
            // This is positive when the fingers close. Spacing going from 240 to 200 gives 40,
            // which adds 20 degrees at speed 0.5 and widens the view; spreading the fingers
            // narrows it.
            float mesafeFarki = oncekiMesafe - simdikiMesafe;
            if (Kamera_Genel.enabled == true)
            {
                Kamera_Genel.fieldOfView += mesafeFarki * perspectiveZoomSpeed;
                Kamera_Genel.fieldOfView = Mathf.Clamp(Kamera_Genel.fieldOfView, 30f, 100f);
            }
        }
    }
    public virtual void Main()
    {
    }
}
