/*
 * Builds level 34, the helicopter mission, in one method. It creates, in order: the ground; the
 * helicopter with sound, child markers, smoke and lamps; a 3D cockpit of switch boxes and script
 * holders; ten waypoint boxes; the landing pad; and the end dialogs. Script fields are filled in
 * two ways. Build.Set assigns them by field name on specific scripts. A final reflection pass
 * fills every public field whose name is in a fixed table, across all scripts. That pass finds its
 * targets with GameObject.Find, so it must come after every object has been created.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Helicopter
{
    /// <summary>The helicopter mission: the helicopter, its 3D cockpit, ten waypoints and the destination pad.</summary>
    [Level(34)]
    static void Build34()
    {
        Build.Box(Build.Obj("Zemin", 0, -0.5f, 0), 4000, 1, 4000);

        GameObject heli = Build.Obj("Helikopter");
        Build.Box(heli, 2, 1, 6).center = new Vector3(0, 0.5f, 0);
        // A 500 mass sits against the 20 of the forklift in the ground level.
        heli.AddComponent<Rigidbody>().mass = 500;
        AudioSource rotor = heli.AddComponent<AudioSource>();
        rotor.clip = Build.Clip("HelikopterMotorSesi");
        rotor.loop = true;
        rotor.volume = 0.1f;
        rotor.pitch = 0.4f;
        Build.Script<HelikopterSistem>(heli);
        heli.AddComponent<VideoRecorderPlugin>();
        foreach (string name in new[] { "PervanaKok", "PervanaTorque", "SolKol", "SagKol", "FokusKubu" })
            Build.Obj(name, 0, 1, 0, heli);
        // The helicopter root and the FokusKubu marker made in the loop above each carry a
        // VideoRecorderPlugin.
        GameObject.Find("FokusKubu").AddComponent<VideoRecorderPlugin>();
        foreach (string name in new[] { "SolDuman", "SagDuman" })
            Build.Obj(name, 0, 2, -1, heli).AddComponent<ParticleSystem>();
        foreach (string name in new[] { "BeaconLightUst", "BeaconLightAlt", "NavLightSol", "NavLightSag", "LandingIsik", "CockpitIsik" })
            Build.Lamp(name, false, heli);

        Camera cam = Build.Cam("HelikopterKamera", true, 0, 1.5f, 0.5f, heli);
        Build.Script<KameraKontrol>(cam.gameObject);
        Build.Script<KameraTitresim>(cam.gameObject);

        string[] screen = { "InfoYazi", "TX_Altitude3dText", "TX_TorqueSpeed3dText", "TX_STT_MainEngine", "TX_STT_AntiTorque", "TX_STT_FuelCapacity",
            "TX_TargetAltitude", "TX_RemainingDistance", "TX_TotalDistance", "TX_CollectedWaypoint" };
        foreach (string name in screen)
            Build.Text3d(name, name == "TX_TargetAltitude" ? "500 mt" : "", heli).renderer.enabled = false;
        GameObject derece = Build.Obj("GY_Derece", 0, 1.2f, 1.5f, heli);
        derece.AddComponent<Renderer>().enabled = false;
        // The two HelikoPusula instances are told apart only by the Kimlik value each gets:
        // "Derece" or "Pusula".
        Build.Set(Build.Script<HelikoPusula>(derece), "Kimlik", "Derece");
        Build.Set(Build.Script<HelikoPusula>(Build.Obj("Pusula", 0.3f, 1.2f, 1.5f, heli)), "Kimlik", "Pusula");

        // A switch is a 0.2 cube under the helicopter at z 2.5. The engine switches are passed
        // straight into scripts, and the others are found later by name.
        GameObject Switch(string name, float x, float y) { GameObject s = Build.Obj(name, x, y, 2.5f, heli); Build.Box(s, 0.2f, 0.2f, 0.2f); return s; }
        // Every cockpit script gets its own holder at local (0,1,0) with an AudioSource, an
        // optional id and is3d set to true.
        T Cockpit<T>(string name, string id = null) where T : MonoBehaviour, new()
        {
            GameObject holder = Build.Obj(name, 0, 1, 0, heli);
            holder.AddComponent<AudioSource>();
            T s = Build.Script<T>(holder, id);
            Build.Set(s, "is3d", true);
            return s;
        }
        // The APU switch and the three light switches are not handed to any script here. The name
        // table at the end links them through HelikopterAPUDugme3d, BnLanding3d, BnCockpit3d and
        // BnBeaNav3d.
        Switch("APU", -0.5f, 1.7f);
        Build.Set(Cockpit<HelikoMotorlar>("HelikoMotorlar"), "MotorKontrolDugmesi", Switch("AnaMotor", 0, 1.7f));
        Build.Set(Cockpit<HelikoMotorTork>("HelikoMotorTork"), "MotorKontrolDugmesi", Switch("TorkMotoru", 0.5f, 1.7f));
        Cockpit<HelikoApu>("HelikoApu");
        Switch("LandingLight3d", -0.5f, 1.3f);
        Switch("CockpitLight3d", 0, 1.3f);
        Switch("NavBeaLight3d", 0.5f, 1.3f);
        foreach (string id in new[] { "Landing", "Cockpit", "Navigasyon" })
            Cockpit<HelikopterIsiklar>("HelikopterIsiklar" + id, id);

        foreach (string id in new[] { "Low", "Mid", "Max" })
            Build.Button<HelikopterHizKontrol>(id);
        Build.Gui("SpeedCursor").transform.position = new Vector3(0.95f, 0.09344445f, 0);
        foreach (string id in new[] { "KontrolModu0", "KontrolModu1" })
            Build.Button<KontrolModu>(id);
        Build.Gui("KontrolCursor").transform.position = new Vector3(0.05f, 0.2368784f, 0);

        // The waypoints descend and move forward: i = 1 gives y 11 and z 30, and i = 10 gives y 2
        // and z 300.
        for (int i = 1; i <= 10; i++)
        {
            GameObject point = Build.Obj("WayPoint" + i, 0, 12 - i, 30 * i);
            Build.Box(point, 10, 10, 10, true);
            point.AddComponent<AudioSource>();
            Build.Script<HelikoWayPointNesneleri>(point);
        }

        // The pad lies 40 beyond the last waypoint. Its 0.5-high box centred 0.25 up spans y 0 to
        // 0.5.
        GameObject pad = Build.Obj("VarisObjesi", 0, 0, 340);
        Build.Box(pad, 20, 0.5f, 20, true).center = new Vector3(0, 0.25f, 0);
        Build.Script<HelikopterVarisNoktasi>(pad);
        foreach (string name in new[] { "MissionCompleteDlg", "DLG_GameOver" })
            Build.Gui(name, false);
        foreach (string name in new[] { "MissionCompleteOK", "Exit" })
            Build.Script<KameraGecisleri>(Build.Gui(name, false).gameObject, "KameraExitExitButonu");
        Build.Label("MissionScore", "", false);
        Build.Obj("UcakKazaAtesi").AddComponent<ParticleEmitter>();

        // The keys are script field names and the values are object names. Three field names all
        // point to the helicopter.
        var named = new Dictionary<string, string>
        {
            ["HelikopterModel"] = "Helikopter", ["HelikopterModeli"] = "Helikopter", ["UcakModel"] = "Helikopter",
            ["Kamera"] = "HelikopterKamera", ["HelikopterAPUDugme3d"] = "APU",
            ["BnLanding3d"] = "LandingLight3d", ["BnCockpit3d"] = "CockpitLight3d", ["BnBeaNav3d"] = "NavBeaLight3d",
        };
        // The pass covers every MonoBehaviour on live objects and only their public fields. A
        // Camera-typed field gets the camera component, and any other field gets the GameObject
        // itself.
        foreach (MonoBehaviour s in Engine.Objects.SelectMany(o => o.GetComponents<MonoBehaviour>()))
            foreach (FieldInfo f in s.GetType().GetFields().Where(f => named.ContainsKey(f.Name)))
            {
                GameObject go = GameObject.Find(named[f.Name]);
                f.SetValue(s, f.FieldType == typeof(Camera) ? go.camera : go);
            }
        Build.Wire();
    }
}
