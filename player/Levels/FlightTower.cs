using System.Linq;
using UnityEngine;

/// <summary>
/// The radio, the tower's route barrier, the runway triggers, the ghost plane, air traffic and the hazards of the flight scene.
/// </summary>
public static class FlightTower
{
    /// <summary>A point beside (right) and along (forward) a runway marker, at height y.</summary>
    static Vector3 Spot(GameObject marker, float right, float forward, float y = 0) =>
        marker.transform.position + marker.transform.right * right + marker.transform.forward * forward + Vector3.up * y;

    /// <summary>A trigger box turned like the runway marker, its centre at Spot(marker, 0, forward, y).</summary>
    static GameObject Trigger(string name, GameObject marker, float forward, float y, Vector3 size)
    {
        Vector3 p = Spot(marker, 0, forward, y);
        GameObject go = Build.Obj(name, p.x, p.y, p.z);
        go.transform.rotation = marker.transform.rotation;
        Build.Box(go, size.x, size.y, size.z, true);
        return go;
    }

    /// <summary>Something the plane must not touch: a trigger box, tagged as an obstacle, that ends the game (Carpismalar).</summary>
    static void Obstacle(GameObject go, float sx, float sy, float sz)
    {
        Build.Box(go, sx, sy, sz, true);
        go.tag = "EngelNesne";
        Build.Script<Carpismalar>(go);
    }

    static void GameOver(MonoBehaviour s)
    {
        Build.Set(s, "GameOverDlg", GameObject.Find("DLG_GameOver").GetComponent<GUITexture>());
        Build.Set(s, "GameOverExitBn", GameObject.Find("Exit").GetComponent<GUITexture>());
    }

    static ParticleEmitter CrashFire => GameObject.Find("UcakKazaAtesi").GetComponent<ParticleEmitter>();

    /// <summary>TelsizSys: the 3D radio switch and radio, the radio dialog with its six actions, the fuel truck and pushback cameras.</summary>
    [FlightPart]
    static void Radio()
    {
        GameObject plane = Flight.Plane;
        Build.Gui("TelsizDialog", false);
        Build.Script<TelsizSys>(Build.Gui("TelsizKapat", false).gameObject, "TelsizKapat");
        GUIText[] buttons = new GUIText[6];
        for (int i = 0; i < 6; i++)
            Build.Script<TelsizSys>((buttons[i] = Build.Label("Telsiz" + (i + 1), "", false)).gameObject, "Telsiz" + (i + 1));
        Build.Cam("YakitKamerasi", false, -30, 5, 10, plane).transform.LookAt(plane.transform);
        Build.Cam("PushbackKamerasi", false, 0, 5, 60, plane).transform.LookAt(plane.transform);
        Build.Script<TelsizSys>(Build.Obj("Telsiz", 0, 0, 0, plane), "Telsiz").is3d = true;
        Build.Script<TelsizSys>(Build.Obj("TelsizAnahtari", 0, 0, 0, plane), "Radio3dSwitch").is3d = true;
        Flight.Tap3d("Radio3dSwitch", 4, 0);
        GameObject radio = Flight.Tap3d("Telsiz3d", 5, 0);
        radio.AddComponent<Renderer>();
        foreach (TelsizSys t in Engine.Objects.SelectMany(o => o.GetComponents<TelsizSys>()))
        {
            for (int i = 0; i < 6; i++) Build.Set(t, "TelsizBn" + (i + 1), buttons[i]);
            t.KokpitKamerasi = t.KokpitKamerasi3d = Flight.Cockpit;
            t.TelsizModel3d = radio;
            t.TaksiRotasyonu = Ucak.TaksiRotY;
        }
    }

    /// <summary>PistYakalayici on the take-off and the landing runway, the speed indicator, cockpit light and take-off camera.</summary>
    [FlightPart]
    static void Runways()
    {
        GUITexture brakes = GameObject.Find("Frenler").GetComponent<GUITexture>();
        Build.Script<PistYakalayici>(Trigger("PistYakalayici", Flight.TakeOff, 1500, 12.5f, new Vector3(60, 35, 3000))).FrenPedallari = brakes;
        PistYakalayici landing = Build.Script<PistYakalayici>(Trigger("PistYakalayici", Flight.Landing, 1500, 7.5f, new Vector3(60, 25, 3000)));
        landing.InisPisti = true;
        landing.FrenPedallari = brakes;
        Build.Gui("HizGostergesi");
        Build.Lamp("KokpitIsigi", true, Flight.Plane);
        Vector3 p = Spot(Flight.TakeOff, 80, 300, 10);
        Build.Cam("KalkisKamerasi", false, p.x, p.y, p.z);
    }

