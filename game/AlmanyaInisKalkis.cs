/*
 * Drives a looping decoy airplane along a chain of waypoints; the same script sits on the moving
 * plane and on each waypoint, told apart by NesneKimligi. The YOK copy flies forward and sinks to
 * ground height. The VP1 to VP4 copies react when the collider named 737Yer enters them: each
 * turns SahteUcak toward the next waypoint, and VP4 puts it back at its starting pose.
 */
using UnityEngine;

[System.Serializable]
public class AlmanyaInisKalkis : MonoBehaviour {

public string NesneKimligi = "YOK";
public GameObject SahteUcak;
public GameObject VP1;
public GameObject VP2;
public GameObject VP3;
public GameObject VP4;
	
	// Use this for initialization
	public virtual void Start () {
// Every copy, plane and waypoints alike, removes its own object unless the menu option is "Evet".
if (AnaMenu.AirportPlanes != "Evet") {Destroy(this.gameObject);}
}
	
	// Update is called once per frame
	public virtual void FixedUpdate () {	
	if (NesneKimligi == "YOK"){
	// 30 * 2 gives 60 units per second along the object's own forward axis, while the drop below
	// is a flat 0.06 per physics step.
	transform.Translate(Vector3.forward * 30 * Time.deltaTime * 2);
	
	if (transform.position.y > 0)
		{float yeniY 	= transform.position.y - 0.06f;		
		Vector3 konum;
		konum = transform.position;
		konum.y = yeniY;	
		transform.position = konum;}
		
	if (transform.position.y <= 0)
		{
		Vector3 temp_rotation;
		temp_rotation = transform.eulerAngles;
		temp_rotation.x = 0;	
		transform.eulerAngles = temp_rotation;		}
	}
}

	public virtual void OnTriggerEnter (Collider Nesne) {
		if (Nesne.name == "737Yer"){
		if (NesneKimligi == "VP1"){
		SahteUcak.transform.LookAt( VP2.transform.position );
		}
		
		if (NesneKimligi == "VP2"){
		SahteUcak.transform.LookAt( VP3.transform.position );
		}
		
		if (NesneKimligi == "VP3"){
		SahteUcak.transform.LookAt( VP4.transform.position );
		}
		
		// The three position writes together leave SahteUcak at (-1650, 165, 5924), facing yaw 180
		// with pitch 0.5, ready for VP1 again.
		if (NesneKimligi == "VP4"){
		Vector3 temp_pos;
		temp_pos = SahteUcak.transform.position;
		temp_pos.x = -1650;
		SahteUcak.transform.position = temp_pos;
				
		Vector3 temp_pos2;
		temp_pos2 = SahteUcak.transform.position;
		temp_pos2.y = 165;
		SahteUcak.transform.position = temp_pos2;
		
		Vector3 temp_pos3;
		temp_pos3 = SahteUcak.transform.position;
		temp_pos3.z = 5924;
		SahteUcak.transform.position = temp_pos3;

		Vector3 temp_rotation;
		temp_rotation = SahteUcak.transform.eulerAngles;
		temp_rotation.y = 180;
		SahteUcak.transform.eulerAngles = temp_rotation;

		Vector3 temp_rotation2;
		temp_rotation2 = SahteUcak.transform.eulerAngles;
		temp_rotation2.x = 0.5f;
		SahteUcak.transform.eulerAngles = temp_rotation2;
		}
	}
}}
