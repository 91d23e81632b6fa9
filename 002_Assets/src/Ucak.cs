using UnityEngine;
using System.Collections;

[System.Serializable]
public class Ucak : MonoBehaviour
{
	[System.NonSerialized]	public static string KokpitModu, MotorHizi, InisTakimlari, SpoilerDurumu, Dumen;
	[System.NonSerialized]	public static bool OyunOyna, PowerStatus, PowerIlkAcildi, SolMotor, SagMotor, OtomatikPilot, OtoPistStb, Frenler, ElFreni, AcikDialog, SorunOlsunmu, DogruPistmi, KabinBasinci, FlapsDurumu, BMode, HidrolikYagDamlasin, InisTakimiN, InisTakimiR, InisTakimiL, IsikBeacon, IsikCabin, IsikLanding, IsikTail, IsikWings, IsikCockpit;
	[System.NonSerialized]	public static int SorunNumarasi, FlightPoint;
	[System.NonSerialized]	public static float Irtifa, KnotHizi, Mesafem, SolBenzin, SagBenzin, ItisHizi, KaldirmaKuvveti, SolHidrolikYagSeviyesi, SagHidrolikYagSeviyesi, TaksiPosX, TaksiPosZ, TaksiRotY, LandPosX, LandPosZ, LandRotY;
}
