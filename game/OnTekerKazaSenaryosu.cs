/*
 * Reacts when something enters this trigger that is named "Pist" or tagged "EngelNesne", but only
 * while Ucak.SorunOlsunmu is true and Ucak.SorunNumarasi is 18. Above 100 knots on Ucak.KnotHizi
 * it starts all four emitters and shows the game-over dialog three seconds later. At 30 or below
 * it starts the three Parcacik emitters and sets GuvendeBitir for FixedUpdate. Speeds in between
 * do nothing.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class OnTekerKazaSenaryosu : MonoBehaviour
{
	public GUITexture GameOverDlg;

	public GUITexture GameOverExitBn;

	public GUITexture MissionCompleteDlg;

	public GUITexture MissionCompleteOK;

	public ParticleEmitter UcakYangini;

	public ParticleEmitter Parcacik01;

	public ParticleEmitter Parcacik02;

	public ParticleEmitter Parcacik03;

	public bool GuvendeBitir;

	public int Kontur;

	public virtual IEnumerator OnTriggerEnter(Collider Nesne)
	{
		bool carpti;
		if (Nesne.collider.name == "Pist")
		{
			carpti = true;
		}
		else
		{
			carpti = Nesne.collider.tag == "EngelNesne";
		}
		if (carpti && Ucak.SorunOlsunmu == true && Ucak.SorunNumarasi == 18)
		{
			if (Ucak.KnotHizi > 100)
			{
				UcakYangini.emit = true;
				Parcacik01.emit = true;
				Parcacik02.emit = true;
				Parcacik03.emit = true;
				yield return new WaitForSeconds(3);
				Ucak.OyunOyna = false;
				Ucak.AcikDialog = true;
				Time.timeScale = 0;
				GameOverDlg.enabled = true;
				GameOverExitBn.enabled = true;
			}
			else if (Ucak.KnotHizi <= 30)
			{
				Parcacik01.emit = true;
				Parcacik02.emit = true;
				Parcacik03.emit = true;
				GuvendeBitir = true;
			}
		}
	}

	public virtual void FixedUpdate()
	{
		if (GuvendeBitir == true)
		{
			if (Ucak.KnotHizi < 5f)
			{
				Parcacik01.emit = false;
				Parcacik02.emit = false;
				Parcacik03.emit = false;
			}
			// Mission complete needs more than 500 physics steps after the slow contact, with the
			// speed under 5 at that time.
			Kontur++;
			if (Kontur > 500 && Ucak.KnotHizi < 5f)
			{
				Ucak.OyunOyna = false;
				Ucak.AcikDialog = true;
				Time.timeScale = 0;
				MissionCompleteDlg.enabled = true;
				MissionCompleteOK.enabled = true;
			}
		}
	}
}
