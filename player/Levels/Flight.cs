using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The flight scene of every mission level: the airport, the plane of the type the level select chose,
/// its 3D cockpit and the flight GUI. Other areas add their objects in [FlightPart] methods, which run
/// after the core (ordered by method name) and before the fields are wired.
/// </summary>
public static class Flight
{
    /// <summary>The player's plane (named for AnaMenu.UcakTipi, e.g. "B787"): Ucak, Rigidbody, AudioSource, the body "B787CL" (a trigger) and the main wheels "AnaTekerler" it rests on.</summary>
    public static GameObject Plane;
    /// <summary>"KameraCockpit", the 3D cockpit camera (child of the plane, KameraKontrol on it).</summary>
    public static Camera Cockpit;
    /// <summary>"KalkisPisti" and "InisPisti": the start of the take-off runway and the landing point, heading along their runway.</summary>
    public static GameObject TakeOff, Landing;

    static readonly Dictionary<string, (string name, int livery)> Planes = new Dictionary<string, (string, int)>
    {
        ["Ucak787"] = ("B787", 1), ["Ucak737"] = ("Boeing737", 2), ["UcakMD11"] = ("MD11", 3), ["UcakA400M"] = ("A400M", 4),
        ["UcakF16"] = ("Falcon16", 5), ["Ucak747"] = ("Boeing747", 6), ["UcakA380"] = ("A380", 7), ["UcakCrj1000"] = ("Crj1000", 8),
    };

    /// <summary>The level and plane type of the level select's Seviye1..12, page 1 then page 2.</summary>
    static readonly (int level, string type)[] Missions =
    {
        (11, "Ucak787"), (31, "UcakA380"), (24, "UcakA400M"), (22, "Ucak737"), (12, "Ucak787"), (25, "Ucak747"),
        (37, "UcakCrj1000"), (21, "Ucak737"), (13, "Ucak787"), (30, "Ucak747"), (17, "UcakMD11"), (27, "UcakF16"),
        (33, "UcakA380"), (19, "Ucak737"), (28, "UcakF16"), (14, "Ucak787"), (32, "Ucak747"), (20, "Ucak737"),
        (15, "Ucak787"), (29, "UcakA400M"), (18, "Ucak737"), (38, "UcakCrj1000"), (26, "UcakA380"), (16, "UcakMD11"),
    };

    /// <summary>Seviye k's mission of a level (its MissionCompleteSys is "Sahne k").</summary>
    public static int Mission(int level) => Array.FindIndex(Missions, m => m.level == level) % 12 + 1;

    [Level(11), Level(12), Level(13), Level(14), Level(15), Level(16), Level(17), Level(18), Level(19), Level(20), Level(21), Level(22)]
    [Level(24), Level(25), Level(26), Level(27), Level(28), Level(29), Level(30), Level(31), Level(32), Level(33), Level(37), Level(38)]
    static void Scene(int level)
    {
        Core(level);
        var parts = typeof(Flight).Assembly.GetTypes()
            .SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            .Where(m => m.IsDefined(typeof(FlightPartAttribute)))
            .OrderBy(m => m.Name, StringComparer.Ordinal).ThenBy(m => m.DeclaringType.Name, StringComparer.Ordinal);
        foreach (MethodInfo part in parts)
            part.Invoke(null, part.GetParameters().Length == 1 ? new object[] { level } : null);
        Defaults();
        Build.Wire();
    }

