/*
 * Drives the aircraft's spoilers, or air brakes, from a cockpit click through to the wing panels.
 * A click on the cockpit lever, caught either by Update's raycast or by Unity's own OnMouseDown
 * message, runs the OnMouseDown coroutine. That coroutine flips the shared state
 * Ucak.SpoilerDurumu between "fly" and "brk", sets the lever pose for the current aircraft type,
 * sends sound and mechanism messages and shows a short bilingual notice. FixedUpdate then reads
 * that shared state on every physics step, either bleeding off speed and raising the panels or
 * folding them back. Every pose and animation is chosen by the string AnaMenu.UcakTipi, so an
 * aircraft type with no branch gets no visual change.
 */
using UnityEngine;
[System.Serializable]

public class SpoilerKontrol : MonoBehaviour
{

/// <summary>
/// Clicks only act when this is "SpoilerMerdane". A component left at the default "YOK" ignores
/// clicks in OnMouseDown, but its FixedUpdate still moves the panels from the shared state.
/// </summary>
public string NesneKimligi="YOK";	
/// <summary>
/// How many left panels are used depends on the type: the 787 animates all eight, the 737 sets
/// four, the MD11 five, the 747 and Crj1000 two, and the A400M and F16 one. Fields a type does not
/// use are never touched in its branches.
/// </summary>
public GameObject SolSpoiler1;	
public GameObject SolSpoiler2;	
public GameObject SolSpoiler3;	
public GameObject SolSpoiler4;	
public GameObject SolSpoiler5;	
public GameObject SolSpoiler6;	
public GameObject SolSpoiler7;	
public GameObject SolSpoiler8;
/// <summary>
/// The right-side panels mirror the left-side ones, with the same per-type counts.
/// </summary>
public GameObject SagSpoiler1;	
public GameObject SagSpoiler2;	
public GameObject SagSpoiler3;	
public GameObject SagSpoiler4;	
public GameObject SagSpoiler5;	
public GameObject SagSpoiler6;	
public GameObject SagSpoiler7;	
public GameObject SagSpoiler8;
/// <summary>
/// FixedUpdate reads and writes this model's rigidbody velocity and position, and OnMouseDown sends
/// it the sound and mechanism messages.
/// </summary>
public GameObject UcakModel;	
/// <summary>
/// Holds each status notice, which OnMouseDown clears two seconds after writing it.
/// </summary>
public TextMesh InfoYazi;
/// <summary>
/// Update uses this camera to turn the mouse position into a ray.
/// </summary>
public Camera Kamera;
/// <summary>
/// Each Raycast in Update overwrites this; only the collider's name is read.
/// </summary>
public RaycastHit hit;
public bool is3d;
/// <summary>
/// The cockpit lever that OnMouseDown rotates, or for the Crj1000 slides, to show the chosen mode.
/// </summary>
public GameObject Spoiler3d;

/// <summary>
/// Polls for a lever click only when is3d is set, touch input is not locked, and the cockpit mode
/// is "3D".
/// </summary>
public void Update(){
 if(is3d==true){
   if(KameraKontrol.DokunmaKilidi == false){
      if(Ucak.KokpitModu=="3D"){
       Ray ray = Kamera.ScreenPointToRay(Input.mousePosition);
       // The raycast runs on every frame in this mode. GetMouseButtonDown is true only on the
       // frame of the press, so holding the button does not toggle again.
       if (Physics.Raycast(ray, out hit)&&Input.GetMouseButtonDown(0)){
         // The match is by GameObject name, so the lever in the scene must be named exactly
         // "Spoiler3d".
         if(hit.collider.name == "Spoiler3d"){
          // StartCoroutine is needed because OnMouseDown yields while its notice is shown.
          StartCoroutine(OnMouseDown());
         }
       }
      }
   }
 }
}

	
	/// <summary>
	/// Unity also sends OnMouseDown when the mouse is pressed over this object's own collider, and
	/// runs a version that returns IEnumerator as a coroutine, so this can be entered from two
	/// paths.
	/// </summary>
	public System.Collections.IEnumerator OnMouseDown () 
	{ 
	    // Nothing happens unless power is on, the game is running, time is not paused or scaled,
	    // and at least one tank has fuel.
	    if (Ucak.PowerStatus==true && Ucak.OyunOyna==true && Time.timeScale==1 && (Ucak.SolBenzin>0 || Ucak.SagBenzin>0)) {
		// Fault number 5 jams the spoilers only while airborne (altitude above 1); on the ground
		// the normal toggle below still works.
		if(Ucak.SorunNumarasi==5 && Ucak.Irtifa>1){
	              if(NesneKimligi=="SpoilerMerdane"){
		  // With the fault active, the state is forced back to "fly", so FixedUpdate folds the
		  // panels on its next step.
		  Ucak.SpoilerDurumu="fly";
		  UcakModel.SendMessage ("SesDugmeSesiMerdane");
		  if(AnaMenu.WLanguage == "Turkce") InfoYazi.text = "Hava frenleri calismiyor"; else InfoYazi.text = "Spoiler is not work";
                // WaitForSeconds uses scaled time, which the check above requires to be 1 when the
                // click starts.
                yield return new WaitForSeconds (2.0f); 
	 	 InfoYazi.text = string.Empty;
		    }
         	} else {
	          if(NesneKimligi=="SpoilerMerdane"){
		      // Toggles the mode: "fly" goes to "brk" here, and every other value goes to "fly" in
		      // the else branch.
		      if(Ucak.SpoilerDurumu=="fly"){
			 Ucak.SpoilerDurumu="brk";
			 // Each type's lever has its own deployed angle on the x axis. Only that one axis
			 // changes; the lever's other angles are left as they are.
			 if(AnaMenu.UcakTipi=="UcakA400M"){ Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x=-81; Spoiler3d.transform.localEulerAngles = aci; }
			 if(AnaMenu.UcakTipi=="Ucak787"){ Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x=-90; Spoiler3d.transform.localEulerAngles = aci; }
			 if(AnaMenu.UcakTipi=="Ucak737"){ Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x=-69; Spoiler3d.transform.localEulerAngles = aci; }
			 // An x angle of 270 is the same rotation as -90.
			 if(AnaMenu.UcakTipi=="Ucak747"){ Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x=270; Spoiler3d.transform.localEulerAngles = aci; }
			 if(AnaMenu.UcakTipi=="UcakA380"){ Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x=0; Spoiler3d.transform.localEulerAngles = aci; }
			 if(AnaMenu.UcakTipi=="UcakF16"){
				// The F16 lever pose sets all three axes, one at a time, re-reading the angles
				// each time. The y value of 363.43 is the same angle as 3.43.
				Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x = 293.74f; Spoiler3d.transform.localEulerAngles = aci;
				aci = Spoiler3d.transform.localEulerAngles; aci.y = 363.43f; Spoiler3d.transform.localEulerAngles = aci;
				aci = Spoiler3d.transform.localEulerAngles; aci.z = 353.8f; Spoiler3d.transform.localEulerAngles = aci;
			 }
			 if(AnaMenu.UcakTipi=="UcakMD11"){
				Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x = -90; Spoiler3d.transform.localEulerAngles = aci;
				aci = Spoiler3d.transform.localEulerAngles; aci.y = 0; Spoiler3d.transform.localEulerAngles = aci;
				aci = Spoiler3d.transform.localEulerAngles; aci.z = 0; Spoiler3d.transform.localEulerAngles = aci;
			 }
			 if(AnaMenu.UcakTipi=="UcakCrj1000"){
				// The Crj1000 lever slides along its local z axis instead of rotating: 0.086 for
				// brake, 0.064 for fly.
				Vector3 konum = Spoiler3d.transform.localPosition; konum.z = 0.086f; Spoiler3d.transform.localPosition = konum;
			 }
		     	 UcakModel.SendMessage ("SesDugmeSesiMerdane");
		 	 // These messages go to UcakModel, whose handlers decide what sounds or mechanics
		 	 // follow; the open or closed message matches the new mode.
		 	 UcakModel.SendMessage ("FlapMekanik");
		     	 UcakModel.SendMessage ("SpoilerAcikCal");
		  if(AnaMenu.WLanguage == "Turkce") InfoYazi.text = "Hava frenleri AKTIF"; else InfoYazi.text = "Air Brake Mode ACTIVATED";
                yield return new WaitForSeconds (2.0f); 
	 	 InfoYazi.text = string.Empty;
		      }else{
			 Ucak.SpoilerDurumu="fly";
			 // Returns each lever to its fly pose. For most types this is x = 0, but the A380
			 // rests at 30 and goes to 0 in brake mode.
			 if(AnaMenu.UcakTipi=="UcakA400M"){ Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x=0; Spoiler3d.transform.localEulerAngles = aci; }
			 if(AnaMenu.UcakTipi=="Ucak787"){ Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x=0; Spoiler3d.transform.localEulerAngles = aci; }
			 if(AnaMenu.UcakTipi=="Ucak737"){ Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x=0; Spoiler3d.transform.localEulerAngles = aci; }
			 if(AnaMenu.UcakTipi=="Ucak747"){ Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x=0; Spoiler3d.transform.localEulerAngles = aci; }
			 if(AnaMenu.UcakTipi=="UcakA380"){ Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x=30; Spoiler3d.transform.localEulerAngles = aci; }
			 if(AnaMenu.UcakTipi=="UcakF16"){
				Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x = 333.99f; Spoiler3d.transform.localEulerAngles = aci;
				aci = Spoiler3d.transform.localEulerAngles; aci.y = 358.97f; Spoiler3d.transform.localEulerAngles = aci;
				aci = Spoiler3d.transform.localEulerAngles; aci.z = 357.22f; Spoiler3d.transform.localEulerAngles = aci;
			 }
			 if(AnaMenu.UcakTipi=="UcakMD11"){
				Vector3 aci = Spoiler3d.transform.localEulerAngles; aci.x = 0; Spoiler3d.transform.localEulerAngles = aci;
				aci = Spoiler3d.transform.localEulerAngles; aci.y = 0; Spoiler3d.transform.localEulerAngles = aci;
				aci = Spoiler3d.transform.localEulerAngles; aci.z = 0; Spoiler3d.transform.localEulerAngles = aci;
			 }
			 if(AnaMenu.UcakTipi=="UcakCrj1000"){
				Vector3 konum = Spoiler3d.transform.localPosition; konum.z = 0.064f; Spoiler3d.transform.localPosition = konum;
			 }
		     	 UcakModel.SendMessage ("SesDugmeSesiMerdane");
		 	 UcakModel.SendMessage("FlapMekanik");
		     	 UcakModel.SendMessage ("SpoilerKapaliCal");
		  if(AnaMenu.WLanguage == "Turkce") InfoYazi.text = "Spoiler uçus modu AKTIF"; else InfoYazi.text = "Fly Mode ACTIVATED";
                yield return new WaitForSeconds (2.0f); 
	 	 InfoYazi.text = string.Empty;	
		      }
		    }
	     	}
	     }
	}

	
	

/// <summary>
/// In "brk" mode, on each physics step this lowers the aircraft, bleeds off forward speed and picks
/// a panel animation speed by speed band. In any other mode it folds the panels on every step.
/// </summary>
public void FixedUpdate(){


if(Ucak.SpoilerDurumu=="brk")
{
//INE
if(UcakModel.rigidbody.velocity.z<100) if(Ucak.Irtifa>50){
 var konum = UcakModel.transform.position;
 konum.y = UcakModel.transform.position.y - 1;
 UcakModel.transform.position = konum;
}
//HIZIN DUSUSU KONTROL
 if(UcakModel.rigidbody.velocity.z>90){
   var hiz = UcakModel.rigidbody.velocity;
   hiz.z = UcakModel.rigidbody.velocity.z - 0.1f;
   UcakModel.rigidbody.velocity = hiz;
 }

 // The bands use the speed already reduced above. For example, 95 becomes 94.9 and plays at speed
 // 1; 105 becomes 104.9 and freezes the animation; 120 becomes 119.9 and plays at speed 4. At 30
 // or below, nothing is called and the panels keep their last pose.
 if(UcakModel.rigidbody.velocity.z>30){
	if(UcakModel.rigidbody.velocity.z<100){
           SpoilerYavaslat();
           SpoilerAc();
        }else{
          if(UcakModel.rigidbody.velocity.z>110){
             SpoilerHizlandir();
             SpoilerAc();
          }else{
              SpoilerDurdur();
              SpoilerAc();
          }
        }
  }
}else{
     // Called on every physics step outside brake mode, so panel poses are re-applied continuously
     // rather than once per toggle.
     SpoilerKapat();
}

}



/// <summary>
/// Puts the panels into their deployed pose for the current aircraft type. It runs on every physics
/// step in brake mode, so fixed poses are simply re-set each time.
/// </summary>
public void SpoilerAc(){

	// The 787 uses animation clips named after each panel object; each object needs a clip with
	// that exact name.
	if(AnaMenu.UcakTipi=="Ucak787")
	{
  SolSpoiler1.animation.CrossFade ("SolSpoiler1");
  SolSpoiler2.animation.CrossFade ("SolSpoiler2");
  SolSpoiler3.animation.CrossFade ("SolSpoiler3");
  SolSpoiler4.animation.CrossFade ("SolSpoiler4");
  SolSpoiler5.animation.CrossFade ("SolSpoiler5");
  SolSpoiler6.animation.CrossFade ("SolSpoiler6");
  SolSpoiler7.animation.CrossFade ("SolSpoiler7");
  SolSpoiler8.animation.CrossFade ("SolSpoiler8");

  SagSpoiler1.animation.CrossFade ("SagSpoiler1");
  SagSpoiler2.animation.CrossFade ("SagSpoiler2");
  SagSpoiler3.animation.CrossFade ("SagSpoiler3");
  SagSpoiler4.animation.CrossFade ("SagSpoiler4");
  SagSpoiler5.animation.CrossFade ("SagSpoiler5");
  SagSpoiler6.animation.CrossFade ("SagSpoiler6");
  SagSpoiler7.animation.CrossFade ("SagSpoiler7");
  SagSpoiler8.animation.CrossFade ("SagSpoiler8");
 	}
	// The other types have no clips and jump straight to stored local rotations; the left and
	// right values are not exact mirrors.
	if(AnaMenu.UcakTipi=="Ucak737")
	{
  SolSpoiler1.transform.localRotation = Quaternion.Euler(53.1f,7.2f,26.5f);
  SolSpoiler2.transform.localRotation = Quaternion.Euler(61f,12.8f,34.7f);
  SolSpoiler3.transform.localRotation = Quaternion.Euler(69f,29.5f,54f);
  SolSpoiler4.transform.localRotation = Quaternion.Euler(83f,331f,334f);

  SagSpoiler1.transform.localRotation = Quaternion.Euler(69f,329f,304f);
  SagSpoiler2.transform.localRotation = Quaternion.Euler(61f,346f,324f);
  SagSpoiler3.transform.localRotation = Quaternion.Euler(70f,325f,300f);
  SagSpoiler4.transform.localRotation = Quaternion.Euler(69f,10f,7f);
 	}
	if(AnaMenu.UcakTipi=="UcakMD11")
	{
      SolSpoiler1.transform.localRotation = Quaternion.Euler(53.36159f,20.04248f,43.54247f);
      SolSpoiler2.transform.localRotation = Quaternion.Euler(44.72276f,13.18547f,31.80312f);
      SolSpoiler3.transform.localRotation = Quaternion.Euler(63.14748f,43.91963f,72.67233f);
      SolSpoiler4.transform.localRotation = Quaternion.Euler(57.03078f,27.08134f,52.40428f);
      SolSpoiler5.transform.localRotation = Quaternion.Euler(75.31123f,-6.52243f,9.694122f);
      
      SagSpoiler1.transform.localRotation = Quaternion.Euler(52.43277f,-19.49188f,-41.70959f);
      SagSpoiler2.transform.localRotation = Quaternion.Euler(50.49124f,-17.32587f,-39.13452f);
      SagSpoiler3.transform.localRotation = Quaternion.Euler(64.75537f,-60.60350f,-90.46906f);
      SagSpoiler4.transform.localRotation = Quaternion.Euler(53.98186f,-22.18222f,-46.53326f);
      SagSpoiler5.transform.localRotation = Quaternion.Euler(68.38379f,6.182465f,-8.652283f);
 	}
	if(AnaMenu.UcakTipi=="UcakA400M")
	{
      SolSpoiler1.transform.localRotation = Quaternion.Euler(73.53416f,42.5042f,45.8215f);
      SagSpoiler1.transform.localRotation = Quaternion.Euler(75.81519f,-58.07115f,-61.72826f);
 	}
	if(AnaMenu.UcakTipi=="Ucak747")
	{
      SolSpoiler1.transform.localRotation = Quaternion.Euler(45.6098f,4.125458f,17.61205f);
      SolSpoiler2.transform.localRotation = Quaternion.Euler(40.78755f,8.590515f,32.58211f);
      SagSpoiler1.transform.localRotation = Quaternion.Euler(64.75986f,-15.06042f,-33.59802f);
      SagSpoiler2.transform.localRotation = Quaternion.Euler(52.39308f,-21.36366f,-51.54799f);
 	}
	// The F16 and Crj1000 panels also move to a raised local position as well as rotating.
	if(AnaMenu.UcakTipi=="UcakF16")
	{
      SolSpoiler1.transform.localPosition = new Vector3(-0.0256f,0.06199f,-0.1808f);
      SolSpoiler1.transform.localRotation = Quaternion.Euler(62.71280f,31.84192f,19.56779f);
      SagSpoiler1.transform.localPosition = new Vector3(0.0256f,0.06199f,-0.1808f);
      SagSpoiler1.transform.localRotation = Quaternion.Euler(62.71280f,-31.84192f,-19.56779f);
	}
	if(AnaMenu.UcakTipi=="UcakCrj1000")
	{
      SolSpoiler1.transform.localPosition = new Vector3(-0.05917998f,0.02307f,0.001050159f);
      SolSpoiler1.transform.localRotation = Quaternion.Euler(72.86792f,48.21526f,67.65692f);
      SolSpoiler2.transform.localPosition = new Vector3(-0.0319f,0.02191f,0.00629f);
      SolSpoiler2.transform.localRotation = Quaternion.Euler(84.21234f,-21.13905f,-16.93253f);
      SagSpoiler1.transform.localPosition = new Vector3(0.05927004f,0.02309f,0.001130188f);
      SagSpoiler1.transform.localRotation = Quaternion.Euler(74.65773f,-63.54614f,-83.99896f);
      SagSpoiler2.transform.localPosition = new Vector3(0.0318101f,0.02185f,0.006270032f);
      SagSpoiler2.transform.localRotation = Quaternion.Euler(84.58789f,21.52776f,16.98897f);
	}

}


/// <summary>
/// Sets the 787 clip speed to 4 for the band above 110. The other types have no clips, so this has
/// no effect on them.
/// </summary>
public void SpoilerHizlandir(){
	if(AnaMenu.UcakTipi=="Ucak787")
	{
  SolSpoiler1.animation["SolSpoiler1"].speed = 4;
  SolSpoiler2.animation["SolSpoiler2"].speed = 4;
  SolSpoiler3.animation["SolSpoiler3"].speed = 4;
  SolSpoiler4.animation["SolSpoiler4"].speed = 4;
  SolSpoiler5.animation["SolSpoiler5"].speed = 4;
  SolSpoiler6.animation["SolSpoiler6"].speed = 4;
  SolSpoiler7.animation["SolSpoiler7"].speed = 4;
  SolSpoiler8.animation["SolSpoiler8"].speed = 4;

  SagSpoiler1.animation["SagSpoiler1"].speed = 4;
  SagSpoiler2.animation["SagSpoiler2"].speed = 4;
  SagSpoiler3.animation["SagSpoiler3"].speed = 4;
  SagSpoiler4.animation["SagSpoiler4"].speed = 4;
  SagSpoiler5.animation["SagSpoiler5"].speed = 4;
  SagSpoiler6.animation["SagSpoiler6"].speed = 4;
  SagSpoiler7.animation["SagSpoiler7"].speed = 4;
  SagSpoiler8.animation["SagSpoiler8"].speed = 4;
 	}

}

/// <summary>
/// Sets the 787 clips to normal speed for the band from above 30 to below 100.
/// </summary>
public void SpoilerYavaslat(){
	if(AnaMenu.UcakTipi=="Ucak787")
	{
  SolSpoiler1.animation["SolSpoiler1"].speed = 1;
  SolSpoiler2.animation["SolSpoiler2"].speed = 1;
  SolSpoiler3.animation["SolSpoiler3"].speed = 1;
  SolSpoiler4.animation["SolSpoiler4"].speed = 1;
  SolSpoiler5.animation["SolSpoiler5"].speed = 1;
  SolSpoiler6.animation["SolSpoiler6"].speed = 1;
  SolSpoiler7.animation["SolSpoiler7"].speed = 1;
  SolSpoiler8.animation["SolSpoiler8"].speed = 1;

  SagSpoiler1.animation["SagSpoiler1"].speed = 1;
  SagSpoiler2.animation["SagSpoiler2"].speed = 1;
  SagSpoiler3.animation["SagSpoiler3"].speed = 1;
  SagSpoiler4.animation["SagSpoiler4"].speed = 1;
  SagSpoiler5.animation["SagSpoiler5"].speed = 1;
  SagSpoiler6.animation["SagSpoiler6"].speed = 1;
  SagSpoiler7.animation["SagSpoiler7"].speed = 1;
  SagSpoiler8.animation["SagSpoiler8"].speed = 1;
 	}

}

/// <summary>
/// A speed of 0 holds the 787 panels at whatever frame they have reached, in the band from 100 to
/// 110.
/// </summary>
public void SpoilerDurdur(){
	if(AnaMenu.UcakTipi=="Ucak787")
	{
  SolSpoiler1.animation["SolSpoiler1"].speed = 0;
  SolSpoiler2.animation["SolSpoiler2"].speed = 0;
  SolSpoiler3.animation["SolSpoiler3"].speed = 0;
  SolSpoiler4.animation["SolSpoiler4"].speed = 0;
  SolSpoiler5.animation["SolSpoiler5"].speed = 0;
  SolSpoiler6.animation["SolSpoiler6"].speed = 0;
  SolSpoiler7.animation["SolSpoiler7"].speed = 0;
  SolSpoiler8.animation["SolSpoiler8"].speed = 0;

  SagSpoiler1.animation["SagSpoiler1"].speed = 0;
  SagSpoiler2.animation["SagSpoiler2"].speed = 0;
  SagSpoiler3.animation["SagSpoiler3"].speed = 0;
  SagSpoiler4.animation["SagSpoiler4"].speed = 0;
  SagSpoiler5.animation["SagSpoiler5"].speed = 0;
  SagSpoiler6.animation["SagSpoiler6"].speed = 0;
  SagSpoiler7.animation["SagSpoiler7"].speed = 0;
  SagSpoiler8.animation["SagSpoiler8"].speed = 0;
 	}

}

/// <summary>
/// Folds the panels for the current type. Fixed poses return to a zero rotation, and the 787
/// cross-fades to its closing clips.
/// </summary>
public void SpoilerKapat(){

	if(AnaMenu.UcakTipi=="Ucak787")
	{
  // The closing clips use the panel name plus "X", so each 787 panel needs both an opening and a
  // closing clip.
  SolSpoiler1.animation.CrossFade ("SolSpoiler1X");
  SolSpoiler2.animation.CrossFade ("SolSpoiler2X");
  SolSpoiler3.animation.CrossFade ("SolSpoiler3X");
  SolSpoiler4.animation.CrossFade ("SolSpoiler4X");
  SolSpoiler5.animation.CrossFade ("SolSpoiler5X");
  SolSpoiler6.animation.CrossFade ("SolSpoiler6X");
  SolSpoiler7.animation.CrossFade ("SolSpoiler7X");
  SolSpoiler8.animation.CrossFade ("SolSpoiler8X");

  SagSpoiler1.animation.CrossFade ("SagSpoiler1X");
  SagSpoiler2.animation.CrossFade ("SagSpoiler2X");
  SagSpoiler3.animation.CrossFade ("SagSpoiler3X");
  SagSpoiler4.animation.CrossFade ("SagSpoiler4X");
  SagSpoiler5.animation.CrossFade ("SagSpoiler5X");
  SagSpoiler6.animation.CrossFade ("SagSpoiler6X");
  SagSpoiler7.animation.CrossFade ("SagSpoiler7X");
  SagSpoiler8.animation.CrossFade ("SagSpoiler8X");
 	}
	if(AnaMenu.UcakTipi=="Ucak737")
	{
  SolSpoiler1.transform.localRotation = Quaternion.Euler(0,0,0);
  SolSpoiler2.transform.localRotation = Quaternion.Euler(0,0,0);
  SolSpoiler3.transform.localRotation = Quaternion.Euler(0,0,0);
  SolSpoiler4.transform.localRotation = Quaternion.Euler(0,0,0);

  SagSpoiler1.transform.localRotation = Quaternion.Euler(0,0,0);
  SagSpoiler2.transform.localRotation = Quaternion.Euler(0,0,0);
  SagSpoiler3.transform.localRotation = Quaternion.Euler(0,0,0);
  SagSpoiler4.transform.localRotation = Quaternion.Euler(0,0,0);
 	}
	if(AnaMenu.UcakTipi=="UcakMD11")
	{
      SolSpoiler1.transform.localRotation = Quaternion.Euler(0,0,0);
      SolSpoiler2.transform.localRotation = Quaternion.Euler(0,0,0);
      SolSpoiler3.transform.localRotation = Quaternion.Euler(0,0,0);
      SolSpoiler4.transform.localRotation = Quaternion.Euler(0,0,0);
      SolSpoiler5.transform.localRotation = Quaternion.Euler(0,0,0);

      SagSpoiler1.transform.localRotation = Quaternion.Euler(0,0,0);
      SagSpoiler2.transform.localRotation = Quaternion.Euler(0,0,0);
      SagSpoiler3.transform.localRotation = Quaternion.Euler(0,0,0);
      SagSpoiler4.transform.localRotation = Quaternion.Euler(0,0,0);
      SagSpoiler5.transform.localRotation = Quaternion.Euler(0,0,0);
 	}
	if(AnaMenu.UcakTipi=="UcakA400M")
	{
      SolSpoiler1.transform.localRotation = Quaternion.Euler(0,0,0);
      SagSpoiler1.transform.localRotation = Quaternion.Euler(0,0,0);
 	}
	if(AnaMenu.UcakTipi=="Ucak747")
	{
      SolSpoiler1.transform.localRotation = Quaternion.Euler(0,0,0);
      SolSpoiler2.transform.localRotation = Quaternion.Euler(0,0,0);
      SagSpoiler1.transform.localRotation = Quaternion.Euler(0,0,0);
      SagSpoiler2.transform.localRotation = Quaternion.Euler(0,0,0);
 	}
	// The F16 and Crj1000 panels also return to their stored stowed positions, which differ
	// slightly from the deployed positions set in SpoilerAc.
	if(AnaMenu.UcakTipi=="UcakF16")
	{
      SolSpoiler1.transform.localPosition = new Vector3(-0.02347818f,0.05377632f,-0.1875428f);
      SolSpoiler1.transform.localRotation = Quaternion.Euler(0,0,0);
      SagSpoiler1.transform.localPosition = new Vector3(0.02356559f,0.05377632f,-0.1875428f);
      SagSpoiler1.transform.localRotation = Quaternion.Euler(0,0,0);
	}
	if(AnaMenu.UcakTipi=="UcakCrj1000")
	{
      SolSpoiler1.transform.localPosition = new Vector3(-0.05901696f,0.02162319f,0.0001888555f);
      SolSpoiler1.transform.localRotation = Quaternion.Euler(0,0,0);
      SolSpoiler2.transform.localPosition = new Vector3(-0.03194f,0.02022441f,0.005224262f);
      SolSpoiler2.transform.localRotation = Quaternion.Euler(0,0,0);
      SagSpoiler1.transform.localPosition = new Vector3(0.05901694f,0.02162319f,0.0001886468f);
      SagSpoiler1.transform.localRotation = Quaternion.Euler(0,0,0);
      SagSpoiler2.transform.localPosition = new Vector3(0.03194001f,0.02022446f,0.005224342f);
      SagSpoiler2.transform.localRotation = Quaternion.Euler(0,0,0);
	}

}

			 
}
