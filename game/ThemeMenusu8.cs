/*
 * When this object is clicked, it sets the Logo8 slot to one of ten texture resource names, chosen
 * by the Inspector string NesneKimligi. Each branch assigns the static AnaMenu.Logo8, persists it
 * in PlayerPrefs under "F787Logo8", and reloads UcakMateryali's "_MainTex" from Resources by that
 * name. Only the stored name differs between branches. "SaveExit" loads scene 0.
 */
using System;
using UnityEngine;

[Serializable]
public class ThemeMenusu8 : MonoBehaviour
{
    /// <summary>
    /// Compared by exact string equality against "1" to "10" and "SaveExit". Any other value,
    /// including the default, makes a click do nothing.
    /// </summary>
    public string NesneKimligi;
    public Material UcakMateryali;
    public GUITexture Tema;

    // fonksiyon :
    public ThemeMenusu8()
    {
        // "YOK" is never matched, so an unconfigured object ignores clicks.
        NesneKimligi = "YOK";
    }

    public virtual void OnMouseDown()
    {
        string secim = NesneKimligi;
        if (secim == "1")
        {
            AnaMenu.Logo8 = "Crj_Orjinal";
            // The static field and the PlayerPrefs key receive the same name. The session value
            // and the saved value therefore agree after each pick.
            PlayerPrefs.SetString("F787Logo8", AnaMenu.Logo8);
            // "_MainTex" is the material's main texture slot. The texture name must match an asset
            // in a Resources folder, or Resources.Load yields null.
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo8, typeof(Texture)));
        }
        else if (secim == "2")
        {
            AnaMenu.Logo8 = "Crj_BoraJet";
            PlayerPrefs.SetString("F787Logo8", AnaMenu.Logo8);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo8, typeof(Texture)));
        }
        else if (secim == "3")
        {
            AnaMenu.Logo8 = "Crj_Garuda";
            PlayerPrefs.SetString("F787Logo8", AnaMenu.Logo8);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo8, typeof(Texture)));
        }
        else if (secim == "4")
        {
            AnaMenu.Logo8 = "Crj_Hop";
            PlayerPrefs.SetString("F787Logo8", AnaMenu.Logo8);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo8, typeof(Texture)));
        }
        else if (secim == "5")
        {
            AnaMenu.Logo8 = "Crj_Nordica";
            PlayerPrefs.SetString("F787Logo8", AnaMenu.Logo8);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo8, typeof(Texture)));
        }
        else if (secim == "6")
        {
            AnaMenu.Logo8 = "Crj_American";
            PlayerPrefs.SetString("F787Logo8", AnaMenu.Logo8);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo8, typeof(Texture)));
        }
        else if (secim == "7")
        {
            AnaMenu.Logo8 = "Crj_Nostrum";
            PlayerPrefs.SetString("F787Logo8", AnaMenu.Logo8);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo8, typeof(Texture)));
        }
        else if (secim == "8")
        {
            AnaMenu.Logo8 = "Crj_AirKoryo";
            PlayerPrefs.SetString("F787Logo8", AnaMenu.Logo8);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo8, typeof(Texture)));
        }
        else if (secim == "9")
        {
            AnaMenu.Logo8 = "Crj_Aegean";
            PlayerPrefs.SetString("F787Logo8", AnaMenu.Logo8);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo8, typeof(Texture)));
        }
        else if (secim == "10")
        {
            AnaMenu.Logo8 = "Crj_PeldaRen";
            PlayerPrefs.SetString("F787Logo8", AnaMenu.Logo8);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo8, typeof(Texture)));
        }
        else if (secim == "SaveExit")
        {
            // Returns to build index 0. Earlier picks are already saved, so leaving needs no
            // further writes.
            Application.LoadLevel(0);
        }
    }

    public virtual void Main()
    {
    }
}