    static void Core(int level)
    {
        Solid("Zemin", new Vector3(0, -5, 0), 0, new Vector3(200000, 10, 200000));
        TakeOff = Runway("KalkisPisti", Ucak.TaksiPosX, Ucak.TaksiPosZ, Ucak.TaksiRotY);
        Landing = Runway("InisPisti", Ucak.LandPosX, Ucak.LandPosZ, Ucak.LandRotY);

        // a level loaded without the level select flies the plane that the level select gives it
        if (AnaMenu.UcakTipi == null) AnaMenu.UcakTipi = Array.Find(Missions, m => m.level == level).type;
        (string name, int livery) type = Planes[AnaMenu.UcakTipi];
        Plane = Build.Obj(type.name);
        Plane.transform.position = TakeOff.transform.position - TakeOff.transform.forward * 200 + Vector3.up * 0.5f;
        Plane.transform.rotation = TakeOff.transform.rotation;
        Plane.AddComponent<Renderer>().material = Livery.Material(type.livery);
        Rigidbody body = Plane.AddComponent<Rigidbody>();
        body.mass = 10000;
        body.drag = 0.02f;
        Plane.AddComponent<AudioSource>();
        Build.Script<Ucak>(Plane);
        Build.Box(Build.Obj("B787CL", 0, 0, 0, Plane), 8, 1, 40, true);
        Build.Box(Build.Obj("AnaTekerler", 0, 0, 0, Plane), 8, 1, 2);

        Cockpit = Build.Cam("KameraCockpit", true, 0, 3, 21, Plane);
        Cockpit.transform.localEulerAngles = new Vector3(19, 0, 0);
        Build.Script<KameraKontrol>(Cockpit.gameObject);
        Text("InfoYazi", false);
        Build.Text3d("BilgiYazisi", "", Plane);

        Build.Script<PowerBnSc>(Build.Obj("ApuSistemi", 0, 0, 0, Plane)).is3d = true;
        Tap3d("APU", -4, -2);
        Build.Obj("APUDugme3d", 0, 0, 0, Plane);
        foreach (string name in new[] { "Altitude3dText", "Speed3dText", "NL3dText", "RL3dText", "LL3dText", "SolBenzin3dText", "SagBenzin3dText",
            "ToplamBenzin3dText", "SolMotorST3dText", "SagMotorST3dText", "SolYag3dText", "SagYag3dText", "WayPoint3dText", "FlightPoint3dText",
            "Takeoff3dText", "Landing3dText", "TotalDistance3dText", "RemainingDistance3dText", "TargetAltitude3dText", "Pitch3dText", "Roll3dText" })
            Text(name, false);
        for (int i = 1; i <= 7; i++) { Text("M_Irtifa" + i, false); Text("M_Hiz" + i, false); }
        foreach (string name in new[] { "GY_Ucak3D", "GY_Derece" })
            Build.Obj(name, 0, 0, 0, Plane).AddComponent<Renderer>().enabled = false;
        foreach (string lamp in new[] { "N", "R", "L" })
            Build.Gui(lamp, true, lamp + "B");

        foreach (string side in new[] { "Sol", "Sag" })
        {
            Build.Script<MotorKontrol>(Build.Obj(side + "MotorDugmesi", 0, 0, 0, Plane), side + "MotorDugmesi").is3d = true;
            Tap3d(side + "Motor3d", side == "Sol" ? -1 : 1, -2);
            Build.Obj(side + "MotorDugmesi3d", 0, 0, 0, Plane);
            GameObject engine = Build.Obj(side + "Pervane", side == "Sol" ? -10 : 10, -1, 5, Plane);
            AudioSource sound = engine.AddComponent<AudioSource>();
            sound.clip = Build.Clip("MotorSesi", 3);
            sound.loop = true;
            sound.playOnAwake = false;
            Build.Script<MotorKontrol>(engine, side + "Pervane");
            Build.Obj(side + "Fan", 0, 0, 1, engine);
            Build.Cam("MotorKamera" + (side == "Sol" ? 1 : 2), false, side == "Sol" ? -14 : 14, 2, 0, Plane);
        }

        foreach (string id in new[] { "IDLE", "WALK", "RUN", "FLY" })
            Build.Button<MotorHizi>(id).GetComponent<GUITexture>().texture = (Texture)Resources.Load(id == "IDLE" ? "idle_t" : "BOS_PNG", typeof(Texture));
        Build.Obj("GazKolu", 0.3f, 2.2f, 21.6f, Plane);

        Build.Script<FrenlerPedal>(Build.Gui("Frenler", true, "BnFrenA").gameObject);
        Build.Obj("FrenPedaller", 0, 2, 21, Plane);
        FrenlerPedal parking = Build.Script<FrenlerPedal>(Build.Obj("ElFreni", 0, 0, 0, Plane));
        parking.is3d = true;
        parking.Elfirenidir = true;
        Tap3d("Elfreni3d", 3, -3);
        Build.Obj("ElfreniModeli", 0, 0, 0, Plane);
        foreach (string fire in new[] { "SolTekerAtesi", "SagTekerAtesi", "UcakKazaAtesi" })
            Build.Obj(fire, 0, 0, 0, Plane).AddComponent<ParticleEmitter>();

        Build.Gui("DLG_GameOver", false);
        Build.Script<KameraGecisleri>(Build.Gui("Exit", false).gameObject, "KameraExitExitButonu");
        Build.Gui("MissionCompleteDlg", false);
        Build.Script<MissionCompleteSys>(Build.Gui("MissionCompleteOK", false).gameObject, "Sahne" + Mission(level));
    }

