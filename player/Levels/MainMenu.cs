/*
 * Builds level 0, the main menu: an AnaMenu holder, its buttons and dialogs, and two F787_GP
 * buttons. It then stores the button textures and the eight livery materials on every AnaMenu
 * script. Livery turns a 1-based plane number into a material looked up by a name built from that
 * plane.
 */
using System.Linq;
using UnityEngine;

public static class MainMenu
{
    [Level(0)]
    static void Build0()
    {
        Build.Script<AnaMenu>(Build.Gui("AnaMenu").gameObject, "YOK");
        Build.Gui("dravevelLogo", false);
        foreach (string id in new[] { "Flight", "AnaMenuThemeBn", "Options", "Exit", "BnAbout", "BnHelp", "BnFB", "BnMore", "BnEvery", "LoaderOyunu", "HelikopterOyunu" })
            Build.Button<AnaMenu>(id);
        foreach (string id in new[] { "ExitYes", "ExitNo", "AboutDlg", "Theme", "Theme2", "Theme3", "Theme4", "Theme5", "Theme6", "Theme7", "Theme8" })
            Build.Button<AnaMenu>(id, false);
        foreach (string name in new[] { "DLG_Exit", "KopyaUyari", "TemaMenuGUI", "PleaseWait", "Everi" })
            Build.Gui(name, false);
        Build.Button<F787_GP>("SkorTablosu");
        Build.Button<F787_GP>("KupalarTablosu");

        // A name without an object makes GetComponent fail on null rather than give null.
        GUITexture G(string name) => GameObject.Find(name).GetComponent<GUITexture>();
        foreach (AnaMenu m in Engine.Objects.SelectMany(o => o.GetComponents<AnaMenu>()))
        {
            m.Bn_FLY = G("Flight");
            m.Bn_THEME = G("AnaMenuThemeBn");
            m.Bn_OPTIONS = G("Options");
            m.Bn_EXIT = G("Exit");
            m.DLG_Exit_YES = G("ExitYes");
            m.DLG_Exit_NO = G("ExitNo");
            // Theme through Theme8 follow the same plane order as Livery.Planes, and so do
            // UcakMateryali through UcakMateryali8 below.
            m.Menu2_787 = G("Theme");
            m.Menu2_737 = G("Theme2");
            m.Menu2_MD11 = G("Theme3");
            m.Menu2_A400M = G("Theme4");
            m.Menu2_F16 = G("Theme5");
            m.Menu2_747 = G("Theme6");
            m.Menu2_A380 = G("Theme7");
            m.Menu2_Crj1000 = G("Theme8");
            m.UcakMateryali = Livery.Material(1);
            m.UcakMateryali2 = Livery.Material(2);
            m.UcakMateryali3 = Livery.Material(3);
            m.UcakMateryali4 = Livery.Material(4);
            m.UcakMateryali5 = Livery.Material(5);
            m.UcakMateryali6 = Livery.Material(6);
            m.UcakMateryali7 = Livery.Material(7);
            m.UcakMateryali8 = Livery.Material(8);
        }
        Build.Wire();
    }
}

/// <summary>The eight livery materials, shared by the main menu, the livery pickers and the planes.</summary>
public static class Livery
{
    static readonly string[] Planes = { "787", "737", "MD11", "A400M", "F16", "747", "A380", "Crj1000" };

    /// <summary>
    /// The number is 1-based. Material(1) asks for "Livery787" and Material(8) for "LiveryCrj1000",
    /// while 0 or 9 throws IndexOutOfRangeException.
    /// </summary>
    public static Material Material(int n) => Build.Mat("Livery" + Planes[n - 1]);
}
