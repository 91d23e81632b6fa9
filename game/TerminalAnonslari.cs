/*
 * Plays random terminal announcements on a fixed schedule while the plane stays low. Start waits
 * through 26 set delays. After each delay it calls AnonsSec if Ucak.Irtifa is below 300; otherwise
 * it destroys BinaDetaylari and this object, which ends the schedule. AnonsSec draws a number and
 * plays at most one clip through this object's AudioSource, so about half of the low-altitude
 * checks are heard.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TerminalAnonslari : MonoBehaviour {
	/// <summary>
	/// Last value drawn by AnonsSec, from 0 to 24; odd values pick a clip and even values mean
	/// silence.
	/// </summary>
	public int Rastgele;
	public AudioClip Anons01;
	public AudioClip Anons02;
	public AudioClip Anons03;
	public AudioClip Anons04;
	public AudioClip Anons05;
	public AudioClip Anons06;
	public AudioClip Anons07;
	public AudioClip Anons08;
	public AudioClip Anons09;
	public AudioClip Anons010;
	public AudioClip Anons011;
	public AudioClip Anons012;
	public GameObject BinaDetaylari;

	public TerminalAnonslari ()
	{
	}

	/// <summary>
	/// The delays add up to 344 seconds of scaled game time, so the last check comes 344 s after
	/// Start, and nothing plays after it. Example: the first three checks fall at 7, 16 and 29 s.
	/// </summary>
	public virtual IEnumerator Start ()
	{
		yield return new WaitForSeconds (7);
		// Altitude is read fresh at every check, so the first check that finds 300 or more removes
		// the buildings and this object. A reading of exactly 300 already counts as high.
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			// Destroy takes effect at the end of the frame, and removing this object stops the
			// running coroutine, so the later waits never complete.
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (9);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (13);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (9);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (13);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (9);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (11);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (7);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (11);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (15);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (21);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (7);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (9);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (21);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (15);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (13);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (7);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (21);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (21);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (9);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (11);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (21);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (7);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (9);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		yield return new WaitForSeconds (21);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
		// This final 27 s wait is the longest. If its check passes, the coroutine simply ends and
		// the buildings and this object are kept.
		yield return new WaitForSeconds (27);
		if (Ucak.Irtifa < 300) {
			AnonsSec ();
		} else {
			BinalariYokEt ();
			Destroy (gameObject);
		}
	}
	public 
	virtual void BinalariYokEt()
	{
		// Only BinaDetaylari is removed here; the caller removes this component's own object
		// separately.
		Destroy (BinaDetaylari);
	}

	public virtual void AnonsSec ()
	{
		// Random.Range with int arguments excludes the upper bound, so the draw is 0 to 24.
		// Mathf.Round receives a whole number and leaves it unchanged.
		Rastgele = (int)Mathf.Round (Random.Range (0, 25));
		// The twelve odd cases map to the twelve clips, with case n playing clip (n+1)/2, so 7
		// gives Anons04 and 23 gives Anons012. Since 12 of the 25 values choose a clip, each check
		// plays one 48% of the time.
		switch (Rastgele) {
		case 1:
			this.audio.PlayOneShot (Anons01);
			break;
		case 3:
			this.audio.PlayOneShot (Anons02);
			break;
		case 5:
			this.audio.PlayOneShot (Anons03);
			break;
		case 7:
			this.audio.PlayOneShot (Anons04);
			break;
		case 9:
			this.audio.PlayOneShot (Anons05);
			break;
		case 11:
			this.audio.PlayOneShot (Anons06);
			break;
		case 13:
			this.audio.PlayOneShot (Anons07);
			break;
		case 15:
			this.audio.PlayOneShot (Anons08);
			break;
		case 17:
			this.audio.PlayOneShot (Anons09);
			break;
		case 19:
			this.audio.PlayOneShot (Anons010);
			break;
		case 21:
			this.audio.PlayOneShot (Anons011);
			break;
		case 23:
			this.audio.PlayOneShot (Anons012);
			break;
		// The 13 even values from 0 through 24 land here, and that check stays silent.
		default:
			break;
		}
	}

	public virtual void Main ()
	{
	}
}
