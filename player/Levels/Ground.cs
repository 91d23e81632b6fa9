/*
 * Builds two scenes: level 23, a menu of three buttons and a loading image, and levels 3 and 35,
 * the forklift task. Block and Body are small helpers used by both. The forklift builder works in
 * stages: ground and recorder, vehicle with wheels and fork, cameras, cargo, container and
 * trigger, then the GUI. Last, it looks up GUI textures by name and stores them on the scripts.
 * That lookup needs every named object to exist already, so it must stay after the creation steps
 * and before Build.Wire.
 */
using System.Linq;
using UnityEngine;

public static class Ground
{
    [Level(23)]
    static void BuildMenu()
    {
        foreach (string id in new[] { "Kapat", "Seviye1", "Seviye2" })
            Build.Button<GroundMainMenu>(id);
        Build.Gui("LoadingResmi", false, "LoadingResmi");
        Build.Wire();
    }

    static Rigidbody Body(GameObject go, float mass, float drag = 0)
    {
        Rigidbody r = go.AddComponent<Rigidbody>();
        r.mass = mass;
        r.drag = drag;
        return r;
    }

    static GameObject Block(string name, float x, float y, float z, float sx, float sy, float sz, float mass = 0)
    {
        GameObject go = Build.Obj(name, x, y, z);
        Build.Box(go, sx, sy, sz);
        // Only a positive mass adds a Rigidbody. The ground, supports and trigger use the default
        // 0 and get none, and a negative mass is treated like 0.
        if (mass > 0) Body(go, mass);
        return go;
    }