    /// <summary>Berzah: the route barrier 20 km along the take-off heading, the spots it moves the airport planes and the fuel tanker to, the failure emitters.</summary>
    [FlightPart]
    static void Tower()
    {
        Berzah b = Build.Script<Berzah>(Trigger("SinirBerzah", Flight.TakeOff, 20000, 10000, new Vector3(10000, 20000, 200)));
        b.ei = true;
        b.HedefYukseklik = 3000;
        b.HedefYukseklik3dText = GameObject.Find("TargetAltitude3dText").GetComponent<TextMesh>();
        GameObject landing = Flight.Landing;
        for (int i = 1; i <= 4; i++)
        {
            Vector3 moved = Spot(landing, -250, 100 * i);
            Build.Set(b, "U" + i + "X", (int)moved.x);
            Build.Set(b, "U" + i + "Z", (int)moved.z);
            Build.Set(b, "U" + i + "R", (int)Ucak.LandRotY);
        }
        Vector3 p = Spot(landing, 150, 100);
        Obstacle(Build.Obj("YakitTankeri", p.x, 1, p.z), 10, 4, 10);
        p = Spot(landing, 0, 800);
        (b.YTX, b.YTZ, b.YTR) = ((int)p.x, (int)p.z, (int)Ucak.LandRotY + 90);
        p = Spot(landing, 0, 1200);
        (b.YUX, b.YUZ, b.YUR) = ((int)p.x, (int)p.z, (int)Ucak.LandRotY);
        foreach (string name in new[] { "MotorAlevi", "BenzinDamlalari" })
            Build.Obj(name, 0, 0, 0, Flight.Plane).AddComponent<ParticleEmitter>();
    }

    /// <summary>HayaletUcak (hd): the ghost plane that chases the player after a wrong runway or altitude.</summary>
    [FlightPart]
    static void Ghost()
    {
        GameObject go = Build.Obj("HayaletUcak", 0, 5000, 90000);
        Build.Box(go, 40, 20, 60, true);
        HayaletUcak h = Build.Script<HayaletUcak>(go);
        h.hd = true;
        h.UcakMateryali = Build.Mat("HayaletUcakMateryali");
        h.Atesler = CrashFire;
        GameOver(h);
    }

    /// <summary>KlonOlusturucu and its nine traffic prefabs (KlonUcak, each an obstacle in the air).</summary>
    [FlightPart]
    static void Traffic()
    {
        KlonOlusturucu k = Build.Script<KlonOlusturucu>(Build.Obj("KlonOlusturucu"));
        string[] types = { "Ucak787", "Ucak737", "UcakMD11", "UcakA400M", "Ucak747", "UcakA380", "UcakCrj1000", "HelikopterHava", "Ucak787" };
        for (int i = 0; i < types.Length; i++)
        {
            GameObject p = Build.Obj("Trafik" + (i + 1));
            Material m = p.AddComponent<Renderer>().material = Build.Mat("Trafik" + types[i]);
            Obstacle(p, 40, 10, 60);
            KlonUcak u = Build.Script<KlonUcak>(p);
            u.UcakTipim = types[i];
            u.UcakMateryali = m;
            Build.Set(k, i == 0 ? "KlonObje" : "KlonObje" + (i + 1), Engine.Prefab(p));
        }
    }

    /// <summary>
    /// Crosswind, the nose-gear sensor (OnTekerKazaSenaryosu: clear of the runway on the wheels, on it when the nose is down), the wheel sensor (TekerlekFren) and the touchdown trigger (below the cockpit's line of sight).
    /// </summary>
    [FlightPart]
    static void Hazards()
    {
        Build.Script<CaprazRuzgar>(Build.Obj("CaprazRuzgar"));
        GameObject nose = Build.Obj("OnTekerTetikleyici", 0, -0.1f, 18, Flight.Plane);
        Build.Box(nose, 2, 0.4f, 2, true);
        for (int i = 1; i <= 3; i++)
            Build.Obj("Parcacik0" + i, 0, 0, 0, nose).AddComponent<ParticleEmitter>();
        OnTekerKazaSenaryosu kaza = Build.Script<OnTekerKazaSenaryosu>(nose);
        kaza.UcakYangini = CrashFire;
        GameOver(kaza);

        GameObject sensor = Build.Obj("TekerAlgilayici", 0, -0.5f, 0, Flight.Plane);
        Build.Box(sensor, 8, 0.4f, 10, true);
        sensor.AddComponent<AudioSource>();
        TekerlekFren wheels = Build.Script<TekerlekFren>(sensor, "Algilayici");
        wheels.Parcacik = Build.Obj("TekerDumani", 0, 0, 0, sensor).AddComponent<ParticleSystem>();
        wheels.Atesler = CrashFire;
        GameOver(wheels);
        Trigger("PistYakalayici2", Flight.Landing, 500, 0, new Vector3(60, 4, 1000));
    }
}
