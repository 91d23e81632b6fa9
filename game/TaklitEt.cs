[System.Serializable]
public class TaklitEt : UnityEngine.MonoBehaviour {
	public UnityEngine.GameObject TaklitEdilecekNesne;
	
	public virtual void FixedUpdate()
	{
		var quaternionHelperX = transform.rotation;
		var angleHelperX = quaternionHelperX.eulerAngles;
		angleHelperX.x = TaklitEdilecekNesne.transform.eulerAngles.x;
		quaternionHelperX.eulerAngles = angleHelperX;
		transform.rotation = quaternionHelperX;
		
		var quaternionHelperY = transform.rotation;
		var angleHelperY = quaternionHelperY.eulerAngles;
		angleHelperY.y = TaklitEdilecekNesne.transform.eulerAngles.y;
		quaternionHelperY.eulerAngles = angleHelperY;
		transform.rotation = quaternionHelperY;
		
		var quaternionHelperZ = transform.rotation;
		var angleHelperZ = quaternionHelperZ.eulerAngles;
		angleHelperZ.z = TaklitEdilecekNesne.transform.eulerAngles.z;
		quaternionHelperZ.eulerAngles = angleHelperZ;
		transform.rotation = quaternionHelperZ;
	}
	
	public virtual void Main()
	{
	}
}
