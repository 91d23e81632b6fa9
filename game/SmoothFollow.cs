/// <summary>
/// Keeps this camera a fixed distance behind target along its yaw, easing the camera's heading and
/// height toward the target's in each LateUpdate.
/// </summary>
[System.Serializable]
[UnityEngine.AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : UnityEngine.MonoBehaviour {
	public UnityEngine.Transform target;
	public float distance;
	public float height;
	public float heightDamping;
	public float rotationDamping;
	
	public SmoothFollow()
	{
		this.distance = 10.0f;
		this.height = 5.0f;
		this.heightDamping = 2.0f;
		this.rotationDamping = 3.0f;
	}
	
	public virtual void LateUpdate()
	{
		// Height is picked from Ucak.Irtifa every frame, so the constructor and inspector values
		// of height have no effect.
		if (Ucak.Irtifa > 1)
			height = 14;
		else
			height = 4;
		if (!this.target)
			return;
		var wantedRotationAngle = target.eulerAngles.y;
		var wantedHeight = target.position.y + this.height;
		var currentRotationAngle = this.transform.eulerAngles.y;
		var currentHeight = this.transform.position.y;
		currentRotationAngle = UnityEngine.Mathf.LerpAngle(
			currentRotationAngle, wantedRotationAngle, (this.rotationDamping * UnityEngine.Time.deltaTime));
		// Each frame closes heightDamping * deltaTime of the gap: with damping 2 and a 0.02 s
		// frame, a height of 10 heading for 20 becomes 10.4.
		currentHeight = UnityEngine.Mathf.Lerp(
			currentHeight, wantedHeight, (this.heightDamping * UnityEngine.Time.deltaTime));
		var currentRotation = UnityEngine.Quaternion.Euler(0, currentRotationAngle, 0);
		this.transform.position = this.target.position;
		this.transform.position -= currentRotation * UnityEngine.Vector3.forward * this.distance;
		var position = this.transform.position;
		position.y = currentHeight;
		this.transform.position = position;
		this.transform.LookAt(this.target);
	}
	
	public virtual void Main()
	{
	}
}
