/*
 * Adds the cockpit systems to the flight scene as [FlightPart] methods, which run after
 * Flight.Core has built the plane, the cockpit camera and the dialogs looked up here by name. Most
 * systems pair a script, either a GUI button or a child of the plane marked is3d, with a Tap3d
 * collider on the cockpit grid and a named model object. Some also get child objects carrying
 * Animation components. Fields assigned directly here are not null afterwards, so the later Wire
 * pass leaves them unchanged.
 */
using UnityEngine;

/// <summary>
/// The cockpit systems of the flight scene: light and valve switches, landing gear, flaps, spoilers, cabin pressure,
/// autopilot, runway stabilizer, map / status page, flight recorder and the instruments.
/// 3D switches tap cells: row 3 the overhead panel (lights and valves), rows 1 and 2 the levers and knobs.
/// </summary>
public static class FlightCockpit
{
    /// <summary>
    /// Each row holds an Isiklar script's NesneKimligi (also the suffix of its object name), its
    /// Tap3d cell name and its model object name. The row index also picks the overhead column.
    /// </summary>
    static readonly (string id, string tap, string model)[] Switches =
    {
        ("Landing", "LandingLight3d", "BnLanding3d"), ("Tail", "TailLight3d", "BnTail3d"), ("Wings", "WingsLight3d", "BnWings3d"),
        ("Cockpit", "CockpitLight3d", "BnCockpit3d"), ("Cabin", "CabinLight3d", "BnCabin3d"), ("Beacon", "BeaconLight3d", "BnBeaNav3d"),
        ("HydRudder", "HydRudder3d", "BnRudder3d"), ("HydElevator", "HydElevator3d", "BnElevator3d"),
        ("CockpitDoorLock", "CockpitDoorLock3d", "BnCockpitDoor3d"), ("FireAlarm1", "FireAlarm3d1", "BnFireAlarm13d"),
        ("FireAlarm2", "FireAlarm3d2", "BnFireAlarm23d"),
    };

