/*
 * Holding this pedal brakes both front wheels with torque 20 and sets the shared throttle
 * direction to 0, which removes drive. Releasing frees the brakes. Input is ignored unless time
 * scale is exactly 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Fren : MonoBehaviour
{
	public Texture2D BnFrenA;
	public Texture2D BnFrenB;
	public GUITexture FrenPedali;
	public WheelCollider FrontLeftWheel;
	public WheelCollider FrontRightWheel;
	
	public virtual void OnMouseDown()
	{
		if (Time.timeScale == 1)
		{
			FrenPedali.texture = BnFrenB;
			FrontLeftWheel.brakeTorque = 20;
			FrontRightWheel.brakeTorque = 20;
			PlayerCar_Script.ArabaGazYonu = 0;
		}
	}
	
	public virtual void OnMouseUp()
	{
		if (Time.timeScale == 1)
		{
			FrenPedali.texture = BnFrenA;
			FrontLeftWheel.brakeTorque = 0;
			FrontRightWheel.brakeTorque = 0;
		}
	}

    public virtual void Main()
    {
    }
}
