/*
 * Plays a timed thunderstorm. Start walks a fixed schedule and, at each of thirteen points, stores
 * a random index in Rastgele and launches SesCal, which plays the matching clip and flashes Isik.
 * Rastgele is the only state the two share, so it must be set before each SesCal starts. The
 * object destroys itself 205 seconds after Start begins.
 */
using System.Collections;

[System.Serializable]
public class GokGurultusu : UnityEngine.MonoBehaviour {
	public UnityEngine.AudioClip Gok01;
	public UnityEngine.AudioClip Gok02;
	public UnityEngine.AudioClip Gok03;
	public UnityEngine.AudioClip Gok04;
	public UnityEngine.Light Isik;
	public int Rastgele;
	
	public virtual IEnumerator Start()
	{
		yield return new UnityEngine.WaitForSeconds(10);
		// The int overload of Random.Range excludes its maximum, so the index is 0 to 3, matching
		// the four cases in SesCal; Round leaves the whole number unchanged.
		Rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 4)));
		// StartCoroutine runs SesCal up to its first yield at once, so the switch reads Rastgele
		// now, before the next assignment can change it.
		StartCoroutine(SesCal());
		yield return new UnityEngine.WaitForSeconds(15);
		Rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 4)));
		StartCoroutine(SesCal());
		yield return new UnityEngine.WaitForSeconds(15);
		Rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 4)));
		StartCoroutine(SesCal());
		yield return new UnityEngine.WaitForSeconds(20);
		Rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 4)));
		StartCoroutine(SesCal());
		yield return new UnityEngine.WaitForSeconds(20);
		Rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 4)));
		StartCoroutine(SesCal());
		yield return new UnityEngine.WaitForSeconds(10);
		Rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 4)));
		StartCoroutine(SesCal());
		yield return new UnityEngine.WaitForSeconds(15);
		Rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 4)));
		StartCoroutine(SesCal());
		yield return new UnityEngine.WaitForSeconds(15);
		Rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 4)));
		StartCoroutine(SesCal());
		yield return new UnityEngine.WaitForSeconds(10);
		Rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 4)));
		StartCoroutine(SesCal());
		yield return new UnityEngine.WaitForSeconds(20);
		Rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 4)));
		StartCoroutine(SesCal());
		yield return new UnityEngine.WaitForSeconds(15);
		Rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 4)));
		StartCoroutine(SesCal());
		yield return new UnityEngine.WaitForSeconds(20);
		Rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 4)));
		StartCoroutine(SesCal());
		yield return new UnityEngine.WaitForSeconds(10);
		Rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 4)));
		StartCoroutine(SesCal());
		yield return new UnityEngine.WaitForSeconds(10);
		// The last flash lasts at most 2.4 seconds, so it has ended by now; destroying the object
		// also stops any coroutine still running on it.
		UnityEngine.Object.Destroy(gameObject);
	}
	
	/// <summary>
	/// Each case plays one clip through the AudioSource on this object, sets the light to full
	/// intensity, then steps it down. It ends at 0.4, where it stays until the next flash; case 0
	/// takes 2 + 0.2 + 0.2 = 2.4 seconds.
	/// </summary>
	public virtual IEnumerator SesCal()
	{
		switch (Rastgele)
		{
			case 0:	
				audio.PlayOneShot(Gok01);
				Isik.intensity = 1;
				yield return new UnityEngine.WaitForSeconds(2);
				Isik.intensity = 0.8f;
				yield return new UnityEngine.WaitForSeconds(0.2f);
				Isik.intensity = 0.6f;
				yield return new UnityEngine.WaitForSeconds(0.2f);
				Isik.intensity = 0.4f;
				
				break;
			
			// Case 1 dims to 0.5, rises back to 0.8, then fades, a double flicker lasting 1.6
			// seconds.
			case 1:
				audio.PlayOneShot(Gok02);
				Isik.intensity = 1;
				yield return new UnityEngine.WaitForSeconds(0.5f);
				Isik.intensity = 0.5f;
				yield return new UnityEngine.WaitForSeconds(0.5f);
				Isik.intensity = 0.8f;
				yield return new UnityEngine.WaitForSeconds(0.2f);
				Isik.intensity = 0.6f;
				yield return new UnityEngine.WaitForSeconds(0.2f);
				Isik.intensity = 0.5f;
				yield return new UnityEngine.WaitForSeconds(0.2f);
				Isik.intensity = 0.4f;
				break;
				
			case 2:
				audio.PlayOneShot(Gok03);
				Isik.intensity = 1;
				yield return new UnityEngine.WaitForSeconds(1);
				Isik.intensity = 0.8f;
				yield return new UnityEngine.WaitForSeconds(0.2f);
				Isik.intensity = 0.6f;
				yield return new UnityEngine.WaitForSeconds(0.2f);
				Isik.intensity = 0.4f;
				break;
				
			case 3:
				audio.PlayOneShot(Gok04);
				Isik.intensity = 1;
				yield return new UnityEngine.WaitForSeconds(2);
				Isik.intensity = 0.8f;
				yield return new UnityEngine.WaitForSeconds(0.2f);
				Isik.intensity = 0.6f;
				yield return new UnityEngine.WaitForSeconds(0.2f);
				Isik.intensity = 0.4f;
				break;
		}
	}
	
	public virtual void Main()
	{
	}
}
