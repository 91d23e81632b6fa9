/*
 * Flies a tilt-controlled helicopter: each frame Update refreshes the cockpit text, steps the
 * navigation-light blink cycle and spins the rotor. DumenKontrol then turns forward/back device
 * tilt into climb, pitch and forward or backward motion, and RotaKontrol turns sideways tilt into
 * roll levelling, yaw or sideways motion. After that, Update caps altitude, spins the rotor up or
 * down with the main-engine flag and burns fuel. The state lives in static fields (power flags,
 * KontrolModum, SpeedLevel, Irtifa, TorqueSpeed, fuel, waypoint counts), so any code can read or
 * toggle it, and Start resets it for each run. BilgileriGuncelle runs first in Update so Irtifa
 * holds this frame's height before the control methods and the altitude cap test it.
 */
using System;
using UnityEngine;

[Serializable]
public class HelikopterSistem : MonoBehaviour
{
		[NonSerialized]
		public static bool OyunOyna = true;
		[NonSerialized]
		public static string SpeedLevel = "Low";
		/// <summary>
		/// Selects between two control schemes: 0 gives yaw-on-roll and vertical climb, while any
		/// other value moves the body forward, backward or sideways instead.
		/// </summary>
		[NonSerialized]
        public static int KontrolModum;
		[NonSerialized]
        public static bool PowerStatus;
		[NonSerialized]
        public static bool PowerIlkAcildi;
		[NonSerialized]
        public static bool MainEnginePower;
		[NonSerialized]
        public static bool TorqueEnginePower;
		/// <summary>
		/// Copied from the transform's y in BilgileriGuncelle each frame; the control code reads it
		/// as the altitude.
		/// </summary>
		[NonSerialized]
        public static float Irtifa;
		/// <summary>
		/// Rotor speed, raised by 0.1 per frame up to about 150 while the main engine is on; the
		/// controls only act above 145.
		/// </summary>
		[NonSerialized]
        public static float TorqueSpeed;
		[NonSerialized]
        public static float FuelCapacity = 780f;
		[NonSerialized]
		public static int RemainingDistance;
		[NonSerialized]
		public static int CollectedWaypoints;
		[NonSerialized]
		public static bool IsikCockpit;
		[NonSerialized]
		public static bool IsikLanding;
		[NonSerialized]
		public static bool IsikNavBea;
		public TextMesh TX_Altitude3dText;
		public TextMesh TX_TorqueSpeed3dText;
		public TextMesh TX_STT_MainEngine;
		public TextMesh TX_STT_AntiTorque;
		public TextMesh TX_STT_FuelCapacity;
		public TextMesh TX_TargetAltitude;
		public TextMesh TX_RemainingDistance;
		public TextMesh TX_TotalDistance;
		public TextMesh TX_CollectedWaypoint;
		public Light BeaconLightUst;
		public Light BeaconLightAlt;
		public Light NavLightSol;
		public Light NavLightSag;
		/// <summary>
		/// Frame counter for the light pattern in NavigasyonIsiklari, reset to 0 once it passes
		/// 105.
		/// </summary>
		public int SinyalSirasi;
		public GameObject PervanaKok;
		public GameObject PervanaTorque;
		public GameObject VarisObjesi;
		public GameObject SolKol;
		public GameObject SagKol;
		public GameObject FokusKubu;
		public AudioClip VitesSesi;
		public AudioClip BipSesi;
		public AudioClip FotoSes;
		public AudioClip Patlama;
		[NonSerialized]
		public static float IleriGidisHizi;
		[NonSerialized]
		public static int CollectedWayPointsOlmasiGereken;

