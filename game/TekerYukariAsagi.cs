/// <summary>
/// While Ucak.Irtifa is below 1 and Ucak.KnotHizi is above 50, moves this object 0.0005 down and
/// then up on alternate frames, with TekerYA choosing the step, so it jitters without drifting.
/// </summary>
[System.Serializable]
public class TekerYukariAsagi : UnityEngine.MonoBehaviour {
	public bool TekerYA;
	
	public virtual void Update()
	{
		if (Ucak.Irtifa < 1 && Ucak.KnotHizi > 50)
		{
			if (!TekerYA)
			{
				var konum = transform.localPosition;
				konum.y = transform.localPosition.y - 0.0005f;
				transform.localPosition = konum;
				
				TekerYA = true;
			}
			
			else
			{
				var konum = transform.localPosition;
				konum.y = transform.localPosition.y + 0.0005f;
				transform.localPosition = konum;
				
				TekerYA = false;
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