    [Level(3), Level(35)]
    static void BuildForklift(int level)
    {
        // A 1-high box centred at y -0.5 puts the ground's top surface at y 0, the height the
        // blocks below stack from.
        Block("Zemin", 0, -0.5f, 0, 200, 1, 200);
        Build.Script<VideoRecorderPlugin>(Build.Obj("KayitNesnesi"));

        GameObject forklift = Build.Obj("Forklift", 0, 0.4f, 0);
        Body(forklift, 20, 0.5f);
        // The 1.2-high box centred 0.7 up spans local y 0.1 to 1.3, so with the body at y 0.4 it
        // spans y 0.5 to 1.7 in the world.
        Build.Box(forklift, 1.2f, 1.2f, 2.4f).center = new Vector3(0, 0.7f, 0);
        AudioSource motor = forklift.AddComponent<AudioSource>();
        motor.clip = Build.Clip("ForkliftMotor");
        motor.loop = true;
        PlayerCar_Script car = Build.Script<PlayerCar_Script>(forklift);
        car.GearRatio = new[] { 4.31f, 2.71f, 1.88f, 1.41f, 1.13f, 0.93f };
        // The skid-mark object is made into a prefab once, which takes it out of the scene, and
        // the same template is shared by all four wheels.
        GameObject skid = Engine.Prefab(Build.Obj("TekerIzi"));
        // Wheels sit at x ±0.45 and z ±0.8. Each gets a WheelCollider child plus a separate object
        // 0.1 lower whose script is linked to that collider.
        foreach (var (name, x, z) in new[] { ("FrontLeft", -0.45f, 0.8f), ("FrontRight", 0.45f, 0.8f), ("RearLeft", -0.45f, -0.8f), ("RearRight", 0.45f, -0.8f) })
        {
            WheelCollider w = Build.Obj(name + "Wheel", x, 0, z, forklift).AddComponent<WheelCollider>();
            w.radius = 0.3f;
            w.suspensionDistance = 0.1f;
            WheelAlignment_Script teker = Build.Script<WheelAlignment_Script>(Build.Obj(name + "Teker", x, -0.1f, z, forklift));
            teker.CorrespondingCollider = w;
            teker.SlipPrefab = skid;
        }
        // The fork is a child of Direk, which is a child of the forklift. Offsets add up: -0.4 +
        // 0.05 = -0.35 below the body at 0.4 gives world y 0.05, 1.7 ahead.
        GameObject fork = Build.Obj("ForkliftObjesi", 0, 0.05f, 1.7f, Build.Obj("Direk", 0, -0.4f, 0, forklift));
        Build.Box(fork, 0.8f, 0.04f, 1);

        GameObject pivot = Build.Obj("FokusKubu", 0, 0.5f, 0, forklift);
        // The camera hangs off the pivot 2.5 up and 7 behind, pitched 16 degrees down. The orbit
        // script on the pivot and the zoom script on the camera both hold this one camera.
        Camera kamera1 = Build.Cam("Kamera1", true, 0, 2.5f, -7, pivot);
        kamera1.transform.localEulerAngles = new Vector3(16, 0, 0);
        KameraSistemiArac zoom = Build.Script<KameraSistemiArac>(kamera1.gameObject);
        zoom.ButonKimligi = "Kamera1";
        zoom.Kamera_Genel = kamera1;
        Build.Script<KameraParmakDonderArac>(pivot).DisKamera = kamera1;
        Build.Cam("Kamera2", false, 0, 1.6f, 0.2f, forklift);

        // The stack at z 5 touches exactly: the supports reach 0.12, the pallet spans 0.12 to
        // 0.20, and the 0.3 cargo cubes at 0.35 span 0.20 to 0.50.
        Block("Destek", -0.55f, 0.06f, 5, 0.1f, 0.12f, 0.9f);
        Block("Destek", 0.55f, 0.06f, 5, 0.1f, 0.12f, 0.9f);
        Block("Palet", 0, 0.16f, 5, 1.2f, 0.08f, 0.9f, 2);
        foreach (float x in new[] { -0.4f, 0, 0.4f })
            Block("Kargo", x, 0.35f, 5, 0.3f, 0.3f, 0.3f, 1);
        Block("Destek", 2.5f, 0.06f, 2.5f, 0.4f, 0.12f, 0.4f);
        // The 1-unit container at y 0.62 spans 0.12 to 1.12, resting on its own support, whose top
        // is at 0.12.
        GameObject konteynir = Block("Konteynir", 2.5f, 0.62f, 2.5f, 1, 1, 1, 5);
        konteynir.AddComponent<AudioSource>();
        Build.Script<Level01_Ozel>(konteynir, "Konteynir");
        // The 4×2×3 box at y 1 spans 0 to 2; level 3 places it at z -4, any other level at z -10.
        GameObject algilayici = Block("Algilayici", 0, 1, level == 3 ? -4 : -10, 4, 2, 3);
        algilayici.GetComponent<BoxCollider>().isTrigger = true;
        Build.Script<Level01_Ozel>(algilayici, "Algilayici");

        Build.Script<Gaz>(Build.Gui("GazPedali", true, "BnGazA").gameObject);
        Build.Script<Fren>(Build.Gui("FrenPedali", true, "BnFrenA").gameObject);
        Build.Script<Vites>(Build.Gui("VitesKutusu", true, "BnVitesD").gameObject);
        Build.Button<Level01_Ozel>("Yukari");
        Build.Button<Level01_Ozel>("Asagi");

        Build.Button<Ground_GUI>("KameraSimgesi");
        foreach (string id in new[] { "ExitButton", "Cam1", "Cam2", "ExitYes", "ExitNo", "GameOverOk", "TebrikOK" })
            Build.Button<Ground_GUI>(id, false);
        // Find relies on the TebrikOK button made in the loop just above.
        Build.Script<F787_GP>(GameObject.Find("TebrikOK"));
        foreach (string name in new[] { "ActionWindow", "DLG_ExitWindow" })
            Build.Gui(name, false);
        Build.Script<Ground_GUI>(Build.Gui("TebrikDLG", false).gameObject);
        Build.Script<Ground_GUI>(Build.Gui("GameOverDLG", false).gameObject);
        Build.Label("TebrikText", AnaMenu.WLanguage == "Turkce" ? "Tebrikler! Kargolar teslim edildi." : "Congratulations! The cargo is delivered.", false);

        // If a name has no object, Find yields null and GetComponent then fails with a null
        // reference, so every name used here must have been built above.
        GUITexture G(string name) => GameObject.Find(name).GetComponent<GUITexture>();
        car.GazGUI = G("GazPedali");
        car.FrenGUI = G("FrenPedali");
        // Every Level01_Ozel instance in the scene receives the same two dialog textures, however
        // many were added above.
        foreach (Level01_Ozel o in Engine.Objects.SelectMany(o => o.GetComponents<Level01_Ozel>()))
        {
            o.GameOverGUI = G("GameOverDLG");
            o.TebrikGUI = G("TebrikDLG");
        }
        foreach (Ground_GUI g in Engine.Objects.SelectMany(o => o.GetComponents<Ground_GUI>()))
        {
            g.ActionExit = G("ExitButton");
            g.ActionCam1 = G("Cam1");
            g.ActionCam2 = G("Cam2");
            g.DLG_Exit = G("ExitYes");
            g.DLG_No = G("ExitNo");
            g.GameOverOK = G("GameOverOk");
        }
        Build.Wire();
    }
}