    static void Solid(string name, Vector3 center, float rotY, Vector3 size)
    {
        GameObject go = Build.Obj(name, center.x, center.y, center.z);
        go.transform.eulerAngles = new Vector3(0, rotY, 0);
        Build.Box(go, size.x, size.y, size.z);
    }

    /// <summary>A 3 km runway "Pist" (60 m wide, its top at y = 0) starting at (x, z), heading rotY; returns its start marker.</summary>
    static GameObject Runway(string marker, float x, float z, float rotY)
    {
        GameObject start = Build.Obj(marker, x, 0, z);
        start.transform.eulerAngles = new Vector3(0, rotY, 0);
        Solid("Pist", start.transform.position + start.transform.forward * 1500 + Vector3.down * 0.5f, rotY, new Vector3(60, 1, 3000));
        return start;
    }

    /// <summary>A TextMesh of the plane's cockpit, its renderer shown or hidden.</summary>
    public static TextMesh Text(string name, bool shown)
    {
        TextMesh t = Build.Text3d(name, "", Plane);
        t.renderer.enabled = shown;
        return t;
    }

    /// <summary>
    /// A 3D cockpit collider that scripts raycast for: a small box in the cockpit camera's default view, child of the plane.
    /// Cells: column -5..5 (left to right), row -3..3 (bottom to top); they stay in view down to the narrowest zoom.
    /// </summary>
    public static GameObject Tap3d(string name, int column, int row)
    {
        Quaternion look = Quaternion.Euler(19, 0, 0);
        Vector3 p = Cockpit.transform.localPosition + look * new Vector3(column * 0.12f, row * 0.12f, 1.5f);
        GameObject go = Build.Obj(name, p.x, p.y, p.z, Plane);
        go.transform.localRotation = look;
        Build.Box(go, 0.08f, 0.08f, 0.02f);
        return go;
    }

    /// <summary>Fields named UcakModel go to the plane and Camera fields named Kamera to the cockpit camera, unless set.</summary>
    static void Defaults()
    {
        foreach (MonoBehaviour s in Engine.Objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList())
        {
            FieldInfo model = s.GetType().GetField("UcakModel"), camera = s.GetType().GetField("Kamera");
            if (model?.FieldType == typeof(GameObject) && model.GetValue(s) as GameObject == null) model.SetValue(s, Plane);
            if (camera?.FieldType == typeof(Camera) && camera.GetValue(s) as Camera == null) camera.SetValue(s, Cockpit);
        }
    }
}

/// <summary>Marks a static method (no parameter, or the level number) that adds objects to the flight scene.</summary>
[AttributeUsage(AttributeTargets.Method)]
public sealed class FlightPartAttribute : Attribute { }
