/*
 * Destroys its object one second after Start when the static AnaMenu.HicResimCekilmismi flag is
 * already set; clicking the object's collider sets that flag.
 */
using System.Collections;

[System.Serializable]
public class ResimKontrolSistemi : UnityEngine.MonoBehaviour {
	public virtual IEnumerator Start()
	{
		if (AnaMenu.HicResimCekilmismi)
		{
			yield return new UnityEngine.WaitForSeconds(1);
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	
	public virtual void OnMouseDown()
	{
		AnaMenu.HicResimCekilmismi = true;
	}
	
	public virtual void Main()
	{
	}
}
