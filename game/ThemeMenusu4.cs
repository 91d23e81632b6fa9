/*
 * Handles clicks in a fourth aircraft's livery menu: NesneKimligi 1 or 2 picks a texture, which is
 * stored in AnaMenu.Logo4, saved under F787Logo4 and applied to UcakMateryali, while SaveExit
 * loads scene 0.
 */
using UnityEngine;

[System.Serializable]
public class ThemeMenusu4 : MonoBehaviour
{

public string NesneKimligi;

public Material UcakMateryali;

public GUITexture Tema;

public ThemeMenusu4()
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
			AnaMenu.Logo4 = "A400M_STD";
			PlayerPrefs.SetString("F787Logo4", AnaMenu.Logo4);
			UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo4, typeof(Texture))));
		}
	}
	else if (secim == "2")
	{
		AnaMenu.Logo4 = "A400MTR";
		PlayerPrefs.SetString("F787Logo4", AnaMenu.Logo4);
		UcakMateryali.SetTexture("_MainTex", (Texture)(Resources.Load(AnaMenu.Logo4, typeof(Texture))));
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
