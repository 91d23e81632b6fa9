[System.Serializable]
public class TekerYukariAsagi : UnityEngine.MonoBehaviour {
	public bool TekerYA;
	
	public virtual void Update()
	{
		if (Ucak.Irtifa < 1 && Ucak.KnotHizi > 50)
		{
			if (!TekerYA)
			{
				var vectorHelperY = transform.localPosition;
				var vectorHelperYPosition = transform.localPosition.y - 0.0005f;
				vectorHelperY.y = vectorHelperYPosition;
				transform.localPosition = vectorHelperY;
				
				TekerYA = true;
			}
			
			else
			{
				var vectorHelperY = transform.localPosition;
				var vectorHelperYPosition = transform.localPosition.y + 0.0005f;
				vectorHelperY.y = vectorHelperYPosition;
				transform.localPosition = vectorHelperY;
				
				TekerYA = false;
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