    [FlightPart]
    static void Cockpit()
    {
        GameObject plane = Flight.Plane;
        for (int i = 0; i < Switches.Length; i++)
        {
            Build.Script<Isiklar>(Build.Obj("Isiklar" + Switches[i].id, 0, 0, 0, plane), Switches[i].id).is3d = true;
            // Column i - 5 spreads the eleven switches over columns -5..5 of row 3: Landing at -5,
            // FireAlarm2 at 5. A twelfth row would land at column 6, outside the grid Tap3d
            // documents.
            Flight.Tap3d(Switches[i].tap, i - 5, 3);
            Build.Obj(Switches[i].model, 0, 0, 0, plane);
        }
        // Each named light is a disabled Light parented to the plane.
        foreach (string light in new[] { "LandingIsik", "TailLIsik", "TailRIsik", "WingLIsik", "WingRIsik", "CockpitIsik",
            "BeaconLightUst", "BeaconLightAlt", "NavLightSol", "NavLightSag" })
            Build.Lamp(light, false, plane);

        // Button creates a visible GUITexture object named InisTakimlari. LandingGear is pointed
        // at that same texture, which then gets the LG_A image.
        InisTakimlari gear = Build.Button<InisTakimlari>("InisTakimlari");
        gear.is3d = true;
        gear.LandingGear = gear.GetComponent<GUITexture>();
        gear.LandingGear.texture = (Texture)Resources.Load("LG_A", typeof(Texture));
        Flight.Tap3d("InisKolu", 3, 1);
        foreach (string name in new[] { "OnInisTakimi", "SolInisTakimi", "SagInisTakimi" })
        {
            // Places the nose gear at (0, -1, 15), the left gear at (-5, -1, 0) and the right gear
            // at (5, -1, 0), relative to the plane.
            GameObject wheels = Build.Obj(name, name == "OnInisTakimi" ? 0 : name == "SolInisTakimi" ? -5 : 5, -1, name == "OnInisTakimi" ? 15 : 0, plane);
            wheels.AddComponent<Animation>();
            Build.Script<TekerYukariAsagi>(wheels);
        }
        Build.Obj("MotorKorumasi", 0, 0, 0, plane).AddComponent<Animation>();
        // Pitch 0 and yaw 180 point this camera, which sits under the nose, back along the plane.
        Build.Cam("InisTakimiDipKamera", false, 0, -2, 20, plane).transform.localEulerAngles = new Vector3(0, 180, 0);

        Build.Button<FlapKontrol>("FlapMerdane").is3d = true;
        Flight.Tap3d("Flaps3d", -3, 1);
        Build.Obj("FlapControl3d", 0, 0, 0, plane);
        // Builds twelve animated objects: SagFlap1..3 and SagTup1..3, then the same for Sol.
        foreach (string side in new[] { "Sag", "Sol" })
            for (int i = 1; i <= 3; i++)
            {
                Build.Obj(side + "Flap" + i, 0, 0, 0, plane).AddComponent<Animation>();
                Build.Obj(side + "Tup" + i, 0, 0, 0, plane).AddComponent<Animation>();
            }

        Build.Button<SpoilerKontrol>("SpoilerMerdane").is3d = true;
        Flight.Tap3d("Spoiler3d", -2, 1);
        // Builds sixteen animated objects, SolSpoiler1..8 then SagSpoiler1..8.
        foreach (string side in new[] { "Sol", "Sag" })
            for (int i = 1; i <= 8; i++)
                Build.Obj(side + "Spoiler" + i, 0, 0, 0, plane).AddComponent<Animation>();

        HavaBasinci pressure = Build.Script<HavaBasinci>(Build.Obj("HavaBasinci", 0, 0, 0, plane));
        pressure.is3d = true;
        // DLG_GameOver, Exit and UcakKazaAtesi come from Flight.Core, which runs before every
        // part, so these lookups find them.
        pressure.GameOverDlg = GameObject.Find("DLG_GameOver").GetComponent<GUITexture>();
        pressure.GameOverExitBn = GameObject.Find("Exit").GetComponent<GUITexture>();
        pressure.PatlamaAlevi = GameObject.Find("UcakKazaAtesi").GetComponent<ParticleEmitter>();
        Flight.Tap3d("ALTN3d", -4, 2);
        Build.Obj("KabinBasibci3d", 0, 0, 0, plane);

        // Unlike most systems, the autopilot is a visible GUI object, with its own AudioSource
        // added.
        OtoPilot autopilot = Build.Script<OtoPilot>(Build.Gui("OtoPilot").gameObject);
        autopilot.is3d = true;
        autopilot.gameObject.AddComponent<AudioSource>();
        Flight.Tap3d("AP", -1, 2);
        // The knob object is handed to OtoPist directly as PistOrtalayici3d instead of being found
        // by name.
        GameObject knob = Build.Obj("OtoPistSabitleyici", 0, 0, 0, plane);
        knob.AddComponent<VideoRecorderPlugin>();
        OtoPist stabilizer = Build.Script<OtoPist>(Build.Obj("OtoPist", 0, 0, 0, plane));
        stabilizer.is3d = true;
        stabilizer.PistOrtalayici3d = knob;
        Flight.Tap3d("PistSabitleyici3d", 1, 2);

        // The label created here becomes MapStt's InfoYazi.
        MapStt map = Build.Script<MapStt>(Build.Gui("HaritaStat", true, "BnMapStatB").gameObject);
        map.InfoYazi = Build.Label("HaritaBilgiYazisi");
        Build.Gui("HaritaArkaplan", false);
        Build.Gui("YakitArkaplan", false);
        // Each label is hidden, shows its key and is named key + "Yazi"; for example, RFuelYazi
        // shows "RFuel".
        foreach (string text in new[] { "TakeOff", "Landing", "TotalDistance", "Remaining", "TargetAltitude",
            "RFuel", "LFuel", "ROil", "LOil", "TotalFuel", "RStat", "LStat" })
            Build.Label(text + "Yazi", text, false);

        Build.Script<FDR_Button>(Build.Obj("FDR", 0, 0, 0, plane));
        Build.Obj("FDR_Buton", 0, 0, 0, plane).AddComponent<VideoRecorderPlugin>();
        Flight.Tap3d("FDR3d", 4, 2);

        // The two Pusula scripts are told apart by Kimlik. The second goes on GY_Derece, which
        // Flight.Core created hidden under the plane.
        Build.Set(Build.Script<Pusula>(Build.Obj("Pusula", 0, 0, 0, plane)), "Kimlik", "Pusula");
        Build.Set(Build.Script<Pusula>(GameObject.Find("GY_Derece")), "Kimlik", "Derece");
        // UfukGostergesi sits at the world origin, not under the plane, and is given the plane as
        // TaklitEdilecekNesne.
        Build.Script<TaklitEt>(Build.Obj("UfukGostergesi")).TaklitEdilecekNesne = plane;
        GameObject trim = Build.Obj("TrimSabitleyici", 0, 0, 0, plane);
        // The trim sound loops and does not play on wake. Its clip is 1 second long unless a
        // TrimSesi clip is already cached.
        AudioSource wheel = trim.AddComponent<AudioSource>();
        wheel.clip = Build.Clip("TrimSesi");
        wheel.loop = true;
        wheel.playOnAwake = false;
        Build.Script<TrimSabitleyici>(trim);
    }
}
