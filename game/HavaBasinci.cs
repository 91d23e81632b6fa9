using System;
using UnityEngine;

[Serializable]
public class HavaBasinci : MonoBehaviour
{
	public GameObject UcakModel;

	public GUITexture GameOverDlg;

	public GUITexture GameOverExitBn;

	public TextMesh InfoYazi;

	public float Zaman;

	public int BasincOrani;

	public ParticleEmitter PatlamaAlevi;

	public bool PatlamaSesiX;

	public bool NefesSesiX;

	public GameObject KabinBasibci3d;

	public Camera Kamera;

	public RaycastHit hit;

	public bool is3d;

	public virtual void Start()
	{
		if (Ucak.SorunOlsunmu && Ucak.SorunNumarasi == 3)
		{
			Ucak.KabinBasinci = false;
			if (AnaMenu.UcakTipi == "UcakA400M")
			{
				float num = 104f;
				Vector3 localEulerAngles = KabinBasibci3d.transform.localEulerAngles;
				float num2 = (localEulerAngles.y = num);
				Vector3 vector2 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles);
				float num3 = 35f;
				Vector3 localEulerAngles2 = KabinBasibci3d.transform.localEulerAngles;
				float num4 = (localEulerAngles2.x = num3);
				Vector3 vector4 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles2);
			}
			if (AnaMenu.UcakTipi == "Ucak787")
			{
				float num5 = 427f;
				Vector3 localEulerAngles3 = KabinBasibci3d.transform.localEulerAngles;
				float num6 = (localEulerAngles3.x = num5);
				Vector3 vector6 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles3);
				float num7 = 225f;
				Vector3 localEulerAngles4 = KabinBasibci3d.transform.localEulerAngles;
				float num8 = (localEulerAngles4.y = num7);
				Vector3 vector8 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles4);
				float num9 = 42.5f;
				Vector3 localEulerAngles5 = KabinBasibci3d.transform.localEulerAngles;
				float num10 = (localEulerAngles5.z = num9);
				Vector3 vector10 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles5);
			}
			if (AnaMenu.UcakTipi == "Ucak737")
			{
				float num11 = 25f;
				Vector3 localEulerAngles6 = KabinBasibci3d.transform.localEulerAngles;
				float num12 = (localEulerAngles6.x = num11);
				Vector3 vector12 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles6);
				float num13 = 102f;
				Vector3 localEulerAngles7 = KabinBasibci3d.transform.localEulerAngles;
				float num14 = (localEulerAngles7.y = num13);
				Vector3 vector14 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles7);
				float num15 = 293f;
				Vector3 localEulerAngles8 = KabinBasibci3d.transform.localEulerAngles;
				float num16 = (localEulerAngles8.z = num15);
				Vector3 vector16 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles8);
			}
			if (AnaMenu.UcakTipi == "Ucak747")
			{
				float num17 = -29.2f;
				Vector3 localEulerAngles9 = KabinBasibci3d.transform.localEulerAngles;
				float num18 = (localEulerAngles9.x = num17);
				Vector3 vector18 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles9);
				float num19 = 273.6f;
				Vector3 localEulerAngles10 = KabinBasibci3d.transform.localEulerAngles;
				float num20 = (localEulerAngles10.y = num19);
				Vector3 vector20 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles10);
				float num21 = 82.5f;
				Vector3 localEulerAngles11 = KabinBasibci3d.transform.localEulerAngles;
				float num22 = (localEulerAngles11.z = num21);
				Vector3 vector22 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles11);
			}
			if (AnaMenu.UcakTipi == "UcakA380")
			{
				float num23 = 295.36f;
				Vector3 localEulerAngles12 = KabinBasibci3d.transform.localEulerAngles;
				float num24 = (localEulerAngles12.x = num23);
				Vector3 vector24 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles12);
				float num25 = 0.33f;
				Vector3 localEulerAngles13 = KabinBasibci3d.transform.localEulerAngles;
				float num26 = (localEulerAngles13.y = num25);
				Vector3 vector26 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles13);
				float num27 = -6.28f;
				Vector3 localEulerAngles14 = KabinBasibci3d.transform.localEulerAngles;
				float num28 = (localEulerAngles14.z = num27);
				Vector3 vector28 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles14);
			}
			if (AnaMenu.UcakTipi == "UcakF16")
			{
				float num29 = 337f;
				Vector3 localEulerAngles15 = KabinBasibci3d.transform.localEulerAngles;
				float num30 = (localEulerAngles15.x = num29);
				Vector3 vector30 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles15);
				float num31 = 0f;
				Vector3 localEulerAngles16 = KabinBasibci3d.transform.localEulerAngles;
				float num32 = (localEulerAngles16.y = num31);
				Vector3 vector32 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles16);
				float num33 = 0f;
				Vector3 localEulerAngles17 = KabinBasibci3d.transform.localEulerAngles;
				float num34 = (localEulerAngles17.z = num33);
				Vector3 vector34 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles17);
			}
			if (AnaMenu.UcakTipi == "UcakMD11")
			{
				float num35 = -90f;
				Vector3 localEulerAngles18 = KabinBasibci3d.transform.localEulerAngles;
				float num36 = (localEulerAngles18.z = num35);
				Vector3 vector36 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles18);
			}
			if (AnaMenu.UcakTipi == "UcakCrj1000")
			{
				float num37 = 40f;
				Vector3 localEulerAngles19 = KabinBasibci3d.transform.localEulerAngles;
				float num38 = (localEulerAngles19.z = num37);
				Vector3 vector38 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles19);
			}
		}
	}

	public virtual void Update()
	{
		if (is3d && !KameraKontrol.DokunmaKilidi && Ucak.KokpitModu == "3D" && Physics.Raycast(Kamera.ScreenPointToRay(Input.mousePosition), out hit) && Input.GetMouseButtonDown(0) && hit.collider.name == "ALTN3d" && Time.timeScale == 1f && Ucak.PowerStatus && Ucak.OyunOyna && (Ucak.SolBenzin > 0f || Ucak.SagBenzin > 0f))
		{
			if (Ucak.KabinBasinci)
			{
				Ucak.KabinBasinci = false;
				if (AnaMenu.UcakTipi == "UcakA400M")
				{
					float num = 104f;
					Vector3 localEulerAngles = KabinBasibci3d.transform.localEulerAngles;
					float num2 = (localEulerAngles.y = num);
					Vector3 vector2 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles);
					float num3 = 35f;
					Vector3 localEulerAngles2 = KabinBasibci3d.transform.localEulerAngles;
					float num4 = (localEulerAngles2.x = num3);
					Vector3 vector4 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles2);
				}
				if (AnaMenu.UcakTipi == "Ucak787")
				{
					float num5 = 427f;
					Vector3 localEulerAngles3 = KabinBasibci3d.transform.localEulerAngles;
					float num6 = (localEulerAngles3.x = num5);
					Vector3 vector6 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles3);
					float num7 = 225f;
					Vector3 localEulerAngles4 = KabinBasibci3d.transform.localEulerAngles;
					float num8 = (localEulerAngles4.y = num7);
					Vector3 vector8 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles4);
					float num9 = 42.5f;
					Vector3 localEulerAngles5 = KabinBasibci3d.transform.localEulerAngles;
					float num10 = (localEulerAngles5.z = num9);
					Vector3 vector10 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles5);
				}
				if (AnaMenu.UcakTipi == "Ucak737")
				{
					float num11 = 25f;
					Vector3 localEulerAngles6 = KabinBasibci3d.transform.localEulerAngles;
					float num12 = (localEulerAngles6.x = num11);
					Vector3 vector12 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles6);
					float num13 = 102f;
					Vector3 localEulerAngles7 = KabinBasibci3d.transform.localEulerAngles;
					float num14 = (localEulerAngles7.y = num13);
					Vector3 vector14 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles7);
					float num15 = 293f;
					Vector3 localEulerAngles8 = KabinBasibci3d.transform.localEulerAngles;
					float num16 = (localEulerAngles8.z = num15);
					Vector3 vector16 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles8);
				}
				if (AnaMenu.UcakTipi == "Ucak747")
				{
					float num17 = -29.2f;
					Vector3 localEulerAngles9 = KabinBasibci3d.transform.localEulerAngles;
					float num18 = (localEulerAngles9.x = num17);
					Vector3 vector18 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles9);
					float num19 = 273.6f;
					Vector3 localEulerAngles10 = KabinBasibci3d.transform.localEulerAngles;
					float num20 = (localEulerAngles10.y = num19);
					Vector3 vector20 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles10);
					float num21 = 82.5f;
					Vector3 localEulerAngles11 = KabinBasibci3d.transform.localEulerAngles;
					float num22 = (localEulerAngles11.z = num21);
					Vector3 vector22 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles11);
				}
				if (AnaMenu.UcakTipi == "UcakA380")
				{
					float num23 = 295.36f;
					Vector3 localEulerAngles12 = KabinBasibci3d.transform.localEulerAngles;
					float num24 = (localEulerAngles12.x = num23);
					Vector3 vector24 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles12);
					float num25 = 0.33f;
					Vector3 localEulerAngles13 = KabinBasibci3d.transform.localEulerAngles;
					float num26 = (localEulerAngles13.y = num25);
					Vector3 vector26 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles13);
					float num27 = -6.28f;
					Vector3 localEulerAngles14 = KabinBasibci3d.transform.localEulerAngles;
					float num28 = (localEulerAngles14.z = num27);
					Vector3 vector28 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles14);
				}
				if (AnaMenu.UcakTipi == "UcakF16")
				{
					float num29 = 337f;
					Vector3 localEulerAngles15 = KabinBasibci3d.transform.localEulerAngles;
					float num30 = (localEulerAngles15.x = num29);
					Vector3 vector30 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles15);
					float num31 = 0f;
					Vector3 localEulerAngles16 = KabinBasibci3d.transform.localEulerAngles;
					float num32 = (localEulerAngles16.y = num31);
					Vector3 vector32 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles16);
					float num33 = 0f;
					Vector3 localEulerAngles17 = KabinBasibci3d.transform.localEulerAngles;
					float num34 = (localEulerAngles17.z = num33);
					Vector3 vector34 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles17);
				}
				if (AnaMenu.UcakTipi == "UcakMD11")
				{
					float num35 = -90f;
					Vector3 localEulerAngles18 = KabinBasibci3d.transform.localEulerAngles;
					float num36 = (localEulerAngles18.z = num35);
					Vector3 vector36 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles18);
				}
				if (AnaMenu.UcakTipi == "UcakCrj1000")
				{
					float num37 = 40f;
					Vector3 localEulerAngles19 = KabinBasibci3d.transform.localEulerAngles;
					float num38 = (localEulerAngles19.z = num37);
					Vector3 vector38 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles19);
				}
				if (AnaMenu.WLanguage == "Turkce")
				{
					InfoYazi.text = "Kabin basinci MANUEL";
				}
				else
				{
					InfoYazi.text = "Cabin Pressure MANUAL";
				}
				UcakModel.SendMessage("SesDugmeSesiNormal");
			}
			else
			{
				Ucak.KabinBasinci = true;
				if (AnaMenu.UcakTipi == "UcakA400M")
				{
					float num39 = 84f;
					Vector3 localEulerAngles20 = KabinBasibci3d.transform.localEulerAngles;
					float num40 = (localEulerAngles20.y = num39);
					Vector3 vector40 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles20);
					float num41 = 335f;
					Vector3 localEulerAngles21 = KabinBasibci3d.transform.localEulerAngles;
					float num42 = (localEulerAngles21.x = num41);
					Vector3 vector42 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles21);
				}
				if (AnaMenu.UcakTipi == "Ucak787")
				{
					float num43 = 306f;
					Vector3 localEulerAngles22 = KabinBasibci3d.transform.localEulerAngles;
					float num44 = (localEulerAngles22.x = num43);
					Vector3 vector44 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles22);
					float num45 = 293.5f;
					Vector3 localEulerAngles23 = KabinBasibci3d.transform.localEulerAngles;
					float num46 = (localEulerAngles23.y = num45);
					Vector3 vector46 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles23);
					float num47 = 61f;
					Vector3 localEulerAngles24 = KabinBasibci3d.transform.localEulerAngles;
					float num48 = (localEulerAngles24.z = num47);
					Vector3 vector48 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles24);
				}
				if (AnaMenu.UcakTipi == "Ucak737")
				{
					float num49 = 28.7f;
					Vector3 localEulerAngles25 = KabinBasibci3d.transform.localEulerAngles;
					float num50 = (localEulerAngles25.x = num49);
					Vector3 vector50 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles25);
					float num51 = 262f;
					Vector3 localEulerAngles26 = KabinBasibci3d.transform.localEulerAngles;
					float num52 = (localEulerAngles26.y = num51);
					Vector3 vector52 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles26);
					float num53 = 73.7f;
					Vector3 localEulerAngles27 = KabinBasibci3d.transform.localEulerAngles;
					float num54 = (localEulerAngles27.z = num53);
					Vector3 vector54 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles27);
				}
				if (AnaMenu.UcakTipi == "Ucak747")
				{
					float num55 = 29.6f;
					Vector3 localEulerAngles28 = KabinBasibci3d.transform.localEulerAngles;
					float num56 = (localEulerAngles28.x = num55);
					Vector3 vector56 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles28);
					float num57 = 266.2f;
					Vector3 localEulerAngles29 = KabinBasibci3d.transform.localEulerAngles;
					float num58 = (localEulerAngles29.y = num57);
					Vector3 vector58 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles29);
					float num59 = 82.5f;
					Vector3 localEulerAngles30 = KabinBasibci3d.transform.localEulerAngles;
					float num60 = (localEulerAngles30.z = num59);
					Vector3 vector60 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles30);
				}
				if (AnaMenu.UcakTipi == "UcakA380")
				{
					float num61 = 371.5899f;
					Vector3 localEulerAngles31 = KabinBasibci3d.transform.localEulerAngles;
					float num62 = (localEulerAngles31.x = num61);
					Vector3 vector62 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles31);
					float num63 = 95.78f;
					Vector3 localEulerAngles32 = KabinBasibci3d.transform.localEulerAngles;
					float num64 = (localEulerAngles32.y = num63);
					Vector3 vector64 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles32);
					float num65 = -63.22f;
					Vector3 localEulerAngles33 = KabinBasibci3d.transform.localEulerAngles;
					float num66 = (localEulerAngles33.z = num65);
					Vector3 vector66 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles33);
				}
				if (AnaMenu.UcakTipi == "UcakF16")
				{
					float num67 = 70f;
					Vector3 localEulerAngles34 = KabinBasibci3d.transform.localEulerAngles;
					float num68 = (localEulerAngles34.x = num67);
					Vector3 vector68 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles34);
					float num69 = 0f;
					Vector3 localEulerAngles35 = KabinBasibci3d.transform.localEulerAngles;
					float num70 = (localEulerAngles35.y = num69);
					Vector3 vector70 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles35);
					float num71 = 0f;
					Vector3 localEulerAngles36 = KabinBasibci3d.transform.localEulerAngles;
					float num72 = (localEulerAngles36.z = num71);
					Vector3 vector72 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles36);
				}
				if (AnaMenu.UcakTipi == "UcakMD11")
				{
					float num73 = 0f;
					Vector3 localEulerAngles37 = KabinBasibci3d.transform.localEulerAngles;
					float num74 = (localEulerAngles37.z = num73);
					Vector3 vector74 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles37);
				}
				if (AnaMenu.UcakTipi == "UcakCrj1000")
				{
					float num75 = -40f;
					Vector3 localEulerAngles38 = KabinBasibci3d.transform.localEulerAngles;
					float num76 = (localEulerAngles38.z = num75);
					Vector3 vector76 = (KabinBasibci3d.transform.localEulerAngles = localEulerAngles38);
				}
				if (AnaMenu.WLanguage == "Turkce")
				{
					InfoYazi.text = "Kabin basinci OTOMATIK";
				}
				else
				{
					InfoYazi.text = "Cabin Pressure AUTOMATICALLY";
				}
				UcakModel.SendMessage("SesDugmeSesiNormal");
			}
		}
	}

	public virtual void FixedUpdate()
	{
		if (Ucak.Irtifa > 100 && !Ucak.KabinBasinci)
		{
			if (Zaman < 1f)
			{
				Zaman += Time.deltaTime;
			}
			if (Zaman >= 1f)
			{
				BasincOrani++;
			}
			if (BasincOrani > 1000 && BasincOrani < 1010)
			{
				Ucak.OyunOyna = false;
				float x = UcakModel.transform.eulerAngles.x + 1f;
				Vector3 eulerAngles = UcakModel.transform.eulerAngles;
				float num = (eulerAngles.x = x);
				Vector3 vector2 = (UcakModel.transform.eulerAngles = eulerAngles);
				if (!NefesSesiX)
				{
					UcakModel.SendMessage("SesNefes");
					NefesSesiX = true;
				}
			}
			if (BasincOrani > 1200 && BasincOrani < 1210)
			{
				Ucak.OyunOyna = false;
				PatlamaAlevi.emit = true;
				if (!PatlamaSesiX)
				{
					UcakModel.SendMessage("SesPatlama");
					PatlamaSesiX = true;
				}
			}
			if (BasincOrani > 1500 && BasincOrani < 1510)
			{
				Ucak.OyunOyna = false;
				Time.timeScale = 0f;
				GameOverDlg.enabled = true;
				GameOverExitBn.enabled = true;
			}
		}
	}
}