		public virtual void Start ()
		{
			// timeScale is global, so it is reset here in case a previous state left time paused
			// or scaled.
			Time.timeScale = 1f;
			// The total distance is measured once, from the start position to VarisObjesi, and
			// rounded to whole metres.
			TX_TotalDistance.text = Mathf.Round (Vector3.Distance (gameObject.transform.position, VarisObjesi.transform.position)) + " mt";
			// These fields are static and outlive the scene, so each one is reset here to its
			// starting value.
			KontrolModum = 0;
			OyunOyna = true;
			PowerStatus = false;
			PowerIlkAcildi = false;
			MainEnginePower = false;
			TorqueEnginePower = false;
			FuelCapacity = 780;
			CollectedWaypoints = 0;
			CollectedWayPointsOlmasiGereken = 10;
			SpeedLevel = "Low";
			// Only the vertical component of the Rigidbody velocity is cleared; horizontal
			// velocity is kept.
			Vector3 velocity = GetComponent < Rigidbody > ().velocity;
			velocity.y = 0f;
			GetComponent < Rigidbody > ().velocity = velocity;
			TorqueSpeed = 0f;
			IleriGidisHizi = 20f;
		}

		public virtual void Update ()
		{
			BilgileriGuncelle ();
			NavigasyonIsiklari ();
			PervanaKok.transform.Rotate (0f, TorqueSpeed, 0f);
			DumenKontrol ();
			RotaKontrol ();

			// Altitude cap: Irtifa was just set from this frame's y, so above 500 the position is
			// snapped back to exactly 500.
			if (Irtifa > 500f) {
				Vector3 position = gameObject.transform.position;
				position.y = 500f;
				gameObject.transform.position = position;
			}
			if (MainEnginePower == true) {
				// At 0.0002 per frame, the full 780 needs 3.9 million frames of engine time to
				// reach zero.
				FuelCapacity -= 0.0002f;
				// Spin-up runs on frames, not time. From 0, the rotor passes the 145 control
				// threshold after about 1,450 frames. Over the full ramp to 150 the volume rises
				// about 0.9 and the pitch about 0.6.
				if (TorqueSpeed < 150f) {
					TorqueSpeed += 0.1f;
					audio.volume += 0.0006f;
					audio.pitch += 0.0004f;
				}
				// With the main engine on but no anti-torque, the body yaws 2 degrees every frame
				// once it is above 5 m.
				if (TorqueEnginePower == false) {
					if (Irtifa > 5f) {
						gameObject.transform.Rotate (0f, 2f, 0f);
					}
				}
			} else if (TorqueSpeed > 0f) {
				TorqueSpeed -= 0.1f;
				audio.volume -= 0.0006f;
				audio.pitch -= 0.0004f;
			}
			if (TorqueEnginePower == true) {
				PervanaTorque.transform.Rotate (TorqueSpeed, 0f, 0f);
			}
			// Arm pitch follows forward tilt only while acceleration.y is below -0.01. For
			// example, y = -0.5 gives -0.5 * 30 + 10 = -5 degrees.
			if (Input.acceleration.y < -0.01f) {
				Vector3 solKolAcisiX = SolKol.transform.localEulerAngles;
				solKolAcisiX.x = Input.acceleration.y * 30 + 10;
				SolKol.transform.localEulerAngles = solKolAcisiX;
			}
			Vector3 solKolAcisiZ = SolKol.transform.localEulerAngles;
			// Arm roll follows sideways tilt: x = 0.5 gives -20 degrees.
			solKolAcisiZ.z = -Input.acceleration.x * 40;
			SolKol.transform.localEulerAngles = solKolAcisiZ;
			Vector3 sagKolAcisiX = SagKol.transform.localEulerAngles;
			// The right arm copies the left arm's final angles, so both move as one.
			sagKolAcisiX.x = SolKol.transform.localEulerAngles.x;
			SagKol.transform.localEulerAngles = sagKolAcisiX;
			Vector3 sagKolAcisiZ = SagKol.transform.localEulerAngles;
			sagKolAcisiZ.z = SolKol.transform.localEulerAngles.z;
			SagKol.transform.localEulerAngles = sagKolAcisiZ;
		}

