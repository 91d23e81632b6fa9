/*
 * Runs the player's plane and keeps the flight state in static fields that other code reads and
 * sets. Start resets that state and places the plane. Update refreshes the readouts through
 * BilgileriGuncelle and burns fuel and oil. BilgileriGuncelle also sets Irtifa, which FixedUpdate
 * uses as its ground test while it applies lift, thrust, and pitch and roll driven by device tilt.
 * The remaining public methods each play one clip.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Ucak : MonoBehaviour
{
	/// <summary>
	/// These are statics, so they are shared by every instance and outlive a scene. Start resets
	/// most of them, but the ones it skips, such as SorunOlsunmu, the lights and the taxi and
	/// landing positions, keep whatever was set before the scene loaded.
	/// </summary>
	[System.NonSerialized]	public static string KokpitModu, MotorHizi, InisTakimlari, SpoilerDurumu, Dumen;
	[System.NonSerialized]	public static bool OyunOyna, PowerStatus, PowerIlkAcildi, SolMotor, SagMotor, OtomatikPilot, OtoPistStb, Frenler, ElFreni, AcikDialog, SorunOlsunmu, DogruPistmi, KabinBasinci, FlapsDurumu, BMode, HidrolikYagDamlasin, InisTakimiN, InisTakimiR, InisTakimiL, IsikBeacon, IsikCabin, IsikLanding, IsikTail, IsikWings, IsikCockpit;
	[System.NonSerialized]	public static int SorunNumarasi, FlightPoint;
	[System.NonSerialized]	public static float Irtifa, KnotHizi, Mesafem, SolBenzin, SagBenzin, ItisHizi, KaldirmaKuvveti, SolHidrolikYagSeviyesi, SagHidrolikYagSeviyesi, TaksiPosX, TaksiPosZ, TaksiRotY, LandPosX, LandPosZ, LandRotY;

	public AudioClip AnlasildiKaptan, ApuOFF, ApuON, AutoPilot, BeniItele, ElFreniSesi;
	public AudioClip FlapMekanikSesi, FlaplerAcik, FlaplerKapali, HataliPist, InMk, InisHiziFazla;
	public AudioClip InisIkazi, IniyoruzPersonel, InmekIstiyorum, IrtifaHatasi, IrtifaHidroligi, KalkisIzniIstiyorum;
	public AudioClip KamyonMotorSesi, Komik1, Komik2, Komik3, LandingGear, LeftEngineStart;
	public AudioClip MotorAriza, Infilak, ParkFreniLocked, ParkFreniUnLocked, RightEngineStart, RotaHidroligi;
	public AudioClip RotasyonUyarisi, Dua, Biiip, DugmeSesiMerdane, DugmeSesiNormal, DugmeSesiSwitch;
	public AudioClip FrenSesi, Nefes, Patlama, SpoilerAcik, SpoilerKapali, TaksiIzniIste;
	public AudioClip TaksiIzniVer, UcuyorzPersonel, VerdimGitti, WindShear, YakitYukleyin, YanginAlarmiSesi;
	public AudioClip TelsizKonusmasi1, TelsizKonusmasi2, TelsizKonusmasi3;
	public TextMesh Altitude3dText, Speed3dText, SolBenzin3dText, SagBenzin3dText, ToplamBenzin3dText, SolMotorST3dText, SagMotorST3dText;
	public TextMesh SolYag3dText, SagYag3dText, FlightPoint3dText, TotalDistance3dText, RemainingDistance3dText, Pitch3dText, Roll3dText;
	public GUIText LFuelYazi, RFuelYazi, TotalFuelYazi, LOilYazi, ROilYazi, LStatYazi, RStatYazi, TotalDistanceYazi, RemainingYazi;

	/// <summary>
	/// Yerlestir runs before BilgileriGuncelle, so the first readouts and Mesafem already reflect
	/// the start spot. The total distance is then written once from that Mesafem.
	/// </summary>
	public virtual void Start ()
	{
		OyunOyna = true;
		PowerStatus = false;
		PowerIlkAcildi = false;
		SolMotor = false;
		SagMotor = false;
		OtomatikPilot = false;
		OtoPistStb = false;
		ElFreni = false;
		AcikDialog = false;
		MotorHizi = "IDLE";
		ItisHizi = 0;
		KaldirmaKuvveti = 0;
		InisTakimlari = "Down";
		InisTakimiN = true;
		InisTakimiR = true;
		InisTakimiL = true;
		SpoilerDurumu = "fly";
		FlapsDurumu = false;
		KabinBasinci = true;
		Dumen = "Sabit";
		SolBenzin = 0;
		SagBenzin = 0;
		SolHidrolikYagSeviyesi = 100;
		SagHidrolikYagSeviyesi = 100;
		HidrolikYagDamlasin = false;
		DogruPistmi = false;
		FlightPoint = 0;
		if (AnaMenu.CockpitModeSetting == "3d") KokpitModu = "3D";
		else KokpitModu = "2D";
		// StartPosition 1 uses the taxi spot and 2 the landing spot. Any other value leaves the
		// plane where the scene placed it.
		if (AnaMenu.StartPosition == 1) Yerlestir(TaksiPosX, TaksiPosZ, TaksiRotY);
		if (AnaMenu.StartPosition == 2) Yerlestir(LandPosX, LandPosZ, LandRotY);
		// The integer Random.Range excludes its upper bound, so a fault is numbered 1 to 18 and 0
		// means none. Fault 18 is the nose-gear case checked in Update.
		if (SorunOlsunmu) SorunNumarasi = Random.Range(1, 19);
		else SorunNumarasi = 0;
		BilgileriGuncelle();
		Yaz(TotalDistance3dText, TotalDistanceYazi, Mathf.Round(Mesafem) + " mt");
	}

	void Yerlestir (float x, float z, float rotY)
	{
		transform.position = new Vector3(x, transform.position.y, z);
		transform.eulerAngles = new Vector3(0, rotY, 0);
	}

	/// <summary>
	/// Speed converts metres per second to knots: 10 m/s × 1.943844 ≈ 19.4 knots. Mesafem ignores
	/// height: at (300, 50, 400), with the landing spot at the origin, it is 500.
	/// </summary>
	public virtual void BilgileriGuncelle ()
	{
		Irtifa = transform.position.y;
		KnotHizi = rigidbody.velocity.magnitude * 1.943844f;
		Mesafem = Vector3.Distance(new Vector3(transform.position.x, 0, transform.position.z), new Vector3(LandPosX, 0, LandPosZ));
		Altitude3dText.text = Mathf.Round(Irtifa) + " mt";
		Speed3dText.text = Mathf.Round(KnotHizi) + " knots";
		Yaz(SolBenzin3dText, LFuelYazi, Mathf.Round(SolBenzin) + " lt");
		Yaz(SagBenzin3dText, RFuelYazi, Mathf.Round(SagBenzin) + " lt");
		Yaz(ToplamBenzin3dText, TotalFuelYazi, Mathf.Round(SolBenzin + SagBenzin) + " lt");
		Yaz(SolMotorST3dText, LStatYazi, SolMotor ? "ON" : "OFF");
		Yaz(SagMotorST3dText, RStatYazi, SagMotor ? "ON" : "OFF");
		Yaz(SolYag3dText, LOilYazi, Mathf.Round(SolHidrolikYagSeviyesi) + " %");
		Yaz(SagYag3dText, ROilYazi, Mathf.Round(SagHidrolikYagSeviyesi) + " %");
		Yaz(RemainingDistance3dText, RemainingYazi, Mathf.Round(Mesafem) + " mt");
		FlightPoint3dText.text = FlightPoint.ToString();
		// A Unity euler x above zero means the nose points down, so the value is negated: an x of
		// 350 becomes -10 through Aci, then shows 10°.
		Pitch3dText.text = (int)Mathf.Round(-Aci(transform.eulerAngles.x)) + "°";
		Roll3dText.text = (int)Mathf.Round(Aci(transform.eulerAngles.z)) + "°";
	}

	static void Yaz (TextMesh yazi3d, GUIText yazi, string deger)
	{
		yazi3d.text = deger;
		yazi.text = deger;
	}

	/// <summary>
	/// Maps 0..360 to -180..180: 350 becomes -10, and 90 stays 90.
	/// </summary>
	static float Aci (float aci)
	{
		return aci > 180 ? aci - 360 : aci;
	}

	public virtual void Update ()
	{
		// Only Start sets the nose gear back, so it stays lost even if the gear is lowered again.
		if (SorunNumarasi == 18 && InisTakimlari == "Up") InisTakimiN = false;
		BilgileriGuncelle();
		// At ItisHizi 5000 each running engine burns 0.5 + 0.5 = 1 litre per second. Tanks stop at
		// 0 rather than going negative.
		float yakit = (0.5f + ItisHizi / 10000f) * Time.deltaTime;
		if (SolMotor && SolBenzin > 0) SolBenzin = Mathf.Max(0, SolBenzin - yakit);
		if (SagMotor && SagBenzin > 0) SagBenzin = Mathf.Max(0, SagBenzin - yakit);
		// A leak drains both sides by 1% per second, so full oil lasts 100 seconds.
		if (HidrolikYagDamlasin)
		{
			SolHidrolikYagSeviyesi = Mathf.Max(0, SolHidrolikYagSeviyesi - Time.deltaTime);
			SagHidrolikYagSeviyesi = Mathf.Max(0, SagHidrolikYagSeviyesi - Time.deltaTime);
		}
	}

	/// <summary>
	/// Lift is applied before the OyunOyna check, so it keeps acting after play stops; thrust and
	/// steering do not.
	/// </summary>
	public virtual void FixedUpdate ()
	{
		Rigidbody govde = rigidbody;
		float knot = govde.velocity.magnitude * 1.943844f;
		// Lift grows by at most one unit per second but never beyond (knot/150)²: the cap is 0.25
		// at 75 knots and 1 at 150. When speed drops, lift falls to the cap at once. The force is
		// clamped to one times the plane's weight, so from 150 knots up it fully cancels gravity,
		// while KaldirmaKuvveti itself may exceed 1.
		KaldirmaKuvveti = Mathf.Min(KaldirmaKuvveti + Time.deltaTime, (knot / 150) * (knot / 150));
		govde.AddForce(Vector3.up * (Mathf.Min(KaldirmaKuvveti, 1) * govde.mass * -Physics.gravity.y));
		if (!OyunOyna) return;
		if ((SolMotor && SolBenzin > 0) || (SagMotor && SagBenzin > 0)) govde.AddForce(transform.forward * ItisHizi);

		if (Input.acceleration.y > 0.1f) Dumen = "Yuksel";
		else if (Input.acceleration.y < -0.1f) Dumen = "Alcal";
		else Dumen = "Sabit";
		bool yerde = Irtifa < 1;
		float hedefYunus = 0;
		// Nose up needs the plane airborne or at least 150 knots; nose down needs it airborne. The
		// missing-nose-gear test comes last, so on the ground without a climb input it overrides
		// both and sinks the nose to -4°.
		if (Dumen == "Yuksel" && (!yerde || knot >= 150)) hedefYunus = 10;
		if (Dumen == "Alcal" && !yerde) hedefYunus = -10;
		if (yerde && !InisTakimiN && Dumen != "Yuksel") hedefYunus = -4;
		float hedefYatis = 0;
		// Roll follows tilt only in the air: an x of 0.2 gives -12°, and past 0.5 the roll is
		// clamped to ±30°.
		if (!yerde) hedefYatis = Mathf.Clamp(-Input.acceleration.x * 60, -30, 30);

		Vector3 aci = transform.eulerAngles;
		// Pitch moves 5° and roll 10° per second toward their targets. Heading turns a tenth of
		// the roll per second, against its sign: 30° of roll gives -3° per second.
		float yunus = Yaklas(-Aci(aci.x), hedefYunus, 5 * Time.deltaTime);
		float yatis = Yaklas(Aci(aci.z), hedefYatis, 10 * Time.deltaTime);
		transform.eulerAngles = new Vector3(-yunus, aci.y - yatis * 0.1f * Time.deltaTime, yatis);
		// Once lift is full, the velocity is turned along the nose with its speed kept, so the
		// plane flies where it points instead of sliding.
		if (KaldirmaKuvveti >= 1) govde.velocity = transform.forward * govde.velocity.magnitude;
	}

	/// <summary>
	/// Steps toward hedef without passing it: 3 toward 10 by 5 gives 8, then 10.
	/// </summary>
	static float Yaklas (float deger, float hedef, float adim)
	{
		if (deger < hedef) return Mathf.Min(deger + adim, hedef);
		return Mathf.Max(deger - adim, hedef);
	}

	public void RastgeleTelsizKonusmasi ()
	{
		int sira = Random.Range(0, 3);
		if (sira == 0) audio.PlayOneShot(TelsizKonusmasi1);
		else if (sira == 1) audio.PlayOneShot(TelsizKonusmasi2);
		else audio.PlayOneShot(TelsizKonusmasi3);
	}

	/// <summary>
	/// Each method below uses PlayOneShot, which plays over any sound already playing instead of
	/// cutting it off.
	/// </summary>
	public void AnlasildiKaptanC () { audio.PlayOneShot(AnlasildiKaptan); }
	public void ApuOFFCal () { audio.PlayOneShot(ApuOFF); }
	public void ApuONCal () { audio.PlayOneShot(ApuON); }
	public void AutoPilotCal () { audio.PlayOneShot(AutoPilot); }
	public void BeniIteleC () { audio.PlayOneShot(BeniItele); }
	public void ElFreniSesiCal () { audio.PlayOneShot(ElFreniSesi); }
	public void FlapMekanik () { audio.PlayOneShot(FlapMekanikSesi); }
	public void FlaplerAcikCal () { audio.PlayOneShot(FlaplerAcik); }
	public void FlaplerKapaliCal () { audio.PlayOneShot(FlaplerKapali); }
	public void HataliPistC () { audio.PlayOneShot(HataliPist); }
	public void InMkC () { audio.PlayOneShot(InMk); }
	public void InisHiziFazlaC () { audio.PlayOneShot(InisHiziFazla); }
	public void InisIkaziC () { audio.PlayOneShot(InisIkazi); }
	public void IniyoruzPersonelC () { audio.PlayOneShot(IniyoruzPersonel); }
	public void InmekIstiyorumC () { audio.PlayOneShot(InmekIstiyorum); }
	public void IrtifaHatasiC () { audio.PlayOneShot(IrtifaHatasi); }
	public void IrtifaHidroligiC () { audio.PlayOneShot(IrtifaHidroligi); }
	public void KalkisIzniIstiyorumC () { audio.PlayOneShot(KalkisIzniIstiyorum); }
	public void KamyonMotorSesiC () { audio.PlayOneShot(KamyonMotorSesi); }
	public void Komik1C () { audio.PlayOneShot(Komik1); }
	public void Komik2C () { audio.PlayOneShot(Komik2); }
	public void Komik3C () { audio.PlayOneShot(Komik3); }
	public void LandingGearCal () { audio.PlayOneShot(LandingGear); }
	public void LeftEngineStartCal () { audio.PlayOneShot(LeftEngineStart); }
	public void MotorArizaSesi () { audio.PlayOneShot(MotorAriza); }
	public void MotorInfilak () { audio.PlayOneShot(Infilak); }
	public void ParkFreniLockedC () { audio.PlayOneShot(ParkFreniLocked); }
	public void ParkFreniUnLockedC () { audio.PlayOneShot(ParkFreniUnLocked); }
	public void RightEngineStartCal () { audio.PlayOneShot(RightEngineStart); }
	public void RotaHidroligiC () { audio.PlayOneShot(RotaHidroligi); }
	public void RotasyonUyarisiC () { audio.PlayOneShot(RotasyonUyarisi); }
	public void SeferDuasi () { audio.PlayOneShot(Dua); }
	public void SesBiiip () { audio.PlayOneShot(Biiip); }
	public void SesDugmeSesiMerdane () { audio.PlayOneShot(DugmeSesiMerdane); }
	public void SesDugmeSesiNormal () { audio.PlayOneShot(DugmeSesiNormal); }
	public void SesDugmeSesiSwitch () { audio.PlayOneShot(DugmeSesiSwitch); }
	public void SesFren () { audio.PlayOneShot(FrenSesi); }
	public void SesNefes () { audio.PlayOneShot(Nefes); }
	public void SesPatlama () { audio.PlayOneShot(Patlama); }
	public void SpoilerAcikCal () { audio.PlayOneShot(SpoilerAcik); }
	public void SpoilerKapaliCal () { audio.PlayOneShot(SpoilerKapali); }
	public void TaksiIzniIsteCal () { audio.PlayOneShot(TaksiIzniIste); }
	public void TaksiIzniVerCal () { audio.PlayOneShot(TaksiIzniVer); }
	public void UcuyorzPersonelC () { audio.PlayOneShot(UcuyorzPersonel); }
	public void VerdimGittiC () { audio.PlayOneShot(VerdimGitti); }
	public void WindShearC () { audio.PlayOneShot(WindShear); }
	public void YakitYukleyinC () { audio.PlayOneShot(YakitYukleyin); }
	public void YanginAlarmiSesiCal () { audio.PlayOneShot(YanginAlarmiSesi); }
}
