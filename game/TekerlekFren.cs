/*
 * Reacts to trigger contacts according to airspeed read from Ucak.KnotHizi. Below 151 it plays a
 * delayed brake sound and a short particle burst when it touches PistYakalayici2. From 151 up, an
 * object whose NesneKimligi is "Algilayici" that touches any collider other than four marker names
 * starts the crash sequence. Three seconds later that sequence freezes time and shows the
 * game-over textures.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TekerlekFren : MonoBehaviour {
	public string NesneKimligi;
	public GameObject UcakModel;
	public ParticleSystem Parcacik;
	public AudioClip FrenSesi;
	public ParticleEmitter Atesler;
	public GameObject OnTekerTetikleyici;
	public GUITexture GameOverDlg;
	public GUITexture GameOverExitBn;

	public TekerlekFren ()
	{
		NesneKimligi = "YOK";
	}

	public virtual void Start ()
	{
		Parcacik.enableEmission = false;
	}

	/// <summary>
	/// Unity runs this as a coroutine, so the waits delay only this contact's effects, and each new
	/// entry starts its own sequence.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter (Collider Nesne)
	{
		if (Ucak.KnotHizi < 151) {
			if (Nesne.collider.name == "PistYakalayici2" && Ucak.KnotHizi > 1) {
				// Example: at 120 knots on PistYakalayici2, the sound starts after 1.5 s and the
				// particles run from 1.5 s to 4.5 s.
				yield return new WaitForSeconds (1.5f);
				this.audio.PlayOneShot (FrenSesi);
				Parcacik.enableEmission = true;
				yield return new WaitForSeconds (3);
				Parcacik.enableEmission = false;
			}
		} else {
			if (NesneKimligi == "Algilayici") {
				// Contact with any collider outside these four names counts as a crash.
				if (Nesne.collider.name != "SinirBerzah" && Nesne.collider.name != "WayPoint" && Nesne.collider.name != "PistYakalayici" && Nesne.collider.name != "VarisNoktasi") {
					Atesler.emit = true;
					Destroy (OnTekerTetikleyici);
					Vector3 Aci = UcakModel.transform.eulerAngles;
					Aci.x = 4;
					UcakModel.transform.eulerAngles = Aci;
					Vector3 Hiz = UcakModel.rigidbody.velocity;
					Hiz.z = 50;
					UcakModel.rigidbody.velocity = Hiz;
					Ucak.OyunOyna = false;
					yield return new WaitForSeconds (3);
					Time.timeScale = 0;
					GameOverDlg.enabled = true;
					GameOverExitBn.enabled = true;
				}
			}
		}
	}

	public virtual void OnTriggerExit (Collider Nesne)
	{
		if (Nesne.collider.name == "Pist") {
		}
	}

	public virtual void Main ()
	{
	}
}