		public virtual void BilgileriGuncelle ()
		{
			Irtifa = gameObject.transform.position.y;
			// The readouts are rounded to whole numbers and the unit is appended.
			TX_Altitude3dText.text = Mathf.Round (Irtifa) + " mt";
			TX_TorqueSpeed3dText.text = Mathf.Round (TorqueSpeed) + " prm";
			if (MainEnginePower == true) {
				TX_STT_MainEngine.text = "ON";
			} else {
				TX_STT_MainEngine.text = "OFF";
			}
			if (TorqueEnginePower == true) {
				TX_STT_AntiTorque.text = "ON";
			} else {
				TX_STT_AntiTorque.text = "OFF";
			}
			TX_STT_FuelCapacity.text = Mathf.Round (FuelCapacity) + " lt";
			TX_RemainingDistance.text = Mathf.Round (RemainingDistance).ToString () + " mt";
			TX_CollectedWaypoint.text = CollectedWaypoints + "/" + CollectedWayPointsOlmasiGereken;
			// This line is the last write to TX_RemainingDistance in the method, so the
			// straight-line distance to VarisObjesi is what appears on screen.
			TX_RemainingDistance.text = Mathf.Round (Vector3.Distance (gameObject.transform.position, VarisObjesi.transform.position)) + " mt";
		}

		public virtual void NavigasyonIsiklari ()
		{
			// The cycle takes about 105 frames: beacons blink twice, then the side nav lights
			// blink twice. On counts of exactly 15, 30, 45, 60, 75 or 90 no branch matches, and
			// the lights keep their previous state for that frame.
			if (IsikNavBea == true) {
				SinyalSirasi++;
				if (SinyalSirasi > 0 && SinyalSirasi < 15) {
					BeaconLightUst.enabled = true;
					BeaconLightAlt.enabled = true;
					NavLightSol.enabled = false;
					NavLightSag.enabled = false;
				} else if (SinyalSirasi > 15 && SinyalSirasi < 30) {
					BeaconLightUst.enabled = false;
					BeaconLightAlt.enabled = false;
					NavLightSol.enabled = false;
					NavLightSag.enabled = false;
				} else if (SinyalSirasi > 30 && SinyalSirasi < 45) {
					BeaconLightUst.enabled = true;
					BeaconLightAlt.enabled = true;
					NavLightSol.enabled = false;
					NavLightSag.enabled = false;
				} else if (SinyalSirasi > 45 && SinyalSirasi < 60) {
					BeaconLightUst.enabled = false;
					BeaconLightAlt.enabled = false;
					NavLightSol.enabled = false;
					NavLightSag.enabled = false;
				} else if (SinyalSirasi > 60 && SinyalSirasi < 75) {
					BeaconLightUst.enabled = false;
					BeaconLightAlt.enabled = false;
					NavLightSol.enabled = true;
					NavLightSag.enabled = true;
				} else if (SinyalSirasi > 75 && SinyalSirasi < 90) {
					BeaconLightUst.enabled = false;
					BeaconLightAlt.enabled = false;
					NavLightSol.enabled = false;
					NavLightSag.enabled = false;
				} else if (SinyalSirasi > 90 && SinyalSirasi < 105) {
					BeaconLightUst.enabled = false;
					BeaconLightAlt.enabled = false;
					NavLightSol.enabled = true;
					NavLightSag.enabled = true;
				} else if (SinyalSirasi > 105 && SinyalSirasi < 115) {
					BeaconLightUst.enabled = false;
					BeaconLightAlt.enabled = false;
					NavLightSol.enabled = false;
					NavLightSag.enabled = false;
					// The reset happens at 106, so the next frame starts the cycle again at 1.
					SinyalSirasi = 0;
				}
			} else {
				// With the switch off, all four lights are forced off every frame, but
				// SinyalSirasi keeps its value.
				BeaconLightUst.enabled = false;
				BeaconLightAlt.enabled = false;
				NavLightSol.enabled = false;
				NavLightSag.enabled = false;
			}
		}

