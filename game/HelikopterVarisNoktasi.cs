/*
 * When an object named "Helikopter" stays inside this object's trigger, the script waits two
 * seconds and then pauses the game. If the collected waypoint count matches the required count, it
 * shows the mission-complete dialog; otherwise it shows the game-over dialog. Start finds the
 * game-over widgets and a fire emitter by scene object name, while the mission-complete widgets
 * must be assigned in the Inspector.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class HelikopterVarisNoktasi : MonoBehaviour
{
	public GUITexture MissionCompleteDlg;
	public GUITexture MissionCompleteOK;
	public GUIText MissionScore;
	public bool Carpti;
	public GUITexture DLG_OyunBitti;
	public GUITexture DLG_OyunBittiOK;
	public ParticleEmitter UcakYangini;

	public virtual void Start()
	{
		DLG_OyunBitti = GameObject.Find("DLG_GameOver").GetComponent<GUITexture>();
		DLG_OyunBittiOK = GameObject.Find("Exit").GetComponent<GUITexture>();
		UcakYangini = GameObject.Find("UcakKazaAtesi").GetComponent<ParticleEmitter>();
	}

	public virtual IEnumerator OnTriggerStay(Collider Nesne)
	{
		if (Nesne.name == "Helikopter" && !Carpti)
		{
			// The flag is set before the wait, so further stay callbacks during those two seconds
			// skip the block. Nothing here clears it, so the result appears only once.
			Carpti = true;
			yield return new WaitForSeconds(2);
			if (HelikopterSistem.CollectedWaypoints == HelikopterSistem.CollectedWayPointsOlmasiGereken)
			{
				MissionScore.text = Ucak.FlightPoint.ToString();
				// Shows the count as collected over required, for example "5/5".
				MissionScore.text = HelikopterSistem.CollectedWaypoints + "/" + HelikopterSistem.CollectedWayPointsOlmasiGereken;
				MissionScore.enabled = true;
				MissionCompleteDlg.enabled = true;
				MissionCompleteOK.enabled = true;
				Time.timeScale = 0;
			}
			else
			{
				DLG_OyunBitti.enabled = true;
				DLG_OyunBittiOK.enabled = true;
				Time.timeScale = 0;
			}
		}

		yield break;
	}

	public virtual void Main()
	{
	}
}
