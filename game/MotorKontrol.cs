/*
 * Each instance takes one of two roles, chosen by the string in NesneKimligi. In the first role it
 * is a clickable 3D cockpit switch that toggles the static Ucak.SolMotor or Ucak.SagMotor flag. In
 * the second it is a fan object that spins and shapes the engine sound while that flag is on. The
 * roles share state only through static fields on Ucak, AnaMenu and KameraKontrol, so the switch
 * writes the flag and the fan reads it in its own Update. Each Update handles a mouse click
 * through a raycast from Kamera first, then runs the fan branch for its identifier.
 */
using UnityEngine;

[System.Serializable]
public class MotorKontrol : MonoBehaviour {
	/// <summary>
	/// Selects the role: Update compares it against SolMotorDugmesi, SagMotorDugmesi, SolPervane
	/// and SagPervane. The default value equals none of them, so an instance left at the default
	/// never toggles an engine or spins a fan.
	/// </summary>
	public string NesneKimligi = "YOK";
		
	/// <summary>
	/// Receives the SendMessage calls for the click sound and the engine start; with the default
	/// SendMessage options Unity logs an error if no component on it has a method of that name.
	/// </summary>
	public GameObject UcakModel;
	
	/// <summary>
	/// Rotated about its local z axis each frame while its engine runs, SolFan in the positive
	/// direction and SagFan in the negative one.
	/// </summary>
	public GameObject SolFan;
	public GameObject SagFan;
	
	/// <summary>
	/// Shows the start or stop text after a switch click, in Turkish when AnaMenu.WLanguage is
	/// "Turkce" and in English for any other value.
	/// </summary>
	public TextMesh InfoYazi;
	
	/// <summary>
	/// While either of these cameras is enabled, the fan branch sets audio.minDistance at once to a
	/// fixed value per speed instead of stepping it.
	/// </summary>
	public Camera MotorKamera1;
	public Camera MotorKamera2;
	
	/// <summary>
	/// The screen point under the mouse on this camera becomes the ray used for switch clicks.
	/// </summary>
	public Camera Kamera;
	
	/// <summary>
	/// Physics.Raycast fills this on frames when the ray hits something; on frames with no hit it
	/// still holds the earlier result.
	/// </summary>
	public RaycastHit hit;
	
