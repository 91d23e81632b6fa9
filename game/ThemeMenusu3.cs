/*
 * Uses the same click-to-choose scheme for a third aircraft: a button's NesneKimligi picks one of
 * four textures, which is stored in AnaMenu.Logo3, saved under F787Logo3 and shown on
 * UcakMateryali, while SaveExit returns to scene 0.
 */
using UnityEngine;

[System.Serializable]
public class ThemeMenusu3 : MonoBehaviour
{

public string NesneKimligi;

public Material UcakMateryali;

public GUITexture Tema;

public ThemeMenusu3()
{
	this.NesneKimligi = "YOK";
}

public virtual void OnMouseDown()
{
	string secim = NesneKimligi;
	// Any value other than 1 to 4 or SaveExit, including the default YOK, leaves everything
	// unchanged.
	if (secim == "1")
	{
{
			AnaMenu.Logo3 = "MD11_Fedex";
			PlayerPrefs.SetString("F787Logo3", AnaMenu.Logo3);
			// A name with no matching Resources texture leaves the material with no main texture.
			UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo3, typeof(Texture))));
		}
	}
	else if (secim == "2")
	{
		AnaMenu.Logo3 = "MD11_Thy";
		PlayerPrefs.SetString("F787Logo3", AnaMenu.Logo3);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo3, typeof(Texture))));
	}
	else if (secim == "3")
	{
		AnaMenu.Logo3 = "MD11_Rus";
		PlayerPrefs.SetString("F787Logo3", AnaMenu.Logo3);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo3, typeof(Texture))));
	}
	else if (secim == "4")
	{
		AnaMenu.Logo3 = "MD11_Klm";
		PlayerPrefs.SetString("F787Logo3", AnaMenu.Logo3);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo3, typeof(Texture))));
	}
	else if (secim == "SaveExit")
	{
		Application.LoadLevel(0);
	}
}

public virtual void Main()
{
}

}
