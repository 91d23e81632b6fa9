/*
 * Keeps a visual wheel matched to its WheelCollider. The wheel follows the suspension, spins and
 * steers with the collider, and spawns SlipPrefab while sideways slip is above 1.5.
 */
using System;
using UnityEngine;

[Serializable]


public class WheelAlignment_Script : MonoBehaviour
{
	public WheelCollider CorrespondingCollider;
	public GameObject SlipPrefab;
	public float RotationValue;
	
	public WheelAlignment_Script()
	{
	}

    public virtual void Update()
    {
        RaycastHit carpma;
        carpma = new RaycastHit();
        Vector3 tekerMerkezi = CorrespondingCollider.transform.TransformPoint(CorrespondingCollider.center);
        // The ray covers full suspension travel plus the radius. On a hit, the wheel centre sits
        // one radius above the contact point; otherwise it hangs at full extension.
        if (Physics.Raycast(tekerMerkezi, -CorrespondingCollider.transform.up, out carpma, CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius))
        {
            transform.position = carpma.point + CorrespondingCollider.transform.up * CorrespondingCollider.radius;
        }
        else
        {
            transform.position = tekerMerkezi - (CorrespondingCollider.transform.up * CorrespondingCollider.suspensionDistance);
        }
        transform.rotation = CorrespondingCollider.transform.rotation * Quaternion.Euler(RotationValue, CorrespondingCollider.steerAngle, 0);
        // rpm × 360 / 60 gives rpm × 6 degrees per second, so 100 rpm over a 0.02 s frame adds 12
        // degrees.
        RotationValue = RotationValue + CorrespondingCollider.rpm * 6 * Time.deltaTime;
        WheelHit zeminTemasi;
        zeminTemasi = new WheelHit();
        CorrespondingCollider.GetGroundHit(out zeminTemasi);
        if (!(Mathf.Abs(zeminTemasi.sidewaysSlip) <= 1.5F))
        {
            if (SlipPrefab)
            {
                // A new instance is spawned every frame that the slip stays above the limit.
                UnityEngine.Object.Instantiate(SlipPrefab, zeminTemasi.point, Quaternion.identity);
            }
        }
    }

    public virtual void Main()
    {
    }
}
