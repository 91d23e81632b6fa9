/*
 * Acts as a crash trigger. Start finds the player aircraft by name from AnaMenu.UcakTipi when
 * HavaAraciniBul is set, and looks up the game-over dialog, its exit button and the crash fire
 * emitter by name. When the collider named "B787CL" or "Helikopter" enters, it plays the explosion
 * and fire, waits two seconds, then stops play, freezes time and shows the dialog.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Carpismalar : MonoBehaviour {
	public GUITexture DLG_OyunBitti;
	public GUITexture DLG_OyunBittiOK;
	public ParticleEmitter UcakYangini;
	public GameObject UcakModel;
	public bool HavaAraciniBul;
	public Carpismalar()
	{
		HavaAraciniBul = true;
	}
	public virtual void Start ()
	{
		if (HavaAraciniBul == true)
		{
			// If UcakTipi matches none of these, UcakModel keeps its inspector value.
			if (AnaMenu.UcakTipi == "Ucak787")
			{
				UcakModel = GameObject.Find("B787");
			}
			if (AnaMenu.UcakTipi == "Ucak737")
			{
				UcakModel = GameObject.Find("Boeing737");
			}
			if (AnaMenu.UcakTipi == "UcakMD11")
			{
				UcakModel = GameObject.Find("MD11");
			}
			if (AnaMenu.UcakTipi == "UcakA400M")
			{
				UcakModel = GameObject.Find("A400M");
			}
			if (AnaMenu.UcakTipi == "Ucak747")
			{
				UcakModel = GameObject.Find("Boeing747");
			}
			if (AnaMenu.UcakTipi == "UcakA380")
			{
				UcakModel = GameObject.Find("A380");
			}
			if (AnaMenu.UcakTipi == "UcakCrj1000")
			{
				UcakModel = GameObject.Find("Crj1000");
			}
			if (AnaMenu.UcakTipi == "UcakF16")
			{
				UcakModel = GameObject.Find("Falcon16");
			}
			if (AnaMenu.UcakTipi == "UcakCrj1000")
			{
				UcakModel = GameObject.Find("Crj1000");
			}
		}
		// GameObject.Find returns only active objects, so these names must be active in the scene
		// when Start runs, or GetComponent is called on null.
		DLG_OyunBitti = GameObject.Find("DLG_GameOver").GetComponent<GUITexture>();
		DLG_OyunBittiOK = GameObject.Find("Exit").GetComponent<GUITexture>();
		UcakYangini = GameObject.Find("UcakKazaAtesi").GetComponent<ParticleEmitter>();
	}
	
	public virtual IEnumerator OnTriggerEnter(Collider Nesne)
	{
		if (Nesne.name == "B787CL" || Nesne.name == "Helikopter")
		{
			UcakModel.SendMessage("SesPatlama");
			UcakYangini.emit = true;
			// WaitForSeconds uses scaled time, so this wait has to come before timeScale is set to
			// zero or it would never finish.
			yield return new WaitForSeconds(2);
			if (HavaAraciniBul == true)
			{
				Ucak.OyunOyna = false;
				Ucak.AcikDialog = true;
			}
			// A timeScale of zero halts physics and scaled-time waits everywhere, which freezes
			// the scene behind the dialog.
			Time.timeScale = 0;
			DLG_OyunBitti.enabled = true;
			DLG_OyunBittiOK.enabled = true;
		}
	}
	

}
