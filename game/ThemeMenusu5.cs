/*
 * Handles clicks in a fifth aircraft's livery menu: NesneKimligi 1 or 2 picks a texture, which is
 * stored in AnaMenu.Logo5, saved under F787Logo5 and applied to UcakMateryali, while SaveExit
 * loads scene 0.
 */
using UnityEngine;

[System.Serializable]
public class ThemeMenusu5 : MonoBehaviour
{

public string NesneKimligi;

public Material UcakMateryali;

public GUITexture Tema;

public ThemeMenusu5()
{
	this.NesneKimligi = "YOK";
}

public virtual void OnMouseDown()
{
	string secim = NesneKimligi;
	// Other values, such as YOK, do nothing.
	if (secim == "1")
	{
{
			AnaMenu.Logo5 = "F16_Standart";
			PlayerPrefs.SetString("F787Logo5", AnaMenu.Logo5);
			UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo5, typeof(Texture))));
		}
	}
	else if (secim == "2")
	{
		AnaMenu.Logo5 = "F16_Kurt";
		PlayerPrefs.SetString("F787Logo5", AnaMenu.Logo5);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo5, typeof(Texture))));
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
