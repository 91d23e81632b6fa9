/*
 * Flight-level tests run on FlightGame and cover the camera menu and zoom, the chase and cinematic
 * cameras, the photo hint, the airport scenery with its thunder and announcer, the removal of
 * scenery by settings or altitude, and the scripted props. Several tests change static AnaMenu or
 * Ucak settings before Fly and set shared defaults back afterwards, so later tests see the usual
 * scenery. Random.seed is fixed before random draws so the asserted sequence repeats.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneryTests : FlightGame
{
    static Transform At(string name) => GameObject.Find(name).transform;
    static T Of<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();
    /// <summary>
    /// The names of all enabled cameras in the scene. The camera tests expect exactly one, so any
    /// extra active camera fails them.
    /// </summary>
    static string[] Cameras() => Engine.Objects.Select(o => o.camera).Where(c => c != null && c.enabled).Select(c => c.name).ToArray();
    /// <summary>
    /// The null-conditional returns null when the material has no texture, so a bare material reads
    /// as null instead of throwing.
    /// </summary>
    static string Livery(string plane) => Build.Mat(plane).mainTexture?.name;

    [Fact]
    public void J30_CameraMenuSwitchesCamerasZoomsAndExitsToTheMenu()
    {
        AnaMenu.VideoKaydet = "Evet";
        Fly();
        Do("pinch 40");
        // Each camera button must close the dialog and leave exactly its own camera enabled. The
        // dialog also sets the touch lock while it is open.
        foreach (var (button, camera) in new[] { ("KameraMainBn", "KameraMain"), ("KameraCabinBn", "KameraCabin"),
            ("KameraBottomBn", "KameraBottom"), ("KameraTaxiBn", "KameraTaxi"), ("KameraCockpitBn", "KameraCockpit") })
        {
            Do("click KameraSimgesi");
            Assert.True(Shown("KameralarDialog") && Shown(button) && Shown("KameraExitBn") && KameraKontrol.DokunmaKilidi);
            Do($"click {button}");
            Assert.False(Shown("KameralarDialog") || Shown(button) || Shown("KameraExitBn"));
            Assert.Equal(new[] { camera }, Cameras());
        }
        Assert.Equal((65f, 19f), (Flight.Cockpit.fieldOfView, Flight.Cockpit.transform.localEulerAngles.x));

        Do("click KameraSimgesi");
        Do("click KameraMainBn");
        // The zoom is clamped: a pinch of 100 stops at a field of view of 30 and a pinch of -150
        // stops at 80.
        Do("pinch 100");
        Assert.Equal(30, Of<Camera>("KameraMain").fieldOfView);
        Do("pinch -150");
        Assert.Equal(80, Of<Camera>("KameraMain").fieldOfView);

        Do("click KameraSimgesi");
        Do("click KameraExitBn");
        // No keeps level 11. With VideoKaydet "Evet", Yes stops and shares the recording without a
        // SendMessage log line and returns to level 0.
        Assert.True(Shown("ExitDialog") && Shown("ExitDialogYes") && Shown("ExitDialogNo") && !Shown("KameralarDialog"));
        Do("click ExitDialogNo");
        Assert.False(Shown("ExitDialog") || Shown("ExitDialogYes"));
        Assert.Equal(11, Engine.LoadedLevel);
        Do("click KameraSimgesi");
        Do("click KameraExitBn");
        Do("click ExitDialogYes");
        Assert.True(Logged("VideoRecorder: recording stopped") && Logged("VideoRecorder: sharing the recording") && !Logged("SendMessage"));
        Assert.Equal(0, Engine.LoadedLevel);
    }

    [Fact]
    public void J30_ExitWithoutVideoRecordingSendsTheRecorderNothing()
    {
        AnaMenu.VideoKaydet = "Hayir";
        Fly();
        Do("click KameraSimgesi");
        Do("click KameraExitBn");
        Do("click ExitDialogYes");
        Assert.False(Logged("VideoRecorder"));
        Assert.Equal(0, Engine.LoadedLevel);
    }

    [Fact]
    public void J31_ChaseCameraCinematicCamerasAndPhotoHint()
    {
        AnaMenu.ShowCamera = "Evet";
        AnaMenu.HicResimCekilmismi = false;
        Fly();
        Transform chase = At("KameraMain");
        Do("wait 3");
        // After 3 seconds the chase camera sits about 45 metres behind the plane horizontally and
        // 4 metres below it (behind.y is -4). At 400 metres it is placed more than 10 metres above
        // the plane instead.
        Vector3 behind = Plane.transform.position - chase.position;
        Assert.Equal(45, new Vector3(behind.x, 0, behind.z).magnitude, 1);
        Assert.Equal(4, -behind.y, 1);
        Ucak.DogruPistmi = true;
        Do("move B787 -660 400 -300");
        Do("wait 3");
        Assert.True(chase.position.y - Plane.transform.position.y > 10);

        // A plane placed in the flyby area enables the cinematic camera somewhere within the
        // asserted box. After 7 seconds the camera is off and its trigger area is destroyed, so it
        // runs once.
        Do("move B787 -660.2 0.5 500");
        Do("wait 0.1");
        Camera flyBy = Of<Camera>("SinematikKamera");
        Assert.True(flyBy.enabled);
        Assert.InRange(flyBy.transform.position.x, -300, 300);
        Assert.InRange(flyBy.transform.position.y, 2, 100);
        Do("wait 7");
        Assert.False(flyBy.enabled);
        Assert.Null(GameObject.Find("SinematikKameraAlani"));

        Camera landing = Of<Camera>("InisKamerasi");
        // The landing camera needs the flaps. The first pass without flaps does nothing; after
        // leaving the area, setting the flaps and coming back, the camera turns on within one
        // frame and the plane pitch becomes 342.
        Do("move B787 0 40 -487.5");
        Do("wait 0.1");
        Assert.False(landing.enabled);
        Do("move B787 0 40 -800");
        Ucak.FlapsDurumu = true;
        Do("wait 0.1");
        Do("move B787 0 40 -487.5");
        Do("wait 0.02");
        Assert.True(landing.enabled);
        Assert.Equal(342, Plane.transform.eulerAngles.x, 1);
        Do("wait 8");
        Assert.False(landing.enabled);
        Assert.Null(GameObject.Find("InisKameraAlani"));

        // Clicking the photo hint records that a photo was taken, so a fresh level 11 removes the
        // hint within a second.
        Do("click ResimIpucu");
        Assert.True(AnaMenu.HicResimCekilmismi);
        Begin(11);
        Do("wait 1");
        Assert.Null(GameObject.Find("ResimIpucu"));
    }

    [Fact]
    public void J31_NoCinematicCamerasWhenShowCameraIsOff()
    {
        AnaMenu.ShowCamera = "Hayir";
        Fly();
        Assert.Null(GameObject.Find("SinematikKameraAlani"));
        Assert.Null(GameObject.Find("InisKameraAlani"));
        // Puts the shared setting back so later tests keep the cinematic cameras.
        AnaMenu.ShowCamera = "Evet";
    }

    [Fact]
    public void J37_AirportSceneryOnTheGround()
    {
        AnaMenu.AirportPlanes = AnaMenu.DaglariGoster = "Evet";
        Fly();
        // The seed fixes the liveries and the thunder and announcer draws for this run.
        Random.seed = 3;
        Do("wait 0.2");
        Assert.All(new[] { "Dag1", "Dag2", "Dag3" }, d => Assert.Equal("DagModeli", At(d).GetChild(0).name));
        Assert.NotNull(Livery("GosteriUcagi"));
        // The range slices compare livery prefixes. The MD11 name needs five characters.
        Assert.Equal(("737_", "747_", "Crj_", "MD11_"), (Livery("Ucak1")[..4], Livery("Ucak2")[..4], Livery("Ucak3")[..4], Livery("Ucak4")[..5]));

        TerminalAnonslari terminal = Of<TerminalAnonslari>("TerminalAnonslari");
        GokGurultusu thunder = Of<GokGurultusu>("GokGurultusu");
        var draws = new List<int>();
        // Each wait ends on a thunderclap: sound Gok0 plus (draw + 1), with the flash at intensity
        // 1 that falls back to 0.4 within 3 seconds.
        foreach (float wait in new[] { 10.1f, 12, 12, 17 })
        {
            string output = Do($"wait {wait}");
            draws.Add(thunder.Rastgele);
            Assert.Contains($"sound Gok0{thunder.Rastgele + 1}", output);
            Assert.Equal(1, Of<Light>("Simsek").intensity);
            if (draws.Count == 1)
            {
                // On the first clap only, an odd announcer draw r plays Anons0 with (r + 1) / 2
                // and an even one plays nothing. For example, r = 3 plays Anons02.
                int r = terminal.Rastgele;
                Assert.Equal(r % 2 == 1, output.Contains($"sound Anons0{(r + 1) / 2}\n"));
                Assert.NotNull(GameObject.Find("BinaDetaylari"));
            }
            Do("wait 3");
            Assert.Equal(0.4f, Of<Light>("Simsek").intensity);
        }
        // At least one draw must be above 0, so the thunder sound varies.
        Assert.Contains(draws, r => r > 0);

        // The moving plane placed at x -6999 is moved within a frame to x 3550 at height 155 and
        // repainted with a 737 livery.
        Do("move UcakHareketli -6999 300 -1500");
        Do("wait 0.02");
        Assert.Equal((3550f, 155f), (At("UcakHareketli").position.x, At("UcakHareketli").position.y));
        Assert.StartsWith("737_", Livery("UcakHareketli"));

        // The fake plane turns to about 90 degrees at the first point, then to 180 at the second,
        // where its height is held between 164 and 165.
        Do("move SahteUcak -1650 0 1500");
        Do("wait 0.1");
        Assert.InRange(At("SahteUcak").eulerAngles.y, 89, 91);
        Do("move SahteUcak -1500 0 2600");
        Do("wait 0.1");
        Assert.Equal(180, At("SahteUcak").eulerAngles.y, 1);
        Assert.InRange(At("SahteUcak").position.y, 164, 165);

        // The baggage vehicle's roll is set to 20 and must be back to 0 within 0.1 seconds.
        At("BagajAraci").eulerAngles = new Vector3(0, 0, 20);
        Do("wait 0.1");
        Assert.Equal(0, At("BagajAraci").eulerAngles.z, 2);
    }

    [Fact]
    public void J37_AboveThreeHundredMetresTheAnnouncerAndBuildingsGo()
    {
        Fly();
        Ucak.DogruPistmi = true;
        // Above 300 metres, within 7.1 seconds, the terminal buildings and the announcer are
        // removed and no announcement plays.
        Do("move B787 -660 1000 0");
        Do("wait 7.1");
        Assert.True(Ucak.Irtifa > 300);
        Assert.Null(GameObject.Find("BinaDetaylari"));
        Assert.Null(GameObject.Find("TerminalAnonslari"));
        Assert.False(Logged("sound Anons"));
    }

    [Fact]
    public void J37_AirportPlanesAndMountainsOffAreRemoved()
    {
        // "Hayir" removes the parked planes, buses and mountains but keeps the baggage vehicle.
        // AirportPlanes is set back for later tests.
        AnaMenu.AirportPlanes = AnaMenu.DaglariGoster = "Hayir";
        Fly();
        Do("wait 0.2");
        Assert.All(new[] { "GosteriUcagi", "Ucak1", "Ucak2", "SahteUcak", "VP1", "VP4", "Otobus", "Dag1", "Dag3", "DagModeli" },
            name => Assert.Null(GameObject.Find(name)));
        Assert.NotNull(GameObject.Find("BagajAraci"));
        AnaMenu.AirportPlanes = "Evet";
    }

    [Fact]
    public void J37_SmartPropsMoveAndTurnAsTheirActionSays()
    {
        Fly();
        // In 2 seconds the radar turns 200 degrees, so 100 degrees a second. The wind sock swings
        // between 10 and 30.6 degrees, peaks at 30 or more and is past its peak at the end.
        Transform radar = At("Radar"), door = At("HangarKapisi"), sock = At("RuzgarTulumu"), bar = At("Bariyer");
        float turned = radar.eulerAngles.y;
        var swing = new List<float>();
        for (int i = 0; i < 20; i++)
        {
            Do("wait 0.1");
            swing.Add(sock.eulerAngles.z);
        }
        Assert.Equal(turned + 200, radar.eulerAngles.y, 1);
        Assert.All(swing, z => Assert.InRange(z, 9.9f, 30.6f));
        Assert.True(swing.Max() >= 30 && swing.Last() < swing.Max());
        Do("wait 2");
        Assert.InRange(radar.eulerAngles.y, 40, 44);
        Assert.InRange(door.position.y, 8, 8.06f);
        Assert.Equal(0, bar.position.y);
        // The barrier stays down until the plane stands near z -200, then rises to 3 within 1.5
        // seconds.
        Do("move B787 -660.2 0.5 -200");
        Do("wait 1.5");
        Assert.InRange(bar.position.y, 3, 3.06f);

        // With the radar switched to Birkerelik, YNegatif and 3 and then set to 10 degrees, it
        // reads 0 after 0.2 seconds.
        AkilliNesneler turn = Of<AkilliNesneler>("Radar");
        (turn.Aksiyon, turn.Yon, turn.Deger) = (AksiyonTarzi.Birkerelik, YonTarzi.YNegatif, 3);
        radar.eulerAngles = new Vector3(0, 10, 0);
        Do("wait 0.2");
        Assert.Equal(0, radar.eulerAngles.y, 1);
    }
}
