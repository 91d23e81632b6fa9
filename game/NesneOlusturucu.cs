/*
 * Acts only when NesneKimligi is "DagModelleri". If AnaMenu.DaglariGoster is "Evet", it spawns
 * Dags at this transform as a child after 0.1 seconds; otherwise it destroys itself. With the
 * default "YOK" it does nothing.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class NesneOlusturucu : MonoBehaviour
{
	public string NesneKimligi;

	public GameObject Dags;

	public NesneOlusturucu()
	{
		NesneKimligi = "YOK";
	}

	public virtual IEnumerator Start()
	{
		if (NesneKimligi == "DagModelleri")
		{
			if (AnaMenu.DaglariGoster == "Evet")
			{
				yield return new WaitForSeconds(0.1f);
				GameObject dag = (GameObject)UnityEngine.Object.Instantiate(Dags, transform.position, transform.rotation);
				dag.transform.parent = gameObject.transform;
			}
			else
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}
}