	/// <summary>
	/// Enables the click handling; the fan branch further down runs whether or not it is set.
	/// </summary>
	public bool is3d;
	/// <summary>
	/// Rotated to show the switch state, with target angles that depend on AnaMenu.UcakTipi.
	/// </summary>
	public GameObject SolMotorDugmesi3d;
	public GameObject SagMotorDugmesi3d;
	
/// <summary>
/// Click handling runs before the fan branch. Fan instances read the engine flags in their own
/// Update, which may come before or after the switch's in a given frame, so a fan reacts to a click
/// in the same frame or the next.
/// </summary>
void Update(){
	// Click handling is skipped while KameraKontrol.DokunmaKilidi is set and for any instance with
	// is3d false.
	if (is3d == true && KameraKontrol.DokunmaKilidi == false){
		// Clicks count only while Ucak.KokpitModu is "3D".
		if (Ucak.KokpitModu == "3D"){
			// The ray is built from Input.mousePosition and cast every frame. The button is tested
			// only after something was hit, so a click over empty space does nothing.
			Ray ray = Kamera.ScreenPointToRay (Input.mousePosition);
			// Only the nearest collider along the ray counts. If another collider sits in front of
			// a switch, that collider's name is tested instead and the click has no effect.
			if (Physics.Raycast (ray, out hit)){		
				// GetMouseButtonDown is true only on the frame the button goes down, so holding
				// the button toggles once.
				if (Input.GetMouseButtonDown(0)){
						// Every instance with is3d set sees the same hit. The NesneKimligi test
						// below makes only the SolMotorDugmesi instance act on the SolMotor3d
						// collider.
						if (hit.collider.name == "SolMotor3d") {
							// The comparison is exact, so any time scale other than 1, such as 0
							// or a slowed value, blocks the toggle.
							if(Time.timeScale==1) {  // BEKLEMEMODU DEGIL
								if (Ucak.OyunOyna == true) {
									// Fuel above zero in either tank is enough to toggle, even for
									// the side whose own tank is empty. The fan branch then checks
									// only its own side's fuel before it runs.
									if (Ucak.SolBenzin > 0 || Ucak.SagBenzin > 0) {
										// Nothing happens until Ucak.PowerIlkAcildi has been set
										// elsewhere.
										if (Ucak.PowerIlkAcildi == true) {
											// The identifier must match, so a fan instance with
											// is3d set, or the Sag switch, does not act on a
											// SolMotor3d click.
											if(NesneKimligi=="SolMotorDugmesi") {
												// An engine that is off is started here and one that
												// is on is stopped in the else branch. Both paths
												// rotate the button, send the click sound and update
												// InfoYazi.
												if (!Ucak.SolMotor) {
													Ucak.SolMotor = true;
													
													// Each aircraft type gets its own on angle.
													// localEulerAngles returns a Vector3 copy, so one
													// axis is changed on a local and the whole vector is
													// written back, since assigning a component of the
													// property directly does not compile. A type not
													// listed leaves the button unrotated but still
													// changes the flag.
													if (AnaMenu.UcakTipi == "UcakA400M"){
													int UcakA400M_M4_Acik_X = -30;													
													Vector3 UcakA400M_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													// The int -30 converts to float; -30 degrees is the
													// same orientation as 330.
													UcakA400M_MotorDugmesi_Transformu.z=UcakA400M_M4_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakA400M_MotorDugmesi_Transformu;
													}
													
													if (AnaMenu.UcakTipi == "Ucak787"){
													// 392 degrees is one full turn plus 32, the same
													// orientation as 32.
													int Ucak787_M1_Acik_X = 392;													
													Vector3 Ucak787_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													Ucak787_MotorDugmesi_Transformu.y=Ucak787_M1_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=Ucak787_MotorDugmesi_Transformu;
													
													// Each later axis re-reads localEulerAngles after
													// the previous write. Unity recomputes these angles
													// from the stored rotation, so a value can come back
													// in another form, such as 32 for 392, while
													// describing the same rotation.
													float Ucak787_M1_Acik_Z = 9.3f;													
													Vector3 Ucak787_MotorDugmesi_Transformu2=SolMotorDugmesi3d.transform.localEulerAngles; 
													Ucak787_MotorDugmesi_Transformu2.z=Ucak787_M1_Acik_Z; 
													SolMotorDugmesi3d.transform.localEulerAngles=Ucak787_MotorDugmesi_Transformu2;
													}
													
													if (AnaMenu.UcakTipi == "Ucak737"){
													int Ucak737_M1_Acik_X = 40;													
													Vector3 Ucak737_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													Ucak737_MotorDugmesi_Transformu.y=Ucak737_M1_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=Ucak737_MotorDugmesi_Transformu;
													}

													if (AnaMenu.UcakTipi == "Ucak747"){
													int U747M1 = 40;	
													Vector3 UcakMotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakMotorDugmesi_Transformu.y=U747M1; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakMotorDugmesi_Transformu;
													}

													if (AnaMenu.UcakTipi == "UcakA380"){
													int UcakA380_M4_Acik_X = 45;													
													Vector3 UcakA380_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakA380_MotorDugmesi_Transformu.x=UcakA380_M4_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakA380_MotorDugmesi_Transformu;
													}
													
													// The F16 and MD11 buttons get all three axes,
													// written one after another in x, y, z order.
													if (AnaMenu.UcakTipi == "UcakF16"){
													float UcakF16_M4_Acik_X = -42.51f;													
													Vector3 UcakF16_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakF16_MotorDugmesi_Transformu.x=UcakF16_M4_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakF16_MotorDugmesi_Transformu;
													
													float UcakF16_M4_Acik_Y = 293.13f;													
													Vector3 UcakF16_MotorDugmesi_Transformu2=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakF16_MotorDugmesi_Transformu2.y=UcakF16_M4_Acik_Y; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakF16_MotorDugmesi_Transformu2;
													
													float UcakF16_M4_Acik_Z = 57.69f;													
													Vector3 UcakF16_MotorDugmesi_Transformu3=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakF16_MotorDugmesi_Transformu3.z=UcakF16_M4_Acik_Z; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakF16_MotorDugmesi_Transformu3;
													}
													
													if (AnaMenu.UcakTipi == "UcakMD11"){
													float UcakMD11_M3_Acik_X = 343.2f;													
													Vector3 UcakMD11_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakMD11_MotorDugmesi_Transformu.x=UcakMD11_M3_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakMD11_MotorDugmesi_Transformu;
													
													float UcakMD11_M3_Acik_Y = 227.4f;													
													Vector3 UcakMD11_MotorDugmesi_Transformu2=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakMD11_MotorDugmesi_Transformu2.y=UcakMD11_M3_Acik_Y; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakMD11_MotorDugmesi_Transformu2;
													
													float UcakMD11_M3_Acik_Z = 162.5f;													
													Vector3 UcakMD11_MotorDugmesi_Transformu3=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakMD11_MotorDugmesi_Transformu3.z=UcakMD11_M3_Acik_Z; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakMD11_MotorDugmesi_Transformu3;
													}
													
													// The Crj1000 button uses x = 0 when on and x = 300
													// when off, so the two states are 60 degrees apart
													// about x.
													if (AnaMenu.UcakTipi == "UcakCrj1000"){
													int UcakCrj1000_M4_Acik_X = 0;													
													Vector3 UcakCrj1000_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakCrj1000_MotorDugmesi_Transformu.x=UcakCrj1000_M4_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakCrj1000_MotorDugmesi_Transformu;
													}
													
													// Both messages go to UcakModel. The start message
													// is sent only on this start path, so stopping an
													// engine sends just the click sound.
													UcakModel.SendMessage("SesDugmeSesiNormal");
													
													UcakModel.SendMessage("LeftEngineStartCal");
													
													if (AnaMenu.WLanguage == "Turkce") {
													InfoYazi.text = "Sol motor:\n AKTIF";
													} else {
													InfoYazi.text = "Left engine:\n STARTED";
													}
												}
												else {
													// The flag is cleared first, so fan instances that
													// run Update after this point stop their audio in
													// the same frame.
													Ucak.SolMotor = false;
													
													// Off angles pair with the on angles above; for
													// example, the Sol A400M button goes from z = -30
													// when on to z = 24 when off.
													if (AnaMenu.UcakTipi == "UcakA400M"){
													int UcakA400M_M4_Acik_X = 24;													
													Vector3 UcakA400M_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakA400M_MotorDugmesi_Transformu.z=UcakA400M_M4_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakA400M_MotorDugmesi_Transformu;
													}
													
													if (AnaMenu.UcakTipi == "Ucak787"){
													float Ucak787_M1_Acik_X = 322.8f;													
													Vector3 Ucak787_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													Ucak787_MotorDugmesi_Transformu.y=Ucak787_M1_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=Ucak787_MotorDugmesi_Transformu;
													
													float Ucak787_M1_Acik_Z = 350.8f;													
													Vector3 Ucak787_MotorDugmesi_Transformu2=SolMotorDugmesi3d.transform.localEulerAngles; 
													Ucak787_MotorDugmesi_Transformu2.z=Ucak787_M1_Acik_Z; 
													SolMotorDugmesi3d.transform.localEulerAngles=Ucak787_MotorDugmesi_Transformu2;
													}
													
													if (AnaMenu.UcakTipi == "Ucak737"){
													int Ucak737_M1_Acik_X = 0;													
													Vector3 Ucak737_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													Ucak737_MotorDugmesi_Transformu.y=Ucak737_M1_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=Ucak737_MotorDugmesi_Transformu;
													}

													if (AnaMenu.UcakTipi == "Ucak747"){
													int U747M1 = 0;	
													Vector3 UcakMotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakMotorDugmesi_Transformu.y=U747M1; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakMotorDugmesi_Transformu;
													}

													if (AnaMenu.UcakTipi == "UcakA380"){
													int UcakA380_M4_Acik_X = 0;													
													Vector3 UcakA380_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakA380_MotorDugmesi_Transformu.x=UcakA380_M4_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakA380_MotorDugmesi_Transformu;
													}
													
													if (AnaMenu.UcakTipi == "UcakF16"){
													float UcakF16_M4_Acik_X = 41.09f;													
													Vector3 UcakF16_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakF16_MotorDugmesi_Transformu.x=UcakF16_M4_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakF16_MotorDugmesi_Transformu;
													
													float UcakF16_M4_Acik_Y = 248.04f;													
													Vector3 UcakF16_MotorDugmesi_Transformu2=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakF16_MotorDugmesi_Transformu2.y=UcakF16_M4_Acik_Y; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakF16_MotorDugmesi_Transformu2;
													
													float UcakF16_M4_Acik_Z = 58.48f;													
													Vector3 UcakF16_MotorDugmesi_Transformu3=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakF16_MotorDugmesi_Transformu3.z=UcakF16_M4_Acik_Z; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakF16_MotorDugmesi_Transformu3;
													}
													
													if (AnaMenu.UcakTipi == "UcakMD11"){
													float UcakMD11_M3_Acik_X = 341;													
													Vector3 UcakMD11_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakMD11_MotorDugmesi_Transformu.x=UcakMD11_M3_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakMD11_MotorDugmesi_Transformu;
													
													float UcakMD11_M3_Acik_Y = 140.3f;													
													Vector3 UcakMD11_MotorDugmesi_Transformu2=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakMD11_MotorDugmesi_Transformu2.y=UcakMD11_M3_Acik_Y; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakMD11_MotorDugmesi_Transformu2;
													
													float UcakMD11_M3_Acik_Z = 195;													
													Vector3 UcakMD11_MotorDugmesi_Transformu3=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakMD11_MotorDugmesi_Transformu3.z=UcakMD11_M3_Acik_Z; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakMD11_MotorDugmesi_Transformu3;
													}
													
													if (AnaMenu.UcakTipi == "UcakCrj1000"){
													int UcakCrj1000_M4_Acik_X = 300;													
													Vector3 UcakCrj1000_MotorDugmesi_Transformu=SolMotorDugmesi3d.transform.localEulerAngles; 
													UcakCrj1000_MotorDugmesi_Transformu.x=UcakCrj1000_M4_Acik_X; 
													SolMotorDugmesi3d.transform.localEulerAngles=UcakCrj1000_MotorDugmesi_Transformu;
													}
													
													UcakModel.SendMessage("SesDugmeSesiNormal");
													
													if (AnaMenu.WLanguage == "Turkce") {
													InfoYazi.text = "Sol motor:\n PASIF !";
													} else {
													InfoYazi.text = "Left engine:\n STOPPED !";
													}
												}													
											}
										}
									} 
								}
							}
						}
						
						// Same sequence as the Sol switch, driven by the SagMotor3d collider, the
						// SagMotorDugmesi identifier, Ucak.SagMotor and the RightEngineStartCal
						// message. A collider has one name, so at most one of the two branches
						// runs per click.
						if (hit.collider.name == "SagMotor3d") {	// SAG
							if(Time.timeScale==1) {  // BEKLEMEMODU DEGIL
								if (Ucak.OyunOyna == true) {
									if (Ucak.SolBenzin > 0 || Ucak.SagBenzin > 0) {
										if (Ucak.PowerIlkAcildi == true) {
											if(NesneKimligi=="SagMotorDugmesi") {
												if (!Ucak.SagMotor) {
													Ucak.SagMotor = true;
													
													// On angles match the Sol switch except for the F16,
													// whose Sag button uses its own three values.
													if (AnaMenu.UcakTipi == "UcakA400M"){
													int UcakA400M_M3_Acik_X = -30;													
													Vector3 UcakA400M_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakA400M_MotorDugmesi_Transformu.z=UcakA400M_M3_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakA400M_MotorDugmesi_Transformu;
													}
													
													if (AnaMenu.UcakTipi == "Ucak787"){
													int Ucak787_M3_Acik_X = 392;													
													Vector3 Ucak787_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													Ucak787_MotorDugmesi_Transformu.y=Ucak787_M3_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=Ucak787_MotorDugmesi_Transformu;
													
													float Ucak787_M3_Acik_Z = 9.3f;													
													Vector3 Ucak787_MotorDugmesi_Transformu2=SagMotorDugmesi3d.transform.localEulerAngles; 
													Ucak787_MotorDugmesi_Transformu2.z=Ucak787_M3_Acik_Z; 
													SagMotorDugmesi3d.transform.localEulerAngles=Ucak787_MotorDugmesi_Transformu2;
													}
													
													if (AnaMenu.UcakTipi == "Ucak737"){
													int Ucak737_M2_Acik_X = 40;													
													Vector3 Ucak737_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													Ucak737_MotorDugmesi_Transformu.y=Ucak737_M2_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=Ucak737_MotorDugmesi_Transformu;
													}

													if (AnaMenu.UcakTipi == "Ucak747"){
													int U747M2 = 40;	
													Vector3 UcakMotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakMotorDugmesi_Transformu.y=U747M2; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakMotorDugmesi_Transformu;
													}

													if (AnaMenu.UcakTipi == "UcakA380"){
													int UcakA380_M3_Acik_X = 45;													
													Vector3 UcakA380_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakA380_MotorDugmesi_Transformu.x=UcakA380_M3_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakA380_MotorDugmesi_Transformu;
													}
													
													if (AnaMenu.UcakTipi == "UcakF16"){
													float UcakF16_M3_Acik_X = -34.62f;													
													Vector3 UcakF16_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakF16_MotorDugmesi_Transformu.x=UcakF16_M3_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakF16_MotorDugmesi_Transformu;
													
													float UcakF16_M3_Acik_Y = 278.21f;													
													Vector3 UcakF16_MotorDugmesi_Transformu2=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakF16_MotorDugmesi_Transformu2.y=UcakF16_M3_Acik_Y; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakF16_MotorDugmesi_Transformu2;
													
													float UcakF16_M3_Acik_Z = 61.39f;													
													Vector3 UcakF16_MotorDugmesi_Transformu3=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakF16_MotorDugmesi_Transformu3.z=UcakF16_M3_Acik_Z; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakF16_MotorDugmesi_Transformu3;
													}
													
													if (AnaMenu.UcakTipi == "UcakMD11"){
													float UcakMD11_M2_Acik_X = 343.2f;													
													Vector3 UcakMD11_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakMD11_MotorDugmesi_Transformu.x=UcakMD11_M2_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakMD11_MotorDugmesi_Transformu;
													
													float UcakMD11_M2_Acik_Y = 227.4f;													
													Vector3 UcakMD11_MotorDugmesi_Transformu2=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakMD11_MotorDugmesi_Transformu2.y=UcakMD11_M2_Acik_Y; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakMD11_MotorDugmesi_Transformu2;
													
													float UcakMD11_M2_Acik_Z = 162.5f;													
													Vector3 UcakMD11_MotorDugmesi_Transformu3=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakMD11_MotorDugmesi_Transformu3.z=UcakMD11_M2_Acik_Z; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakMD11_MotorDugmesi_Transformu3;
													}
													
													if (AnaMenu.UcakTipi == "UcakCrj1000"){
													int UcakCrj1000_M3_Acik_X = 0;													
													Vector3 UcakCrj1000_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakCrj1000_MotorDugmesi_Transformu.x=UcakCrj1000_M3_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakCrj1000_MotorDugmesi_Transformu;
													}
													
													UcakModel.SendMessage("SesDugmeSesiNormal");
													
													UcakModel.SendMessage("RightEngineStartCal");
													
													if (AnaMenu.WLanguage == "Turkce") {
													InfoYazi.text = "Sag motor:\n AKTIF";
													} else {
													InfoYazi.text = "Right engine:\n STARTED";
													}
												}
												else {
													// In this stop path only the A400M off angle, 26
													// instead of 24, differs from the Sol stop path; all
													// other types use the same values.
													Ucak.SagMotor = false;
														
													if (AnaMenu.UcakTipi == "UcakA400M"){
													int UcakA400M_M3_Acik_X = 26;													
													Vector3 UcakA400M_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakA400M_MotorDugmesi_Transformu.z=UcakA400M_M3_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakA400M_MotorDugmesi_Transformu;
													}
													
													if (AnaMenu.UcakTipi == "Ucak787"){
													float Ucak787_M3_Acik_X = 322.8f;													
													Vector3 Ucak787_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													Ucak787_MotorDugmesi_Transformu.y=Ucak787_M3_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=Ucak787_MotorDugmesi_Transformu;
													
													float Ucak787_M3_Acik_Z = 350.8f;													
													Vector3 Ucak787_MotorDugmesi_Transformu2=SagMotorDugmesi3d.transform.localEulerAngles; 
													Ucak787_MotorDugmesi_Transformu2.z=Ucak787_M3_Acik_Z; 
													SagMotorDugmesi3d.transform.localEulerAngles=Ucak787_MotorDugmesi_Transformu2;
													}
													
													if (AnaMenu.UcakTipi == "Ucak737"){
													int Ucak737_M2_Acik_X = 0;													
													Vector3 Ucak737_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													Ucak737_MotorDugmesi_Transformu.y=Ucak737_M2_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=Ucak737_MotorDugmesi_Transformu;
													}

													if (AnaMenu.UcakTipi == "Ucak747"){
													int U747M2 = 0;	
													Vector3 UcakMotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakMotorDugmesi_Transformu.y=U747M2; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakMotorDugmesi_Transformu;
													}

													if (AnaMenu.UcakTipi == "UcakA380"){
													int UcakA380_M3_Acik_X = 0;													
													Vector3 UcakA380_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakA380_MotorDugmesi_Transformu.x=UcakA380_M3_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakA380_MotorDugmesi_Transformu;
													}
													
													if (AnaMenu.UcakTipi == "UcakF16"){
													float UcakF16_M3_Acik_X = 41.09f;													
													Vector3 UcakF16_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakF16_MotorDugmesi_Transformu.x=UcakF16_M3_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakF16_MotorDugmesi_Transformu;
													
													float UcakF16_M3_Acik_Y = 248.04f;													
													Vector3 UcakF16_MotorDugmesi_Transformu2=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakF16_MotorDugmesi_Transformu2.y=UcakF16_M3_Acik_Y; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakF16_MotorDugmesi_Transformu2;
													
													float UcakF16_M3_Acik_Z = 58.48f;													
													Vector3 UcakF16_MotorDugmesi_Transformu3=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakF16_MotorDugmesi_Transformu3.z=UcakF16_M3_Acik_Z; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakF16_MotorDugmesi_Transformu3;
													}
													
													if (AnaMenu.UcakTipi == "UcakMD11"){
													float UcakMD11_M2_Acik_X = 341;													
													Vector3 UcakMD11_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakMD11_MotorDugmesi_Transformu.x=UcakMD11_M2_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakMD11_MotorDugmesi_Transformu;
													
													float UcakMD11_M2_Acik_Y = 140.3f;													
													Vector3 UcakMD11_MotorDugmesi_Transformu2=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakMD11_MotorDugmesi_Transformu2.y=UcakMD11_M2_Acik_Y; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakMD11_MotorDugmesi_Transformu2;
													
													float UcakMD11_M2_Acik_Z = 195;													
													Vector3 UcakMD11_MotorDugmesi_Transformu3=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakMD11_MotorDugmesi_Transformu3.z=UcakMD11_M2_Acik_Z; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakMD11_MotorDugmesi_Transformu3;
													}
													
													if (AnaMenu.UcakTipi == "UcakCrj1000"){
													int UcakCrj1000_M3_Acik_X = 300;													
													Vector3 UcakCrj1000_MotorDugmesi_Transformu=SagMotorDugmesi3d.transform.localEulerAngles; 
													UcakCrj1000_MotorDugmesi_Transformu.x=UcakCrj1000_M3_Acik_X; 
													SagMotorDugmesi3d.transform.localEulerAngles=UcakCrj1000_MotorDugmesi_Transformu;
													}
													
													UcakModel.SendMessage("SesDugmeSesiNormal");
													
													if (AnaMenu.WLanguage == "Turkce") {
													InfoYazi.text = "Sag motor:\n PASIF !";
													} else {
													InfoYazi.text = "Right engine:\n STOPPED !";
													}
												}				
											}															
										}
									} 
								}
							}
						}
				}
			}
		}
	}
	
	// Sol fan role, run every frame regardless of clicks. While Ucak.SolMotor is set and
	// Ucak.SolBenzin is above zero, it spins SolFan and moves the sound toward the level for
	// Ucak.MotorHizi; otherwise it stops the AudioSource on this GameObject.
	if (NesneKimligi == "SolPervane") {		// LEFT FAN CCW
		if (Ucak.SolMotor == true && Ucak.SolBenzin > 0) {
				// Read once so every check below uses the same value. A value other than the four
				// handled strings skips rotation and sound shaping, but MotorSesiCal still starts
				// the sound.
				string motorHizi = Ucak.MotorHizi;
			
				if (motorHizi == "IDLE"){	// Birinci
				Vector3 SolFanAcisi = SolFan.transform.localEulerAngles;
				// The step is fixed per frame and not scaled by Time.deltaTime, so the spin rate
				// follows the frame rate: 1 degree per frame is 60 degrees per second at 60 fps.
				// The steps are 1, 5, 7 and 10 for IDLE, WALK, RUN and FLY.
				SolFanAcisi.z = SolFanAcisi.z+1;
				SolFan.transform.localEulerAngles = SolFanAcisi; 
					// Pitch moves 0.001 per frame toward 0.3, then hovers within one step of it.
					// Example: starting from 1.0 it takes (1.0 - 0.3) / 0.001 = 700 frames, about
					// 11.7 seconds at 60 fps.
					if (audio.pitch >= 0.3f) {
					audio.pitch = audio.pitch - 0.001f;	
					} else { 
					audio.pitch = audio.pitch + 0.001f;	
					}						
				// With an engine camera active, the value is set at once to 20. Otherwise it steps
				// by 1 per frame toward 20 and then alternates between 19 and 20, since 20 steps
				// down and 19 steps up.
				if (MotorKamera1.enabled == true || MotorKamera2.enabled == true){
				audio.minDistance = 20f;	// kamera 1
				} else {
					if (audio.minDistance >= 20){
					audio.minDistance = audio.minDistance - 1;
					} else {
					audio.minDistance = audio.minDistance + 1;
					}
				}
				} 
				else if (motorHizi == "WALK"){	// Ikinci
				Vector3 SolFanAcisi = SolFan.transform.localEulerAngles;
				SolFanAcisi.z = SolFanAcisi.z+5;
				SolFan.transform.localEulerAngles = SolFanAcisi;	
					// The WALK pitch target depends on Ucak.Irtifa: 0.7 when it is above 1,
					// otherwise 0.5.
					if (Ucak.Irtifa > 1) {
						if (audio.pitch >= 0.7f) {
						audio.pitch = audio.pitch - 0.001f;	
						} else { 
						audio.pitch = audio.pitch + 0.001f;	
						}
					} else {
						if (audio.pitch >= 0.5f) {		// yerde motor sesi
						audio.pitch = audio.pitch - 0.001f;	
						} else { 
						audio.pitch = audio.pitch + 0.001f;	
						}	
					}
				if (MotorKamera1.enabled == true || MotorKamera2.enabled == true){
				audio.minDistance = 25f;	// kamera 1
				} else {
					// Without an engine camera the distance steps toward 40. Leaving an engine
					// camera at 25 takes 15 frames to get there.
					if (audio.minDistance >= 40){
					audio.minDistance = audio.minDistance - 1;
					} else {
					audio.minDistance = audio.minDistance + 1;
					}
				}
				}
				else if (motorHizi == "RUN"){	// Ucuncu
				Vector3 SolFanAcisi = SolFan.transform.localEulerAngles;
				SolFanAcisi.z = SolFanAcisi.z+7;
				SolFan.transform.localEulerAngles = SolFanAcisi;			
					// RUN aims for a pitch of 0.8, with minDistance at 30 under an engine camera
					// and stepping toward 50 without one.
					if (audio.pitch >= 0.8f) {
					audio.pitch = audio.pitch - 0.001f;	
					} else { 
					audio.pitch = audio.pitch + 0.001f;	
					}													
				if (MotorKamera1.enabled == true || MotorKamera2.enabled == true){
				audio.minDistance = 30f;	// kamera 1
				} else {
					if (audio.minDistance >= 50){
					audio.minDistance = audio.minDistance - 1;
					} else {
					audio.minDistance = audio.minDistance + 1;
					}
				}
				}
				else if (motorHizi == "FLY"){	// Dorduncu
				Vector3 SolFanAcisi = SolFan.transform.localEulerAngles;
				SolFanAcisi.z = SolFanAcisi.z+10;
				SolFan.transform.localEulerAngles = SolFanAcisi;
					// FLY only raises pitch toward 1.0 and never lowers it, so a pitch already at
					// or above 1.0 stays as it is. From 0.8 it takes about 200 frames to reach
					// 1.0.
					if (audio.pitch < 1.0f) {
						audio.pitch = audio.pitch + 0.001f;	
						}		
				if (MotorKamera1.enabled == true || MotorKamera2.enabled == true){
				audio.minDistance = 35f;	// kamera 1
				} else {
					// Without an engine camera the target is 100. From the engine camera value of
					// 35 that is 65 frames, about a second at 60 fps.
					if (audio.minDistance >= 100){
					audio.minDistance = audio.minDistance - 1;
					} else {
					audio.minDistance = audio.minDistance + 1;
					}
				}
				}
				// Ortak
				// LEFT SOUND
				MotorSesiCal();	// SOL MOTOR SESI
			} else {
			// Reached when Ucak.SolMotor is off or the Sol tank is not above zero. The fan keeps
			// its last angle, and pitch and minDistance keep their values for the next start.
			audio.Stop();
			}
		}
		
	// RIGHT FAN CW	
	if (NesneKimligi == "SagPervane") {
		// Mirror of the Sol fan branch for the Sag side with the same pitch and distance targets.
		// The rotation steps are subtracted, so SagFan turns the opposite way.
		if (Ucak.SagMotor == true && Ucak.SagBenzin > 0) {
				string motorHizi = Ucak.MotorHizi;
				if (motorHizi == "IDLE"){	// Birinci
				Vector3 SagFanAcisi = SagFan.transform.localEulerAngles;
				SagFanAcisi.z = SagFanAcisi.z-1;
				SagFan.transform.localEulerAngles = SagFanAcisi; 
					if (audio.pitch >= 0.3f) {
					audio.pitch = audio.pitch - 0.001f;			
					} else { 
					audio.pitch = audio.pitch + 0.001f;	
					}
				if (MotorKamera1.enabled == true || MotorKamera2.enabled == true){
				audio.minDistance = 20f;	// kamera 1
				} else {
					if (audio.minDistance >= 20){
					audio.minDistance = audio.minDistance - 1;
					} else {
					audio.minDistance = audio.minDistance + 1;
					}
				}
				} else if (motorHizi == "WALK"){	// Ikinci
				Vector3 SagFanAcisi = SagFan.transform.localEulerAngles;
				SagFanAcisi.z = SagFanAcisi.z-5;
				SagFan.transform.localEulerAngles = SagFanAcisi;	
					if (Ucak.Irtifa > 1) {
						if (audio.pitch >= 0.7f) {
						audio.pitch = audio.pitch - 0.001f;
						} else { 
						audio.pitch = audio.pitch + 0.001f;	
						}
					} else {
						if (audio.pitch >= 0.5f) {		// yerde motor sesi
						audio.pitch = audio.pitch - 0.001f;	
						} else { 
						audio.pitch = audio.pitch + 0.001f;	
						}
					}
				if (MotorKamera1.enabled == true || MotorKamera2.enabled == true){
				audio.minDistance = 25f;	// kamera 1
				} else {
					if (audio.minDistance >= 40){
					audio.minDistance = audio.minDistance - 1;
					} else {
					audio.minDistance = audio.minDistance + 1;
					}
				}
				} else if (motorHizi == "RUN"){	// Ucuncu
				Vector3 SagFanAcisi = SagFan.transform.localEulerAngles;
				SagFanAcisi.z = SagFanAcisi.z-7;
				SagFan.transform.localEulerAngles = SagFanAcisi;			
					if (audio.pitch >= 0.8f) {
					audio.pitch = audio.pitch - 0.001f;	
					} else { 
					audio.pitch = audio.pitch + 0.001f;	
					}				
				if (MotorKamera1.enabled == true || MotorKamera2.enabled == true){
				audio.minDistance = 30f;	// kamera 1
				} else {
					if (audio.minDistance >= 50){
					audio.minDistance = audio.minDistance - 1;
					} else {
					audio.minDistance = audio.minDistance + 1;
					}
				}
				} else if (motorHizi == "FLY"){	// Dorduncu
				Vector3 SagFanAcisi = SagFan.transform.localEulerAngles;
				SagFanAcisi.z = SagFanAcisi.z-10;
				SagFan.transform.localEulerAngles = SagFanAcisi;			
					if (audio.pitch < 1.0f) {
						audio.pitch = audio.pitch + 0.001f;	
						}	
		
				if (MotorKamera1.enabled == true || MotorKamera2.enabled == true){
				audio.minDistance = 35f;	// kamera 1
				} else {
					if (audio.minDistance >= 100){
					audio.minDistance = audio.minDistance - 1;
					} else {
					audio.minDistance = audio.minDistance + 1;
					}
				}
				}
				// Ortak
				// RIGHT SOUND
				MotorSesiCal();	// SAG MOTOR SESI
			} else {
			// Stops the Sag sound when Ucak.SagMotor is off or Ucak.SagBenzin is not above zero;
			// fuel in the Sol tank does not keep it running.
			audio.Stop();
			}
		}
} // Update

/// <summary>
/// Called every frame while an engine runs. The isPlaying test keeps the clip from restarting each
/// frame, so it plays on until audio.Stop or until a non-looping clip ends, and then the next call
/// starts it again.
/// </summary>
public void MotorSesiCal (){
	if (audio.isPlaying == false){
	audio.Play();
	}
}

}
