/*
 * Adds cameras and airport scenery to the flight scene. Parts run in method-name order, so Cameras
 * runs first of all parts and Scenery runs between Runways and Tower. Scenery places most objects
 * in the take-off marker's frame through its helper P, so moving that runway moves them as well. A
 * few objects use fixed world positions instead.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// The flight scene's cameras (the camera menu, the chase camera, the cinematic cameras, the photo hint)
/// and the airport scenery (announcer, buildings, thunder, mountains, airport planes, vehicles, moving props).
/// </summary>
public static class FlightScenery
{
    [FlightPart]
    static void Cameras()
    {
        GameObject plane = Flight.Plane;
        // FokusKubu sits at the plane's origin and is the target the chase camera follows.
        GameObject focus = Build.Obj("FokusKubu", 0, 0, 0, plane);
        Build.Script<VideoRecorderPlugin>(focus);
        Camera main = Build.Cam("KameraMain", false);
        // Starts the disabled main camera 45 units behind and 4 above the plane, the same 45 later
        // given as follow.distance.
        main.transform.position = plane.transform.TransformPoint(new Vector3(0, 4, -45));
        SmoothFollow follow = Build.Script<SmoothFollow>(main.gameObject);
        follow.target = focus.transform;
        follow.distance = 45;
        Build.Cam("KameraCabin", false, 0, 2, 8, plane);
        // Yaw 180 with a 10° pitch turns the bottom camera to look backward. The taxi camera sits
        // 30 behind and 9 above, pitched down 12°.
        Build.Cam("KameraBottom", false, 0, -3, 5, plane).transform.localEulerAngles = new Vector3(10, 180, 0);
        Build.Cam("KameraTaxi", false, 0, 9, -30, plane).transform.localEulerAngles = new Vector3(12, 0, 0);

        Build.Script<KameraGecisleri>(Build.Gui("KameraSimgesi", true, "KameraSimge").gameObject, "KameraSimgeButonu");
        GUITexture dialog = Build.Gui("KameralarDialog", false);
        Build.Gui("ExitDialog", false);
        // Every object name here differs from its script's NesneKimligi; for example, object
        // KameraCockpitBn carries id KameraKokpitButonu. All of these buttons start hidden.
        foreach (var (name, id) in new[] { ("KameraExitBn", "KameraExitButonu"), ("KameraCockpitBn", "KameraKokpitButonu"),
            ("KameraMainBn", "KameraGenelButonu"), ("KameraCabinBn", "KameraKabinButonu"), ("KameraBottomBn", "KameraAlttanButonu"),
            ("KameraTaxiBn", "KameraTaxiButonu"), ("ExitDialogYes", "KameraExitExitButonu"), ("ExitDialogNo", "KameraExitContinueButonu") })
            Build.Script<KameraGecisleri>(Build.Gui(name, false).gameObject, id);
        // Only KameraGecisleri scripts that exist at this point get the dialog, including
        // Flight.Core's Exit button.
        foreach (KameraGecisleri k in Engine.Objects.SelectMany(o => o.GetComponents<KameraGecisleri>())) k.KameraDialog = dialog;
        // The zoom range 30..80 is set only on the main-camera button's script.
        KameraGecisleri zoom = GameObject.Find("KameraMainBn").GetComponent<KameraGecisleri>();
        zoom.ZoomMin = 30;
        zoom.ZoomMax = 80;

        // The take-off area sits 600 along and 50 above the runway start. The landing area sits
        // 300 before the landing point, also 50 up.
        Cinematic("SinematikKameraAlani", "SinematikKamera", Flight.TakeOff.transform.TransformPoint(new Vector3(0, 50, 600)), false);
        Cinematic("InisKameraAlani", "InisKamerasi", Flight.Landing.transform.TransformPoint(new Vector3(0, 50, -300)), true);
        Build.Script<ResimKontrolSistemi>(Build.Gui("ResimIpucu", true, "ResimIpucu").gameObject);
    }

    /// <summary>A cinematic-camera trigger (200 m wide and high) across the flight path, and its camera.</summary>
    static void Cinematic(string name, string camera, Vector3 at, bool landing)
    {
        GameObject area = Build.Obj(name, at.x, at.y, at.z);
        // Turning the area with its runway makes the 200-wide box span the flight path, only 20
        // deep along it.
        area.transform.rotation = (landing ? Flight.Landing : Flight.TakeOff).transform.rotation;
        Build.Box(area, 200, 200, 20, true);
        SinematikKameraSistemi s = Build.Script<SinematikKameraSistemi>(area);
        // The camera takes the area's x and z but height 0, and it is not a child of the area.
        s.SinematikKamera = Build.Cam(camera, false, at.x, 0, at.z);
        s.InisKamerasidir = landing;
    }

    [FlightPart]
    static void Scenery()
    {
        // Positions given to P are local to the take-off marker.
        Transform runway = Flight.TakeOff.transform;
        GameObject P(string name, float x, float y, float z)
        {
            // Example: P("Radar", 300, 12, -100) lands 300 to the marker's right, 12 up and 100
            // behind its start, turned to the runway heading.
            Vector3 p = runway.TransformPoint(new Vector3(x, y, z));
            GameObject go = Build.Obj(name, p.x, p.y, p.z);
            go.transform.rotation = runway.rotation;
            return go;
        }

        GameObject terminal = P("TerminalAnonslari", 250, 0, 300);
        terminal.AddComponent<AudioSource>().playOnAwake = false;
        Build.Script<TerminalAnonslari>(terminal);
        // The building is a child 10 above BinaDetaylari, which shares its spot with the
        // announcer.
        Build.Obj("TerminalBinasi", 0, 10, 0, P("BinaDetaylari", 250, 0, 300));

        // Thunder uses world coordinates, not the runway frame. Its flash lamp starts enabled at
        // intensity 0.4.
        GameObject thunder = Build.Obj("GokGurultusu", 0, 500, 0);
        thunder.AddComponent<AudioSource>().playOnAwake = false;
        Light flash = Build.Lamp("Simsek", true);
        flash.intensity = 0.4f;
        Build.Script<GokGurultusu>(thunder).Isik = flash;

        // A single mountain object is passed to Engine.Prefab, and its result is shared by the
        // three spawners as Dags.
        GameObject mountain = Engine.Prefab(Build.Obj("DagModeli"));
        mountain.AddComponent<Renderer>();
        // Dag1..3 stand at x = -6000, 0 and 6000, all at z = 25000, and share the id DagModelleri.
        for (int i = 1; i <= 3; i++)
            Build.Script<NesneOlusturucu>(Build.Obj("Dag" + i, (i - 2) * 6000, 0, 25000), "DagModelleri").Dags = mountain;

        // The display planes stand 150 to the right, 80 apart along the runway. Only the first
        // three set BuGosteriUcagi.
        Build.Script<HayaletUcak>(P("GosteriUcagi", 150, 0, 0)).BuGosteriUcagi = true;
        Build.Script<HayaletUcak737>(P("Ucak1", 150, 0, 80)).BuGosteriUcagi = true;
        Build.Script<HayaletUcak747>(P("Ucak2", 150, 0, 160)).BuGosteriUcagi = true;
        Build.Script<HayaletUcakCrj1000>(P("Ucak3", 150, 0, 240));
        Build.Script<HayaletUcakMD11>(P("Ucak4", 150, 0, 320));
        Build.Script<UcakInisKalkis>(Build.Obj("UcakHareketli", 3550, 155, -1500));
        // Each object's first MonoBehaviour is the single script added above. It must declare
        // UcakMateryali or Set throws. The material is named after the object.
        foreach (string name in new[] { "GosteriUcagi", "Ucak1", "Ucak2", "Ucak3", "Ucak4", "UcakHareketli" })
            Build.Set(GameObject.Find(name).GetComponent<MonoBehaviour>(), "UcakMateryali", Build.Mat(name));

        // SahteUcak and its waypoints use world coordinates. The plane is kinematic and has no
        // NesneKimligi, while the points get VP1..VP4 and 40×20×40 triggers.
        GameObject fake = Build.Obj("SahteUcak", -1650, 165, 5924);
        fake.transform.eulerAngles = new Vector3(0.5f, 180, 0);
        fake.AddComponent<Rigidbody>().isKinematic = true;
        Build.Script<AlmanyaInisKalkis>(fake);
        Build.Box(Build.Obj("737Yer", 0, 0, 0, fake), 4, 4, 30);
        foreach (var (id, x, z) in new[] { ("VP1", -1650f, 1500f), ("VP2", -1350f, 1500f), ("VP3", -1350f, 2600f), ("VP4", -1500f, 2600f) })
        {
            GameObject point = Build.Obj(id, x, 0, z);
            Build.Box(point, 40, 20, 40, true);
            Build.Script<AlmanyaInisKalkis>(point, id);
        }

        // Otobus stands 120 to the right and 60 behind the runway start.
        Build.Script<DuzTut>(P("Otobus", 120, 1.5f, -60)).BuAracUcakDetaylariKapaliysaGozukmesin = true;
        Build.Script<DuzTut>(P("BagajAraci", 110, 1, 20));

        // B787CL is the plane's body trigger created by Flight.Core.
        GameObject.Find("B787CL").tag = "Player";
        // The last three numbers become BaslangicDegeri, Deger and BitisDegeri: 0, 2 and 358 for
        // the radar.
        Prop(P("Radar", 300, 12, -100), HareketTarzi.Donus, AksiyonTarzi.SurekliDongu, YonTarzi.YPozitif, 0, 2, 358);
        Prop(P("HangarKapisi", 200, 0, -150), HareketTarzi.Yer_Degistirme, AksiyonTarzi.Birkerelik, YonTarzi.YPozitif, 0, 0.05f, 8);
        Prop(P("RuzgarTulumu", -80, 6, 100), HareketTarzi.Donus, AksiyonTarzi.SurekliDonguGeriye, YonTarzi.ZPozitif, 10, 0.5f, 30);
        // Prop returns the object, so the barrier's 60×20×10 trigger box can be added in the same
        // call.
        Build.Box(Prop(P("Bariyer", 0, 0, -100), HareketTarzi.Yer_Degistirme, AksiyonTarzi.Bekletme, YonTarzi.YPozitif, 0, 0.05f, 3), 60, 20, 10, true);
        // Replaces the rotation P gave the windsock with the runway's heading plus a 10° roll
        // around z.
        GameObject.Find("RuzgarTulumu").transform.eulerAngles = new Vector3(0, runway.eulerAngles.y, 10);
    }

    /// <summary>
    /// Nesne is the scripted object itself. Returning go lets callers keep using it.
    /// </summary>
    static GameObject Prop(GameObject go, HareketTarzi hareket, AksiyonTarzi aksiyon, YonTarzi yon, float baslangic, float deger, float bitis)
    {
        AkilliNesneler s = Build.Script<AkilliNesneler>(go);
        (s.Nesne, s.HareketTipi, s.Aksiyon, s.Yon, s.BaslangicDegeri, s.Deger, s.BitisDegeri) = (go, hareket, aksiyon, yon, baslangic, deger, bitis);
        return go;
    }
}
