/*
 * Lets a clicked menu button pick the livery for one aircraft. Unity calls OnMouseDown when the
 * object's collider is clicked, and the button's NesneKimligi string picks a texture name. That
 * name is stored in the shared static AnaMenu.Logo2, written to PlayerPrefs under F787Logo2 so it
 * outlasts the session, and loaded from Resources onto the material as an instant preview. The
 * SaveExit button instead returns to scene 0.
 */
using UnityEngine;

[System.Serializable]
public class ThemeMenusu2 : MonoBehaviour
{

/// <summary>
/// Picks the branch in OnMouseDown and is set per button in the Inspector; a value that matches no
/// branch, such as the default YOK, makes the click do nothing.
/// </summary>
public string NesneKimligi;

/// <summary>
/// Changing this Material asset, rather than a renderer's own copy, alters every object drawn with
/// it.
/// </summary>
public Material UcakMateryali;

public GUITexture Tema;

/// <summary>
/// Serialized Inspector values replace this default after construction, so YOK remains only where
/// no value was set.
/// </summary>
public ThemeMenusu2()
{
	this.NesneKimligi = "YOK";
}

public virtual void OnMouseDown()
{
	string secim = NesneKimligi;
	// Matching is exact and case-sensitive, so 01 or saveexit falls through every branch.
	if (secim == "1")
	{
{
			AnaMenu.Logo2 = "737_Sourhwest";
			PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
			// The texture name is both the saved value and the Resources path; if no such texture
			// exists, the load returns null and the material loses its main texture.
			UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
		}
	}
	else if (secim == "2")
	{
		AnaMenu.Logo2 = "737_Malaysia";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "3")
	{
		AnaMenu.Logo2 = "737_KLM";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "4")
	{
		AnaMenu.Logo2 = "737_Pegasus";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "5")
	{
		AnaMenu.Logo2 = "737_AirChina";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "6")
	{
		AnaMenu.Logo2 = "737_British";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "7")
	{
		AnaMenu.Logo2 = "737_Azerbaijan";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "8")
	{
		AnaMenu.Logo2 = "737_Alaska";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "9")
	{
		AnaMenu.Logo2 = "737_SaudiArabia";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "10")
	{
		AnaMenu.Logo2 = "737_AA";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "11")
	{
		AnaMenu.Logo2 = "737_UPS";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "12")
	{
		AnaMenu.Logo2 = "737_Thai";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "13")
	{
		AnaMenu.Logo2 = "737_Thy";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "14")
	{
		AnaMenu.Logo2 = "737_ANA";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "15")
	{
		AnaMenu.Logo2 = "737_Lufthansa";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "16")
	{
		AnaMenu.Logo2 = "737_Norwegian";
		PlayerPrefs.SetString("F787Logo2", AnaMenu.Logo2);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo2, typeof(Texture))));
	}
	else if (secim == "SaveExit")
	{
		// Loads the first scene in the build list; any choice was already stored by an earlier
		// click, so nothing is written here.
		Application.LoadLevel(0);
	}
}

public virtual void Main()
{
}

}