		/// <summary>
		/// Reads acceleration.y in three bands: (-0.45, 0), (-0.75, -0.45) and (-0.99, -0.75). Each
		/// band acts only with PowerStatus set and TorqueSpeed above 145. A reading of exactly
		/// -0.45 or -0.75 matches no band.
		/// </summary>
		public virtual void DumenKontrol ()
		{
			if (Input.acceleration.y < 0f) {
				if ((Input.acceleration.y > -0.45f) && (PowerStatus == true) && (TorqueSpeed > 145f)) {
					// In mode 0 the shallow band does nothing.
					if (KontrolModum == 0) {
					} else {
						GetComponent < Rigidbody > ().AddForce (0f, 5000f, 0f);
						Vector3 velocity = GetComponent < Rigidbody > ().velocity;
						velocity.y = 0.01f;
						GetComponent < Rigidbody > ().velocity = velocity;
						if (Irtifa > 0.1f) {
							// The step uses the IleriGidisHizi left by the previous frame, which
							// is 20 straight after Start. The speed-level branch below then sets
							// the divisor for the next frame: Low 15, Mid 7, Max 2, giving steps
							// of about 0.067, 0.143 or 0.5 units.
							gameObject.transform.localPosition += gameObject.transform.TransformDirection (Vector3.forward / IleriGidisHizi);
							if (SpeedLevel == "Low") {
								Vector3 localPosition = gameObject.transform.localPosition;
								localPosition.y += 0.015f;
								gameObject.transform.localPosition = localPosition;
								IleriGidisHizi = 15f;
							} else if (SpeedLevel == "Mid") {
								Vector3 localPosition = gameObject.transform.localPosition;
								localPosition.y += 0.02f;
								gameObject.transform.localPosition = localPosition;
								IleriGidisHizi = 7f;
							} else if (SpeedLevel == "Max") {
								Vector3 localPosition = gameObject.transform.localPosition;
								localPosition.y += 0.06f;
								gameObject.transform.localPosition = localPosition;
								IleriGidisHizi = 2f;
							}
							// Eulers read back in 0–360, so this test allows the nose to tip
							// forward by 0.1 per frame only while x stays within about -12 to +10
							// degrees.
							if (gameObject.transform.localEulerAngles.x < 10f | gameObject.transform.localEulerAngles.x > 348f) {
								Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
								localEulerAngles.x += 0.1f;
								gameObject.transform.localEulerAngles = localEulerAngles;
							}
						}
					}
				} else if (Input.acceleration.y < -0.45f) {
					if ((Input.acceleration.y > -0.75f) && (PowerStatus == true) && (TorqueSpeed > 145f)) {
						if (KontrolModum == 0) {
							// Clearing vertical velocity holds the current height while the pitch
							// eases back toward level.
							Vector3 velocity = GetComponent < Rigidbody > ().velocity;
							velocity.y = 0f;
							GetComponent < Rigidbody > ().velocity = velocity;
							if (Irtifa > 0.1f) {
								// The two ranges, (0, 120) and (230, 360), cover tilts on either
								// side of zero, and each is nudged 0.1 degrees per frame toward
								// level.
								if (gameObject.transform.localEulerAngles.x > 0f) {
									if (gameObject.transform.localEulerAngles.x < 120f) {
										Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
										localEulerAngles.x -= 0.1f;
										gameObject.transform.localEulerAngles = localEulerAngles;
									}
								}
								if (gameObject.transform.localEulerAngles.x > 230f) {
									if (gameObject.transform.localEulerAngles.x < 360f) {
										Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
										localEulerAngles.x += 0.1f;
										gameObject.transform.localEulerAngles = localEulerAngles;
									}
								}
							}
						} else {
							Vector3 velocity = GetComponent < Rigidbody > ().velocity;
							// In the non-zero mode this band also clears z velocity, so it acts as
							// a brake while the pitch levels out.
							velocity.z = 0f;
							GetComponent < Rigidbody > ().velocity = velocity;
							velocity = GetComponent < Rigidbody > ().velocity;
							velocity.y = 0.01f;
							GetComponent < Rigidbody > ().velocity = velocity;
							if (Irtifa > 0.1f) {
								if (gameObject.transform.localEulerAngles.x > 0f) {
									if (gameObject.transform.localEulerAngles.x < 120f) {
										Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
										localEulerAngles.x -= 0.1f;
										gameObject.transform.localEulerAngles = localEulerAngles;
									}
								}
								if (gameObject.transform.localEulerAngles.x > 230f) {
									if (gameObject.transform.localEulerAngles.x < 360f) {
										Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
										localEulerAngles.x += 0.1f;
										gameObject.transform.localEulerAngles = localEulerAngles;
									}
								}
							}
						}
					}
				}
			}
			// A separate test, not part of the bands above: a strong tilt fails both earlier
			// bands, so only this block acts on it.
			if (Input.acceleration.y < -0.75f) {
				if ((Input.acceleration.y > -0.99f) && (PowerStatus == true) && (TorqueSpeed > 145f)) {
					if (KontrolModum == 0) {
						GetComponent < Rigidbody > ().AddForce (0f, 5000f, 0f);
						// Mode 0 climbs by setting vertical velocity directly. Above 50 m, Low,
						// Mid and Max give 4, 8 and 16. At or below 50 m they give 1, 2 and 4. An
						// unknown SpeedLevel string leaves the velocity unchanged.
						if (Irtifa > 50f) {
							if (SpeedLevel == "Low") {
								Vector3 velocity = GetComponent < Rigidbody > ().velocity;
								velocity.y = 4f;
								GetComponent < Rigidbody > ().velocity = velocity;
							} else if (SpeedLevel == "Mid") {
								Vector3 velocity = GetComponent < Rigidbody > ().velocity;
								velocity.y = 8f;
								GetComponent < Rigidbody > ().velocity = velocity;
							} else if (SpeedLevel == "Max") {
								Vector3 velocity = GetComponent < Rigidbody > ().velocity;
								velocity.y = 16f;
								GetComponent < Rigidbody > ().velocity = velocity;
							}
						} else {
							if (SpeedLevel == "Low") {
								Vector3 velocity = GetComponent < Rigidbody > ().velocity;
								velocity.y = 1f;
								GetComponent < Rigidbody > ().velocity = velocity;
							} else if (SpeedLevel == "Mid") {
								Vector3 velocity = GetComponent < Rigidbody > ().velocity;
								velocity.y = 2f;
								GetComponent < Rigidbody > ().velocity = velocity;
							} else if (SpeedLevel == "Max") {
								Vector3 velocity = GetComponent < Rigidbody > ().velocity;
								velocity.y = 4f;
								GetComponent < Rigidbody > ().velocity = velocity;
							}
						}
					} else {
						GetComponent < Rigidbody > ().AddForce (0f, 5000f, 0f);
						Vector3 velocity = GetComponent < Rigidbody > ().velocity;
						velocity.y = 0.01f;
						GetComponent < Rigidbody > ().velocity = velocity;
						if (Irtifa > 0.1f) {
							// Moves backward by the same 1/IleriGidisHizi step used for forward
							// flight.
							gameObject.transform.localPosition -= gameObject.transform.TransformDirection (Vector3.forward / IleriGidisHizi);
							Vector3 localPosition = gameObject.transform.localPosition;
							localPosition.y += 0.01763f;
							gameObject.transform.localPosition = localPosition;
							// The return ends only DumenKontrol; Update still calls RotaKontrol
							// afterwards. Within the 12 to 350 range the nose is left as it is,
							// and outside it x is lowered by 0.1.
							if (gameObject.transform.localEulerAngles.x >= 12f & gameObject.transform.localEulerAngles.x <= 350f) {
								return;
							}
							Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
							localEulerAngles.x -= 0.1f;
							gameObject.transform.localEulerAngles = localEulerAngles;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unlike DumenKontrol, this method requires both engine flags, Irtifa above 0.1 and
		/// TorqueSpeed above 145, not PowerStatus.
		/// </summary>
		public virtual void RotaKontrol ()
		{
			// Inside the dead zone |x| < 0.1, roll is eased 0.1 degrees per frame toward level in
			// both modes, with the same code in each branch.
			if (Input.acceleration.x > -0.1f) {
				if ((Input.acceleration.x < 0.1f) && (MainEnginePower == true) && (TorqueEnginePower == true) && (Irtifa > 0.1f) && (TorqueSpeed > 145f)) {
					if (KontrolModum == 0) {
						if (gameObject.transform.localEulerAngles.z > 0f) {
							if (gameObject.transform.localEulerAngles.z < 120f) {
								Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
								localEulerAngles.z -= 0.1f;
								gameObject.transform.localEulerAngles = localEulerAngles;
							}
						}
						if (gameObject.transform.localEulerAngles.z > 230f) {
							if (gameObject.transform.localEulerAngles.z < 360f) {
								Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
								localEulerAngles.z += 0.1f;
								gameObject.transform.localEulerAngles = localEulerAngles;
							}
						}
					} else {
						if (gameObject.transform.localEulerAngles.z > 0f) {
							if (gameObject.transform.localEulerAngles.z < 120f) {
								Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
								localEulerAngles.z -= 0.1f;
								gameObject.transform.localEulerAngles = localEulerAngles;
							}
						}
						if (gameObject.transform.localEulerAngles.z > 230f) {
							if (gameObject.transform.localEulerAngles.z < 360f) {
								Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
								localEulerAngles.z += 0.1f;
								gameObject.transform.localEulerAngles = localEulerAngles;
							}
						}
					}
				}
			}
			if (Input.acceleration.x < -0.1f) {
				if ((MainEnginePower == true) && (TorqueEnginePower == true) && (Irtifa > 0.1f) && (TorqueSpeed > 145f)) {
					if (KontrolModum == 0) {
						// Mode 0 yaws the body 0.2 degrees per frame and turns FokusKubu the same
						// amount the other way.
						Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
						localEulerAngles.y -= 0.2f;
						gameObject.transform.localEulerAngles = localEulerAngles;
						Vector3 fokusEulerAngles = FokusKubu.transform.localEulerAngles;
						fokusEulerAngles.y += 0.2f;
						FokusKubu.transform.localEulerAngles = fokusEulerAngles;
					} else {
						// The other mode slides 0.1 units per frame along local left, lifts y
						// slightly, and rolls z by +0.1 while it stays between about -22 and +20
						// degrees.
						gameObject.transform.localPosition += gameObject.transform.TransformDirection (Vector3.left / 10f);
						Vector3 localPosition = gameObject.transform.localPosition;
						localPosition.y += 0.03515f;
						gameObject.transform.localPosition = localPosition;
						if (gameObject.transform.localEulerAngles.z < 20f | gameObject.transform.localEulerAngles.z > 338f) {
							Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
							localEulerAngles.z += 0.1f;
							gameObject.transform.localEulerAngles = localEulerAngles;
						}
					}
				}
			}
			if (Input.acceleration.x > 0.1f) {
				if ((MainEnginePower == true) && (TorqueEnginePower == true) && (Irtifa > 0.1f) && (TorqueSpeed > 145f)) {
					if (KontrolModum == 0) {
						Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
						localEulerAngles.y += 0.2f;
						gameObject.transform.localEulerAngles = localEulerAngles;
						Vector3 fokusEulerAngles = FokusKubu.transform.localEulerAngles;
						fokusEulerAngles.y -= 0.2f;
						FokusKubu.transform.localEulerAngles = fokusEulerAngles;
					} else {
						gameObject.transform.localPosition += gameObject.transform.TransformDirection (Vector3.right / 10f);
						Vector3 localPosition = gameObject.transform.localPosition;
						localPosition.y += 0.03515f;
						gameObject.transform.localPosition = localPosition;
						// The return ends only RotaKontrol. Roll toward this side is applied while
						// z is below 22 or above 340.
						if (gameObject.transform.localEulerAngles.z <= 340f & gameObject.transform.localEulerAngles.z >= 22f) {
							return;
						}
						Vector3 localEulerAngles = gameObject.transform.localEulerAngles;
						localEulerAngles.z -= 0.1f;
						gameObject.transform.localEulerAngles = localEulerAngles;
					}
				}
			}
		}

		public virtual void VitesSesiCal ()
		{
			// Each sound method plays its clip once on the same AudioSource whose volume and pitch
			// Update ramps. PlayOneShot does not stop anything already playing.
			audio.PlayOneShot(VitesSesi);
		}

		public virtual void BipSesiCal ()
		{
			audio.PlayOneShot(BipSesi);
		}

		public virtual void FotoSesCal ()
		{
			audio.PlayOneShot(FotoSes);
		}

		public virtual void SesPatlama ()
		{
			audio.PlayOneShot(Patlama);
		}
}
