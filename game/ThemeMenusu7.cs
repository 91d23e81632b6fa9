/*
 * When this object is clicked, it maps the NesneKimligi string "1" to "10" to one of ten texture
 * resource names for the Logo7 slot. It keeps the name in AnaMenu.Logo7 for the session, persists
 * it under "F787Logo7", and applies the loaded texture to UcakMateryali. "SaveExit" returns to
 * scene 0.
 */
using System;
using UnityEngine;

[Serializable]
public class ThemeMenusu7 : MonoBehaviour
{
    /// <summary>
    /// Must exactly equal "1" to "10" or "SaveExit". Values such as "11" or "saveexit" fall through
    /// every branch and leave the texture unchanged.
    /// </summary>
    public string NesneKimligi;
    public Material UcakMateryali;
    public GUITexture Tema;

    // fonksiyon :
    public ThemeMenusu7()
    {
        // The default matches no branch, so the object stays inert until an Inspector value
        // replaces it.
        NesneKimligi = "YOK";
    }

    public virtual void OnMouseDown()
    {
        string secim = NesneKimligi;
        if (secim == "1")
        {
            AnaMenu.Logo7 = "A380_Qatar";
            // The key ends in 7, so this slot's pick never overwrites the Logo6 or Logo8 choices
            // stored by the sibling menus.
            PlayerPrefs.SetString("F787Logo7", AnaMenu.Logo7);
            // If no Resources asset has this name, Resources.Load returns null, while the name is
            // still stored.
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo7, typeof(Texture)));
        }
        else if (secim == "2")
        {
            AnaMenu.Logo7 = "A380_Emirates";
            PlayerPrefs.SetString("F787Logo7", AnaMenu.Logo7);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo7, typeof(Texture)));
        }
        else if (secim == "3")
        {
            AnaMenu.Logo7 = "A380_Malaysia";
            PlayerPrefs.SetString("F787Logo7", AnaMenu.Logo7);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo7, typeof(Texture)));
        }
        else if (secim == "4")
        {
            AnaMenu.Logo7 = "A380_Etihad";
            PlayerPrefs.SetString("F787Logo7", AnaMenu.Logo7);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo7, typeof(Texture)));
        }
        else if (secim == "5")
        {
            AnaMenu.Logo7 = "A380_Singapore";
            PlayerPrefs.SetString("F787Logo7", AnaMenu.Logo7);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo7, typeof(Texture)));
        }
        else if (secim == "6")
        {
            AnaMenu.Logo7 = "A380_Kingfisher";
            PlayerPrefs.SetString("F787Logo7", AnaMenu.Logo7);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo7, typeof(Texture)));
        }
        else if (secim == "7")
        {
            AnaMenu.Logo7 = "A380_Qantas";
            PlayerPrefs.SetString("F787Logo7", AnaMenu.Logo7);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo7, typeof(Texture)));
        }
        else if (secim == "8")
        {
            AnaMenu.Logo7 = "A380_France";
            PlayerPrefs.SetString("F787Logo7", AnaMenu.Logo7);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo7, typeof(Texture)));
        }
        else if (secim == "9")
        {
            AnaMenu.Logo7 = "A380_Lufthansa";
            PlayerPrefs.SetString("F787Logo7", AnaMenu.Logo7);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo7, typeof(Texture)));
        }
        else if (secim == "10")
        {
            AnaMenu.Logo7 = "A380_British";
            PlayerPrefs.SetString("F787Logo7", AnaMenu.Logo7);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo7, typeof(Texture)));
        }
        else if (secim == "SaveExit")
        {
            // Picks are saved as they are clicked, so this only has to load scene index 0.
            Application.LoadLevel(0);
        }
    }

    public virtual void Main()
    {
    }
}
