/*
 * Acts as a route checkpoint trigger: when the collider named "B787CL" enters, it clears three
 * scene objects, moves the parked aircraft and the tanker to the coordinates set in the inspector,
 * and starts the failure effects picked by Ucak.SorunNumarasi. FixedUpdate compares Ucak.Irtifa,
 * Ucak.Mesafem and Ucak.KnotHizi against fixed limits and fires two one-shot tower warnings. Start
 * builds a band of 500 either side of HedefYukseklik, and the entry coroutine checks altitude
 * against it. The static flags UyariIzni and RotasyonBirkerelik are shared by every instance, so
 * each once-only sequence runs once across all checkpoints until an instance with ei set resets
 * them in Start.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Berzah : MonoBehaviour {
	/// <summary>
	/// Each U&lt;n&gt;X, U&lt;n&gt;Z, U&lt;n&gt;R triple is the world x, z and y rotation in
	/// degrees written to Ucak&lt;n&gt; on entry; its y position is left unchanged.
	/// </summary>
	public int U1X;
	public int U1Z;
	public int U1R;
	public int U2X;
	public int U2Z;
	public int U2R;
	public int U3X;
	public int U3Z;
	public int U3R;
	public int U4X;
	public int U4Z;
	public int U4R;
	/// <summary>
	/// Target x, z and y rotation for YakitTankeri, used only when SorunNumarasi is 10.
	/// </summary>
	public int YTX;
	public int YTZ;
	public int YTR;
	/// <summary>
	/// Target x, z and y rotation applied to Ucak3, used only when SorunNumarasi is 12.
	/// </summary>
	public int YUX;
	public int YUZ;
	public int YUR;
	/// <summary>
	/// Altitude band bounds; Start overwrites them from HedefYukseklik only when ei is true,
	/// otherwise the inspector values stand.
	/// </summary>
	public int TepeYukseklik;
	public int AltYukseklik;
	public bool ei;
	public bool International;
	/// <summary>
	/// Static, so one wrong-altitude warning is shared by all instances.
	/// </summary>
	[System.NonSerialized]
	public static bool UyariIzni = true;
	[System.NonSerialized]
	public static bool RotasyonBirkerelik = true;
	public GameObject UcakModel;
	public GameObject Dag1;
	public GameObject Dag2;
	public GameObject Dag3;
	public int HedefYukseklik;
	public TextMesh HedefYukseklik3dText;
	public TextMesh InfoYazi;
	/// <summary>
	/// Per-instance one-shot flags, cleared once their warning has fired and never set again.
	/// </summary>
	public bool UyariIzniVerebilir;
	public bool YavaslaIzniVerebilir;
	public GameObject Ucak1;
	public GameObject Ucak2;
	public GameObject Ucak3;
	public GameObject Ucak4;
	public GameObject UcakHareketli;
	public GameObject YakitTankeri;
	public ParticleEmitter MotorAlevi;
	public ParticleEmitter BenzinDamlalari;
	public Berzah()
	{
		UyariIzniVerebilir = true;
		YavaslaIzniVerebilir = true;
	}
	public virtual void Start ()
	{
		// Example: HedefYukseklik 3000 gives the text "3000 mt" and a band of 2500 to 3500.
		if (ei == true)
		{
			Berzah.UyariIzni = true;
			Berzah.RotasyonBirkerelik = true;
			HedefYukseklik3dText.text = HedefYukseklik + " mt";
			TepeYukseklik = HedefYukseklik + 500;
			AltYukseklik = HedefYukseklik - 500;
			if (AnaMenu.AirportPlanes != "Evet")
			{
				if (!International)
				{
					UnityEngine.Object.Destroy(Ucak1);
					UnityEngine.Object.Destroy(Ucak2);
					// Ucak3 is kept for failure 12 because OnTriggerEnter moves it with the YU
					// values.
					if (Ucak.SorunNumarasi != 12)
					{
						UnityEngine.Object.Destroy(Ucak3);
					}
					UnityEngine.Object.Destroy(Ucak4);
					UnityEngine.Object.Destroy(UcakHareketli);
				}
			}
		}
	}
	
	/// <summary>
	/// The descent warning limit depends on the aircraft type: 46000 for A400M, 737 and Crj1000;
	/// 50000 for 787 and MD11; 55000 for 747 and A380; 36000 for F16. It fires only when Mesafem,
	/// once rounded, is below that limit, so a 737 at 45999.6 rounds to 46000 and is not warned
	/// yet.
	/// </summary>
	public virtual void FixedUpdate ()
	{
		if (AnaMenu.UcakTipi == "UcakA400M" || AnaMenu.UcakTipi == "Ucak737" || AnaMenu.UcakTipi == "UcakCrj1000")
		{
			if (Ucak.Irtifa > AltYukseklik)
			{
				if (!(Mathf.Round(Ucak.Mesafem) >= 46000f))
				{
					if (UyariIzniVerebilir == true)
					{
						UcakModel.SendMessage("InisIkaziC");
						if (AnaMenu.WLanguage == "Turkce")
						{
							InfoYazi.text = "Kule:\nKaptan artik inise baslamalisiniz\nLutfen 300 metreye kadar alcalin";
						}
						else
						{
							InfoYazi.text = "Tower:\nYou must down your altitude to 300 meters.";
						}
						UyariIzniVerebilir = false;
					}
				}
			}
		}
		if (AnaMenu.UcakTipi == "Ucak787" || AnaMenu.UcakTipi == "UcakMD11")
		{
			if (Ucak.Irtifa > AltYukseklik)
			{
				if (!(Mathf.Round(Ucak.Mesafem) >= 50000f))
				{
					if (UyariIzniVerebilir == true)
					{
						UcakModel.SendMessage("InisIkaziC");
						if (AnaMenu.WLanguage == "Turkce")
						{
							InfoYazi.text = "Kule:\nKaptan artik inise baslamalisiniz\nLutfen 300 metreye kadar alcalin";
						}
						else
						{
							InfoYazi.text = "Tower:\nYou must down your altitude to 300 meters.";
						}
						UyariIzniVerebilir = false;
					}
				}
			}
		}
		if (AnaMenu.UcakTipi == "Ucak747" || AnaMenu.UcakTipi == "UcakA380")
		{
			if (Ucak.Irtifa > AltYukseklik)
			{
				if (!(Mathf.Round(Ucak.Mesafem) >= 55000f))
				{
					if (UyariIzniVerebilir == true)
					{
						UcakModel.SendMessage("InisIkaziC");
						if (AnaMenu.WLanguage == "Turkce")
						{
							InfoYazi.text = "Kule:\nKaptan artik inise baslamalisiniz\nLutfen 300 metreye kadar alcalin";
						}
						else
						{
							InfoYazi.text = "Tower:\nYou must down your altitude to 300 meters.";
						}
						UyariIzniVerebilir = false;
					}
				}
			}
		}
		if (AnaMenu.UcakTipi == "UcakF16")
		{
			if (Ucak.Irtifa > AltYukseklik)
			{
				if (!(Mathf.Round(Ucak.Mesafem) >= 36000f))
				{
					if (UyariIzniVerebilir == true)
					{
						UcakModel.SendMessage("InisIkaziC");
						if (AnaMenu.WLanguage == "Turkce")
						{
							InfoYazi.text = "Kule:\nKaptan artik inise baslamalisiniz\nLutfen 300 metreye kadar alcalin";
						}
						else
						{
							InfoYazi.text = "Tower:\nYou must down your altitude to 300 meters.";
						}
						UyariIzniVerebilir = false;
					}
				}
			}
		}
		// The speed warning applies to every aircraft type: altitude under 300, rounded distance
		// under 14000, and speed over 150 knots.
		if (Ucak.Irtifa < 300)
		{
			if (!(Mathf.Round(Ucak.Mesafem) >= 14000f))
			{
				if (Ucak.KnotHizi > 150)
				{
					if (YavaslaIzniVerebilir == true)
					{
						UcakModel.SendMessage("InisHiziFazlaC");
						if (AnaMenu.WLanguage == "Turkce")
						{
							InfoYazi.text = "Kule:\nKapat inis hiziniz 150 knotu gecmemeli\nLutfen hizinizi dusurun";
						}
						else
						{
							InfoYazi.text = "Tower:\nCaptain, your speed should be\nMaximum 150 knots for landing.\nPlease slow down your speed.";
						}
						YavaslaIzniVerebilir = false;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Unity runs this as a coroutine, so each wait suspends only this method. Every check below
	/// runs in order after the earlier waits.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider Nesne)
	{
		if (Nesne.name == "B787CL")
		{
			UnityEngine.Object.Destroy(Dag1);
			UnityEngine.Object.Destroy(Dag2);
			UnityEngine.Object.Destroy(Dag3);
			// The parked aircraft are moved only with particles on and AirportPlanes "Evet". When
			// AirportPlanes is not "Evet", Start has already destroyed them.
			if (AnaMenu.ParcacikSistemiOlsunmu == 1 && AnaMenu.AirportPlanes == "Evet")
			{
				if (!International)
				{
					Vector3 ucak1Konum = Ucak1.transform.position;
					ucak1Konum.x = U1X;
					ucak1Konum.z = U1Z;
					Ucak1.transform.position = ucak1Konum;
					Vector3 ucak1Aci = Ucak1.transform.eulerAngles;
					ucak1Aci.y = U1R;
					Ucak1.transform.eulerAngles = ucak1Aci;
					Vector3 ucak2Konum = Ucak2.transform.position;
					ucak2Konum.x = U2X;
					ucak2Konum.z = U2Z;
					Ucak2.transform.position = ucak2Konum;
					Vector3 ucak2Aci = Ucak2.transform.eulerAngles;
					ucak2Aci.y = U2R;
					Ucak2.transform.eulerAngles = ucak2Aci;
					Vector3 ucak3Konum = Ucak3.transform.position;
					ucak3Konum.x = U3X;
					ucak3Konum.z = U3Z;
					Ucak3.transform.position = ucak3Konum;
					Vector3 ucak3Aci = Ucak3.transform.eulerAngles;
					ucak3Aci.y = U3R;
					Ucak3.transform.eulerAngles = ucak3Aci;
					Vector3 ucak4Konum = Ucak4.transform.position;
					ucak4Konum.x = U4X;
					ucak4Konum.z = U4Z;
					Ucak4.transform.position = ucak4Konum;
					Vector3 ucak4Aci = Ucak4.transform.eulerAngles;
					ucak4Aci.y = U4R;
					Ucak4.transform.eulerAngles = ucak4Aci;
					UnityEngine.Object.Destroy(UcakHareketli);
				}
			}
			if (Ucak.SorunOlsunmu == true)
			{
				if (Ucak.SorunNumarasi == 10)
				{
					Vector3 tankerKonum = YakitTankeri.transform.position;
					tankerKonum.x = YTX;
					tankerKonum.z = YTZ;
					YakitTankeri.transform.position = tankerKonum;
					Vector3 tankerAci = YakitTankeri.transform.eulerAngles;
					tankerAci.y = YTR;
					YakitTankeri.transform.eulerAngles = tankerAci;
				}
			}
			if (Ucak.SorunOlsunmu == true)
			{
				if (Ucak.SorunNumarasi == 12)
				{
					if (!International)
					{
						Vector3 yolUcakKonum = Ucak3.transform.position;
						yolUcakKonum.x = YUX;
						yolUcakKonum.z = YUZ;
						Ucak3.transform.position = yolUcakKonum;
						Vector3 yolUcakAci = Ucak3.transform.eulerAngles;
						yolUcakAci.y = YUR;
						Ucak3.transform.eulerAngles = yolUcakAci;
					}
				}
			}
			// Failure 14 waits two seconds before the engine sound, which also delays the failure
			// 7 and 1 checks and the altitude check that follow.
			if (Ucak.SorunOlsunmu == true)
			{
				if (Ucak.SorunNumarasi == 14)
				{
					MotorAlevi.emit = true;
					UcakModel.SendMessage("MotorInfilak");
					if (AnaMenu.WLanguage == "Turkce")
					{
						InfoYazi.text = "Motor Arızası";
					}
					else
					{
						InfoYazi.text = "Engine Failure";
					}
					yield return new WaitForSeconds(2);
					UcakModel.SendMessage("MotorArizaSesi");
				}
			}
			if (Ucak.SorunOlsunmu == true)
			{
				if (Ucak.SorunNumarasi == 7)
				{
					BenzinDamlalari.emit = true;
				}
			}
			if (Ucak.SorunOlsunmu == true)
			{
				if (Ucak.SorunNumarasi == 1)
				{
					Ucak.HidrolikYagDamlasin = true;
				}
			}
			// After the warning, the text clears after 5 seconds. If the aircraft is still outside
			// the band 150 seconds later, PistYakalayici.Birkerelik is set and this object is
			// destroyed, which ends its coroutines and cuts short the rotation sequence below.
			if (Ucak.Irtifa > TepeYukseklik || Ucak.Irtifa < AltYukseklik)
			{
				if (Berzah.UyariIzni == true)
				{
					if (AnaMenu.WLanguage == "Turkce")
					{
						InfoYazi.text = "Kule: Yanlis irtifadasiniz\n Lutfen irtifanizi duzeltin";
					}
					else
					{
						InfoYazi.text = "Tower: Wrong altitude, \nPlease check target altitude";
					}
					UcakModel.SendMessage("IrtifaHatasiC");
					Berzah.UyariIzni = false;
					yield return new WaitForSeconds(5);
					InfoYazi.text = string.Empty;
					yield return new WaitForSeconds(150);
					if (Ucak.Irtifa > TepeYukseklik || Ucak.Irtifa < AltYukseklik)
					{
						PistYakalayici.Birkerelik = true;
						UnityEngine.Object.Destroy(gameObject);
					}
				}
			}
			// Runs once across all instances and starts only after any altitude wait above, so it
			// can begin up to 155 seconds after entry. At 20 s and 65 s a coin flip may send a
			// rotation warning and set KlonOlusturucu.Izin1 or Izin2. Radio chatter follows at 115
			// s and 185 s.
			if (Berzah.RotasyonBirkerelik)
			{
				Berzah.RotasyonBirkerelik = false;
				yield return new WaitForSeconds(20);
				int Rastgele;
				
				// The integer overload of Random.Range excludes its maximum, so this returns 0 or
				// 1 and each warning has about an even chance.
				Rastgele = (int)Mathf.Round(Random.Range(0, 2));
				if (Rastgele == 0)
				{
					UcakModel.SendMessage("RotasyonUyarisiC");
					KlonOlusturucu.Izin1 = true;
				}
				yield return new WaitForSeconds(45);
				Rastgele = (int)Mathf.Round(Random.Range(0, 2));
				if (Rastgele == 0)
				{
					UcakModel.SendMessage("RotasyonUyarisiC");
					KlonOlusturucu.Izin2 = true;
				}
				yield return new WaitForSeconds(50);
				UcakModel.SendMessage("RastgeleTelsizKonusmasi");
				yield return new WaitForSeconds(70);
				UcakModel.SendMessage("RastgeleTelsizKonusmasi");
				yield return new WaitForSeconds(1);
			}
		}
	}
	

}
