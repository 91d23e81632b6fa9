/*
 * Pressing the pedal sets the shared throttle direction from the gear state: 1 gives forward and
 * anything else gives reverse. It also raises engine torque to 50 for one scaled second, then
 * settles it at 30. Releasing only restores the pedal image.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Gaz : MonoBehaviour
{
	public Texture2D BnGazA;
	public Texture2D BnGazB;
	public GUITexture GazPedali;

    public virtual IEnumerator OnMouseDown()
    {
        if (Time.timeScale == 1)
        {
            GazPedali.texture = BnGazB;
            if (Vites.VitesDurumu == 1) PlayerCar_Script.ArabaGazYonu = 1; else PlayerCar_Script.ArabaGazYonu = -1;
            PlayerCar_Script.EngineTorque = 50;
            yield return new WaitForSeconds(1);
            PlayerCar_Script.EngineTorque = 30;
        }
    }

    public virtual void OnMouseUp()
    {
        if (Time.timeScale == 1) GazPedali.texture = BnGazA;
    }

    public virtual void Main()
    {
    }
}
