/*
 * Spins a waypoint every frame. When the object named Helikopter enters its trigger, it plays a
 * chime, counts one collected waypoint, and removes itself a second later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class HelikoWayPointNesneleri : MonoBehaviour
{
	public GameObject HelikopterModeli;
	
	public bool Caldi;
	public AudioClip CheckPoint;
	
	public IEnumerator OnTriggerEnter(Collider Nesne)
	{
		if (Nesne.name=="Helikopter" && Caldi==false)
		{
			audio.PlayOneShot(CheckPoint);
			
			HelikopterSistem.CollectedWaypoints++;
			// Caldi blocks repeat counting during that second.
			Caldi=true;
			yield return new WaitForSeconds(1);
			Destroy(gameObject);
		} 
	}
	
	public void Update()
	{
		transform.Rotate(0,5.0f,0);	
	}
	
	public void Main(){}
}
