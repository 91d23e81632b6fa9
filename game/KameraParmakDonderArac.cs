/*
 * A one-finger horizontal drag in the bottom quarter of the screen turns this object in 5-degree
 * yaw steps while DisKamera is enabled. After each handled touch the camera's roll is pinned to 0
 * and its pitch to 16 degrees. Update decides whether a touch counts, and DokunmaSistemi follows
 * its phases. The private position fields carry the finger's position from one frame to the next.
 */
using System;
using UnityEngine;

[Serializable]
public class KameraParmakDonderArac : MonoBehaviour
{
	private Vector2 ParmakPozisyonu;
	private Vector2 ParmakSonPozisyonu;
	private Vector2 ParmakHareketEderken;
	public float HareketYonuX;
	public float HareketYonuY;
	public Camera DisKamera;
	public int EkranDikey;
	public bool GaleriModu;
	
	public KameraParmakDonderArac()
	{
		ParmakPozisyonu = Vector2.zero;
		ParmakSonPozisyonu = Vector2.zero;
		ParmakHareketEderken = Vector2.zero;
	}

    public virtual void Start()
    {
        // Integer division: on an 800-pixel-high screen this gives a 200-pixel band, measured from
        // the bottom edge because touch y grows upward.
        EkranDikey = Screen.height / 4;
    }

    public virtual void Update()
    {
        // GetTouch(0) throws when no finger is down, and the empty catch turns that into a skipped
        // frame.
        try
        {
            if (DisKamera.enabled == true)
            {
                if (Input.GetTouch(0).position.y <= EkranDikey)
                {
                    DokunmaSistemi();
                    // Roll and pitch are forced every handled frame, so only yaw stays free.
                    Vector3 kameraAcisi = DisKamera.transform.eulerAngles;
                    kameraAcisi.z = 0;
                    DisKamera.transform.eulerAngles = kameraAcisi;
                    Vector3 yeniAci = DisKamera.transform.eulerAngles;
                    yeniAci.x = 16;
                    DisKamera.transform.eulerAngles = yeniAci;
                }
            }
        }
        catch (Exception)
        {
        }
    }

    public virtual void DokunmaSistemi()
    {
        // Frames with more than one finger change nothing here.
        if (Input.touchCount == 1)
        {
            Touch dokunma = Input.GetTouch(0);
            if (dokunma.phase == TouchPhase.Began)
            {
                ParmakPozisyonu = Vector2.zero;
                ParmakSonPozisyonu = Vector2.zero;
                ParmakHareketEderken = Vector2.zero;
                HareketYonuX = 0;
                HareketYonuY = 0;
                ParmakPozisyonu = dokunma.position;
            }
            else if (dokunma.phase == TouchPhase.Moved)
            {
                // The delta is taken from the previous frame's position, not the touch start,
                // because ParmakPozisyonu is moved forward right after.
                ParmakHareketEderken = dokunma.position - ParmakPozisyonu;
                ParmakSonPozisyonu = ParmakPozisyonu;
                ParmakPozisyonu = dokunma.position;
                HareketYonuX = ParmakHareketEderken.x / Screen.width;
                HareketYonuY = ParmakHareketEderken.y / Screen.height;
                // Only mostly horizontal moves rotate. For example, (30, 10) adds 5 degrees of yaw
                // whatever the speed, (-30, 10) subtracts 5, and (5, 20) does nothing.
                if (Mathf.Abs(ParmakHareketEderken.x) > Mathf.Abs(ParmakHareketEderken.y))
                {
                    if (HareketYonuX > 0)
                    {
                        Vector3 sagAci = transform.eulerAngles;
                        sagAci.y = transform.eulerAngles.y + 5f;
                        transform.eulerAngles = sagAci;
                        // The normalized values are cleared after a step, so they stay nonzero
                        // only after a mostly vertical move.
                        HareketYonuX = 0;
                        HareketYonuY = 0;
                    }
                    else
                    {
                        Vector3 solAci = transform.eulerAngles;
                        solAci.y = transform.eulerAngles.y - 5f;
                        transform.eulerAngles = solAci;
                        HareketYonuX = 0;
                        HareketYonuY = 0;
                    }
                }
            }
            else if (dokunma.phase == TouchPhase.Stationary)
            {
                // Stationary frames still refresh the position, so the next move is measured from
                // here.
                ParmakSonPozisyonu = ParmakPozisyonu;
                ParmakPozisyonu = dokunma.position;
                HareketYonuX = 0;
                HareketYonuY = 0;
            }
            else if ((dokunma.phase == TouchPhase.Ended) || (dokunma.phase == TouchPhase.Canceled))
            {
                HareketYonuX = 0;
                HareketYonuY = 0;
            }
        }
    }

    public virtual void Main()
    {
    }
}
