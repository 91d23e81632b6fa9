/// <summary>
/// Copies the x, y and z Euler angles of TaklitEdilecekNesne onto this object every physics step,
/// one axis per assignment, so it mirrors that object's world rotation.
/// </summary>
[System.Serializable]
public class TaklitEt : UnityEngine.MonoBehaviour {
	public UnityEngine.GameObject TaklitEdilecekNesne;
	
	public virtual void FixedUpdate()
	{
		var aciX = transform.eulerAngles;
		aciX.x = TaklitEdilecekNesne.transform.eulerAngles.x;
		transform.eulerAngles = aciX;
		
		var aciY = transform.eulerAngles;
		aciY.y = TaklitEdilecekNesne.transform.eulerAngles.y;
		transform.eulerAngles = aciY;
		
		var aciZ = transform.eulerAngles;
		aciZ.z = TaklitEdilecekNesne.transform.eulerAngles.z;
		transform.eulerAngles = aciZ;
	}
	
	public virtual void Main()
	{
	}
}
