using UnityEngine;

/// <summary>Tests of the flight scene: a mission level flown with the plane and settings the menus would give.</summary>
public abstract class FlightGame : Game
{
    protected static GameObject Plane => Flight.Plane;
    protected static Rigidbody Body => Flight.Plane.rigidbody;

    /// <summary>Level 11 (Seviye1, the 787) or another mission level, after its first frame, in the 3D cockpit.</summary>
    protected void Fly(int level = 11, string type = "Ucak787", int chapter = 0)
    {
        // These menu choices are static and survive Begin, which only clears prefs, so they must
        // be set before every Begin that relies on them.
        AnaMenu.UcakTipi = type;
        AnaMenu.CockpitModeSetting = "3d";
        AnaMenu.WLanguage = "English";
        AnaMenu.StartPosition = chapter;
        // Off, so no random failure is drawn and SorunNumarasi stays 0.
        Ucak.SorunOlsunmu = false;
        Ucak.Frenler = false;
        // Chapter 1 starts the plane at this taxi spot and chapter 2 at the landing spot below.
        Ucak.TaksiPosX = -660.2f; Ucak.TaksiPosZ = -99.6f; Ucak.TaksiRotY = 0;
        Ucak.LandPosX = 0; Ucak.LandPosZ = -187.5f; Ucak.LandRotY = 0;
        PistYakalayici.BirkerelikInis = false;
        Begin(level);
    }

    /// <summary>Fuel loaded (as the radio's fuel service does), the cockpit zoomed in, power on and the engines asked for.</summary>
    protected void Ready(params string[] engines)
    {
        Ucak.SolBenzin = Ucak.SagBenzin = 20000;
        // The APU ignores taps until the cockpit is zoomed in this far.
        Do("pinch 40");
        Do("tap APU");
        foreach (string e in engines) Do($"tap {e}");
    }
}
