/*
 * Clicking one of the menu's items paints the plane with a chosen texture. The item's NesneKimligi
 * picks a texture name. That name is stored in the static AnaMenu.Logo, written to PlayerPrefs
 * under a fixed key, and loaded from Resources onto the plane material, so the change shows at
 * once. One item instead loads scene 0 to leave the menu. Every item runs this same script, so
 * what a click does depends only on the NesneKimligi set on that item.
 */
using UnityEngine;

/// <summary>
/// One instance sits on each clickable item. All instances run the same OnMouseDown and differ only
/// in the values of their public fields.
/// </summary>
[System.Serializable]
public class ThemeMenusu : MonoBehaviour
{

/// <summary>
/// Compared by exact, case-sensitive string equality. "1" to "48" pick a texture and "SaveExit"
/// loads scene 0. Any other value, such as the default "YOK" or "01", makes a click do nothing.
/// </summary>
public string NesneKimligi;

/// <summary>
/// A reference to a material asset, so every renderer sharing it changes together. If it is
/// unassigned, a texture branch throws at SetTexture, after AnaMenu.Logo and PlayerPrefs have
/// already been updated.
/// </summary>
public Material UcakMateryali;

public GUITexture Tema;

/// <summary>
/// Unity runs this before it deserialises the component. "YOK" is therefore only the starting value
/// of a newly added component, and a value set on the item in the scene replaces it.
/// </summary>
public ThemeMenusu()
{
	this.NesneKimligi = "YOK";
}

/// <summary>
/// Unity calls this when the mouse button goes down over this object's collider or GUI element.
/// Every numbered branch does the same three steps in the same order: set AnaMenu.Logo, store it in
/// PlayerPrefs, then load the texture by that same name and apply it. Because the load reads back
/// AnaMenu.Logo, the saved name and the shown texture always match.
/// </summary>
public virtual void OnMouseDown()
{
	string secim = NesneKimligi;
	if (secim == "1")
	{
		// AnaMenu.Logo is static, so the choice can be read anywhere for the rest of the session
		// without a PlayerPrefs lookup.
		AnaMenu.Logo = "AA";
		// Each SetString with this key overwrites the previous one, so only the last click is
		// kept. PlayerPrefs reaches disk when Save is called or the application quits normally.
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		// Resources.Load searches assets inside Resources folders and returns null when no name
		// matches, so each texture name must equal an asset name exactly. "_MainTex" is the
		// standard main texture slot of Unity shaders.
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "2")
	{
		// Example: NesneKimligi "2" fails the "1" test, matches here, and the name set on this
		// line is both stored and loaded.
		AnaMenu.Logo = "AirBerlin";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "3")
	{
		AnaMenu.Logo = "Ana";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "4")
	{
		AnaMenu.Logo = "British";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "5")
	{
		AnaMenu.Logo = "Emirates";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "6")
	{
		AnaMenu.Logo = "JAL";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "7")
	{
		AnaMenu.Logo = "KLM";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "8")
	{
		AnaMenu.Logo = "Lufthansa";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "9")
	{
		AnaMenu.Logo = "Malaysia";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "10")
	{
		AnaMenu.Logo = "Pegasus";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "11")
	{
		AnaMenu.Logo = "Qantas";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "12")
	{
		AnaMenu.Logo = "Rus";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "13")
	{
		AnaMenu.Logo = "Thai";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "14")
	{
		AnaMenu.Logo = "TurkishAirlines";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "15")
	{
		AnaMenu.Logo = "Virgin";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "16")
	{
		AnaMenu.Logo = "Unpainted";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "17")
	{
		// Each name in this chain is used verbatim as the saved value and as the asset name.
		// Renaming one here without renaming its asset makes Resources.Load return null for that
		// item.
		AnaMenu.Logo = "Ottoman";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "18")
	{
		AnaMenu.Logo = "Turkiye";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "19")
	{
		AnaMenu.Logo = "AirAsia";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "20")
	{
		AnaMenu.Logo = "AirChina";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "21")
	{
		AnaMenu.Logo = "AirFrance";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "22")
	{
		AnaMenu.Logo = "AirSingapore";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "23")
	{
		AnaMenu.Logo = "AnadoluJet";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "24")
	{
		AnaMenu.Logo = "AtlasGlobal";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "25")
	{
		AnaMenu.Logo = "Azerbaijan";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "26")
	{
		AnaMenu.Logo = "Ethipoia";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "27")
	{
		AnaMenu.Logo = "India";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "28")
	{
		AnaMenu.Logo = "JetStar";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "29")
	{
		AnaMenu.Logo = "MNG";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "30")
	{
		AnaMenu.Logo = "Norwegian";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "31")
	{
		AnaMenu.Logo = "OnurAir";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "32")
	{
		AnaMenu.Logo = "Qatar";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "33")
	{
		AnaMenu.Logo = "SuudiArabia";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "34")
	{
		AnaMenu.Logo = "UPS";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "35")
	{
		AnaMenu.Logo = "PAI";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "36")
	{
		AnaMenu.Logo = "Alaska";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "37")
	{
		AnaMenu.Logo = "SouthWest";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "38")
	{
		AnaMenu.Logo = "LOT";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "39")
	{
		AnaMenu.Logo = "RealJordan";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "40")
	{
		AnaMenu.Logo = "Turkmenistan";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "41")
	{
		AnaMenu.Logo = "SunExpress";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "42")
	{
		AnaMenu.Logo = "Fedex";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "43")
	{
		AnaMenu.Logo = "AirCanada";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "44")
	{
		AnaMenu.Logo = "ThyDc10";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "45")
	{
		AnaMenu.Logo = "Korean";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "46")
	{
		AnaMenu.Logo = "CathayPisific";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "47")
	{
		AnaMenu.Logo = "Swiss";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "48")
	{
		// Highest numbered texture item. A new item needs its own branch and number, because an
		// unmatched number falls through every test and its click changes nothing.
		AnaMenu.Logo = "ThemeXa";
		PlayerPrefs.SetString("F787Logo", AnaMenu.Logo);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo, typeof(Texture))));
	}
	else if (secim == "SaveExit")
	{
		// Loads the scene at build index 0. Nothing is written here, because each texture click
		// has already stored its choice.
		Application.LoadLevel(0);
	}
}

public virtual void Main()
{
}

}
