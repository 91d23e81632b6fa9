/*
 * Drives the car each frame from shared statics: ArabaGazYonu, set by the pedals, gives direction,
 * EngineTorque, set by Gaz, gives force, and phone tilt steers. Engine sound pitch follows the
 * averaged front-wheel speed. Start resets the statics, lowers the centre of mass and sends Kaydet
 * to KayitNesnesi.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerCar_Script : MonoBehaviour
{
    public WheelCollider FrontLeftWheel;
    public WheelCollider FrontRightWheel;
    public float[] GearRatio;
    public int CurrentGear;
    public static float Surat;
    public float MaxEngineRPM;
    public float MinEngineRPM;
    private float EngineRPM;
    public static int ArabaGazYonu;
    public GUITexture GazGUI;
    public GUITexture FrenGUI;
    public AudioClip ResimCekmeSesi;
    public GameObject KayitNesnesi;

    public PlayerCar_Script()
    {
        MaxEngineRPM = 3000F;
        MinEngineRPM = 1000F;
    }
    public static float EngineTorque = 130;

    public virtual void Start()
    {
        EngineTorque = 130;
        // The centre of mass moves 0.75 down and 0.25 forward in local space, which makes the car
        // harder to tip.
        rigidbody.centerOfMass = rigidbody.centerOfMass + new Vector3(0, -0.75F, 0.25F);
        ArabaGazYonu = 0;
        KayitNesnesi.SendMessage("Kaydet");
    }

    public virtual void Update()
    {
        if (!(transform.localRotation.z >= -4))
        {
            float artanZ = transform.localRotation.z + 15;
            Quaternion artanDonus = transform.localRotation;
            artanDonus.z = artanZ;
            transform.localRotation = artanDonus;
        }
        if (!(transform.localRotation.z <= 4))
        {
            float azalanZ = transform.localRotation.z - 15;
            Quaternion azalanDonus = transform.localRotation;
            azalanDonus.z = azalanZ;
            transform.localRotation = azalanDonus;
        }

        // For example, wheels at 500 rpm with ratio 3 give 1500 rpm and pitch 1.5. Pitch is capped
        // at 2.
        EngineRPM = (FrontLeftWheel.rpm + FrontRightWheel.rpm) / 2 * GearRatio[CurrentGear];
        audio.pitch = Mathf.Abs(EngineRPM / MaxEngineRPM) + 1F;
        if (!(audio.pitch <= 2F))
        {
            audio.pitch = 2F;
        }
        // GearRatio[CurrentGear] must exist and be nonzero. For example, 130 / 3 × 1 gives about
        // 43 torque, and a direction of 0 removes drive.
        FrontLeftWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * ArabaGazYonu;
        FrontRightWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * ArabaGazYonu;
        // A sideways tilt of 0.5 g steers both front wheels 30 degrees.
        FrontLeftWheel.steerAngle = 20 * Input.acceleration.x * 3;
        FrontRightWheel.steerAngle = 20 * Input.acceleration.x * 3;
    }

    public virtual void ResimCekmeSesiC()
    {
        audio.PlayOneShot(ResimCekmeSesi);
    }

    public virtual void Main()
    {
    }
}
