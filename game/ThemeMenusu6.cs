/*
 * When this object is clicked, it picks one of sixteen texture resource names for the Logo6 slot,
 * chosen by the NesneKimligi string set in the Inspector. It stores the name in the static
 * AnaMenu.Logo6, writes it to PlayerPrefs under "F787Logo6", and loads the texture onto
 * UcakMateryali so the preview changes at once. The identifier "SaveExit" instead returns to scene
 * 0. Several clickable objects can share this component, each with its own identifier.
 */
using System;
using UnityEngine;

[Serializable]
public class ThemeMenusu6 : MonoBehaviour
{
    /// <summary>
    /// Selects the branch in OnMouseDown through exact, case-sensitive string equality. For
    /// example, "01" or " 1" matches no branch, so the click does nothing.
    /// </summary>
    public string NesneKimligi;
    /// <summary>
    /// Each selection replaces this material's main texture, so every renderer sharing the material
    /// asset changes with it.
    /// </summary>
    public Material UcakMateryali;
    public GUITexture Tema;

    // fonksiyon :
    public ThemeMenusu6()
    {
        // "YOK" matches no branch, so a click on an object left with this default is ignored. A
        // value saved in the Inspector replaces this default after construction.
        NesneKimligi = "YOK";
    }

    /// <summary>
    /// Unity calls this when the mouse is pressed over this object's collider, so the object needs
    /// a collider to respond.
    /// </summary>
    public virtual void OnMouseDown()
    {
        string secim = NesneKimligi;
        if (secim == "1")
        {
            AnaMenu.Logo6 = "747_Genetic";
            // The choice is written on every pick, not only on "SaveExit", so the last pick is
            // stored even if the menu is left some other way.
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            // Resources.Load finds the texture by the same name in a Resources folder. It returns
            // null when no asset has that name.
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "2")
        {
            AnaMenu.Logo6 = "747_Thy";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "3")
        {
            AnaMenu.Logo6 = "747_Philippines";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "4")
        {
            AnaMenu.Logo6 = "747_Cargolux";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "5")
        {
            AnaMenu.Logo6 = "747_Alitalia";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "6")
        {
            AnaMenu.Logo6 = "747_Saudia";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "7")
        {
            AnaMenu.Logo6 = "747_Jal";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "8")
        {
            AnaMenu.Logo6 = "747_Klm";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "9")
        {
            AnaMenu.Logo6 = "747_Lufthansa";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "10")
        {
            AnaMenu.Logo6 = "747_Malaysia";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "11")
        {
            AnaMenu.Logo6 = "747_Delta";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "12")
        {
            AnaMenu.Logo6 = "747_Eva";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "13")
        {
            AnaMenu.Logo6 = "747_Korean";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "14")
        {
            AnaMenu.Logo6 = "747_British";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "15")
        {
            AnaMenu.Logo6 = "747_China";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "16")
        {
            AnaMenu.Logo6 = "747_Gruda";
            PlayerPrefs.SetString("F787Logo6", AnaMenu.Logo6);
            UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load(AnaMenu.Logo6, typeof(Texture)));
        }
        else if (secim == "SaveExit")
        {
            // Nothing is saved here, because each pick was already written to PlayerPrefs when it
            // was clicked.
            Application.LoadLevel(0);
        }
    }

    public virtual void Main()
    {
    }
}
