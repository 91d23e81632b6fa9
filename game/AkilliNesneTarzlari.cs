/// <summary>
/// Three enumerations with two, four and six members; they hold no behaviour.
/// </summary>
public enum HareketTarzi { Yer_Degistirme, Donus }

public enum AksiyonTarzi { Bekletme, SurekliDongu, SurekliDonguGeriye, Birkerelik }

public enum YonTarzi { XPozitif, XNegatif, YPozitif, YNegatif, ZPozitif, ZNegatif }
