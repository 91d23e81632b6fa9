/*
 * Flight-level tests cover the tower radio actions and their penalties, the border barrier with
 * its altitude and descend calls and the failure scenarios it starts, runway entry and exit, the
 * ghost plane, air traffic, crosswind, obstacles and the nose gear failure. Cruise places the
 * plane as if after a take-off with a set forward velocity, so tests can jump straight to a
 * distance and altitude. Radio opens the radio dialog, picks an action and waits for its voice
 * lines. Settings changed for one case are set back before the test ends, or before an early
 * return.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class TowerTests : FlightGame
{
    static T Of<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();
    static string Text(string name) => Of<TextMesh>(name).text;

    /// <summary>Past the take-off runway (as after a take-off), placed at (x, y, z) flying straight on at the given speed.</summary>
    void Cruise(int x, int y, int z, float speed = 100)
    {
        // The correct-runway flag is set first, so the tower logic treats the plane as properly
        // airborne. The velocity is set after the move so it follows the plane's current forward
        // direction.
        Ucak.DogruPistmi = true;
        Do($"move {Plane.name} {x} {y} {z}");
        Body.velocity = Plane.transform.forward * speed;
    }

    /// <summary>
    /// The invariant format keeps the decimal point in the wait, so 16.2 never becomes 16,2.
    /// </summary>
    void Radio(int button, float seconds)
    {
        Do("tap Telsiz3d");
        Do($"click Telsiz{button}");
        Do(FormattableString.Invariant($"wait {seconds}"));
    }

    /// <summary>
    /// Releases the touch lock with the pinch, powers the systems with the APU, then turns on the
    /// radio switch.
    /// </summary>
    void RadioOn()
    {
        Do("pinch 40");
        Do("tap APU");
        Do("tap Radio3dSwitch");
    }

    [Fact]
    public void J26_TheSixRadioActionsWithTheirVoicesAndPoints()
    {
        // The fuel service fills both tanks to 20000 in 17.1 seconds and gives 100 points 3
        // seconds later. Each later action in turn adds 100, and pushback ends at the taxi start
        // position.
        Fly();
        RadioOn();
        Assert.True(TelsizSys.RadioSwitch);
        Assert.Equal("Radio On", Text("BilgiYazisi"));
        Do("tap Telsiz3d");
        Assert.True(Shown("TelsizDialog") && Ucak.AcikDialog);
        Assert.Equal("Start Fuel Service", Of<GUIText>("Telsiz1").text);
        Do("click Telsiz1");
        Assert.False(Shown("TelsizDialog") || Ucak.AcikDialog);
        Do("wait 17.1");
        Assert.Equal((20000f, 20000f), (Ucak.SolBenzin, Ucak.SagBenzin));
        Do("wait 3");
        Assert.Equal(100, Ucak.FlightPoint);
        Radio(2, 16.2f);
        Radio(3, 29.2f);
        Assert.Equal((-660.2f, -99.6f), (Plane.transform.position.x, Plane.transform.position.z));
        Radio(4, 11.2f);
        Assert.Equal(400, Ucak.FlightPoint);
        // Actions 5 and 6 belong to the landing phase, so the plane is placed airborne, 3 km out
        // at 1500 metres.
        Cruise(0, 1500, 3000, 80);
        Radio(5, 9.2f);
        Radio(6, 10.2f);
        Assert.Equal(600, Ucak.FlightPoint);
        // All twelve voice clips must have played. The message names the missing clip.
        foreach (string voice in new[] { "YakitYukleyin", "AnlasildiKaptan", "KamyonMotorSesi", "KalkisIzniIstiyorum", "VerdimGitti", "BeniItele",
            "TaksiIzniIste", "TaksiIzniVer", "UcuyorzPersonel", "InmekIstiyorum", "InMk", "IniyoruzPersonel" })
            Assert.True(Logged("sound " + voice), voice);
        Do("tap Telsiz3d");
        Do("click TelsizKapat");
        Assert.False(Shown("TelsizDialog") || Ucak.AcikDialog);
    }

    [Fact]
    public void J26_RadioOffAndActionsOutOfTurn()
    {
        Fly();
        RadioOn();
        // With the radio off the info text says so and the dialog will not open.
        Do("tap Radio3dSwitch");
        Assert.Equal("Radio Off", Text("BilgiYazisi"));
        Do("tap Telsiz3d");
        Assert.False(Shown("TelsizDialog"));
        Do("tap Radio3dSwitch");
        // Actions out of turn only give a pilot message, and some cost points. Take-off before
        // pushback costs 50, and a landing request on the ground costs 10 more with a funny sound.
        // At 30 km the request is refused for distance, and asking for take-off while flying costs
        // 100, for a total of -160.
        Radio(6, 2.1f);
        Assert.Equal("Pilot:\nI must get landing permission", Text("BilgiYazisi"));
        Radio(4, 0);
        Assert.Equal(("Pilot:\nFirst I must start the pushback service !", -50), (Text("BilgiYazisi"), Ucak.FlightPoint));
        Radio(5, 3);
        Assert.Equal(-60, Ucak.FlightPoint);
        Assert.True(Logged("sound Komik"));
        Cruise(0, 1500, 30000);
        Radio(5, 0);
        Assert.Equal("We are far from the runway, \nMust be 25 km left distance", Text("BilgiYazisi"));
        Do("wait 3");
        Radio(4, 0);
        Assert.Equal(("Pilot:\nYou are late, we are flying", -160), (Text("BilgiYazisi"), Ucak.FlightPoint));
    }

    [Fact]
    public void J32_TheBarrierCallsTheTowerAndAWrongAltitudeBringsTheGhost()
    {
        Fly();
        Ready("SolMotor3d", "SagMotor3d");
        Do("click FLY");
        // At the barrier at 3000 metres the mountains go and the tower calls for descent, with no
        // altitude warning.
        Cruise(-660, 3000, 19700);
        Do("wait 1");
        Assert.Null(GameObject.Find("Dag1"));
        Assert.Equal("Tower:\nYou must down your altitude to 300 meters.", Text("InfoYazi"));
        Assert.True(Logged("sound InisIkazi") && !Logged("sound IrtifaHatasi"));

        Fly();
        Ready("SolMotor3d", "SagMotor3d");
        Do("click FLY");
        // At 1000 metres the tower warns of the wrong altitude. After 155 more seconds the catcher
        // flag is set, the barrier is gone, and game over follows within 10 seconds.
        Cruise(-660, 1000, 19700);
        Do("wait 1");
        Assert.Equal("Tower: Wrong altitude, \nPlease check target altitude", Text("InfoYazi"));
        Assert.True(Logged("sound IrtifaHatasi"));
        Do("wait 155");
        Assert.True(PistYakalayici.Birkerelik);
        Assert.Null(GameObject.Find("SinirBerzah"));
        Do("wait 10");
        Assert.True(Shown("DLG_GameOver"));
    }

    /// <summary>
    /// Only 600 metres off the target triggers the warning: 2400 and 3600 do, and 3000 does not.
    /// </summary>
    [Theory]
    [InlineData(2400, true)]
    [InlineData(3000, false)]
    [InlineData(3600, true)]
    public void J32_TheBarrierWantsTheTargetAltitudeWithin500m(int altitude, bool warned)
    {
        Fly();
        Cruise(-660, altitude, 19700);
        Do("wait 1");
        Assert.Equal(warned, Logged("sound IrtifaHatasi"));
    }

    [Fact]
    public void J32_FailureScenariosStartAtTheBarrier()
    {
        // Each failure number is started by the barrier within 3 seconds. The barrier's YT and YU
        // fields give where the tanker or parked plane must end up, within 2 units of (x, 0, z).
        foreach (int n in new[] { 14, 7, 1, 10, 12 })
        {
            Fly();
            Ucak.SorunOlsunmu = true;
            Ucak.SorunNumarasi = n;
            Berzah b = Of<Berzah>("SinirBerzah");
            Cruise(-660, 3000, 19700);
            Do("wait 3");
            bool At(string name, int x, int z) => Vector3.Distance(GameObject.Find(name).transform.position, new Vector3(x, 0, z)) < 2;
            // Numbers 14, 7, 1 and 10 each have their own check. Every other number, here 12, is
            // checked by the parked plane's position.
            bool started = n switch
            {
                14 => Of<ParticleEmitter>("MotorAlevi").emit && Logged("sound Infilak") && Logged("sound MotorAriza"),
                7 => Of<ParticleEmitter>("BenzinDamlalari").emit,
                1 => Ucak.HidrolikYagDamlasin,
                10 => At("YakitTankeri", b.YTX, b.YTZ),
                _ => At("Ucak3", b.YUX, b.YUZ),
            };
            Assert.True(started, "scenario " + n);
        }
    }

    /// <summary>
    /// Airport planes are turned off, but failure 14 must still start its engine fire.
    /// AirportPlanes is set back before the assertion, so a failure does not leave it off.
    /// </summary>
    [Fact]
    public void J32_WithTheAirportPlanesOffTheBarrierStillStartsTheFailure()
    {
        (AnaMenu.AirportPlanes, AnaMenu.ParcacikSistemiOlsunmu) = ("Hayir", 1);
        Fly();
        (Ucak.SorunOlsunmu, Ucak.SorunNumarasi) = (true, 14);
        Cruise(-660, 3000, 19700);
        Do("wait 3");
        AnaMenu.AirportPlanes = "Evet";
        Assert.True(Of<ParticleEmitter>("MotorAlevi").emit && Logged("sound MotorAriza"));
    }

    [Theory]
    [InlineData(24, "UcakA400M", 46000)]
    [InlineData(11, "Ucak787", 50000)]
    [InlineData(25, "Ucak747", 55000)]
    [InlineData(27, "UcakF16", 36000)]
    public void J32_TheDescendCallComesWithinTheTypesDistance(int level, string type, int distance)
    {
        Fly(level, type);
        // Each type has its own call distance. Taking 50000 for the 787, no call comes at 50012
        // and it comes at 49612.
        Cruise(0, 2600, distance + 12);
        Do("wait 0.1");
        Assert.False(Logged("sound InisIkazi"));
        Cruise(0, 2600, distance - 388);
        Do("wait 0.1");
        Assert.True(Logged("sound InisIkazi"));
    }

    [Fact]
    public void J32_TheLandingSpeedCallOver150Knots()
    {
        Fly();
        // A forward speed of 75 gives no landing speed call and 80 does, together with a tower
        // message about the speed.
        Cruise(0, 200, 5000, 75);
        Do("wait 0.1");
        Assert.False(Logged("sound InisHiziFazla"));
        Cruise(0, 200, 5000, 80);
        Do("wait 0.1");
        Assert.True(Logged("sound InisHiziFazla"));
        Assert.StartsWith("Tower:\nCaptain, your speed should be", Text("InfoYazi"));
    }

    [Fact]
    public void J33_EnteringAndLeavingTheRunways()
    {
        // After FLY, the take-off checklist shows at 12 seconds and the take-off camera runs from
        // 12 to 16. Rotating at 38 seconds gives a correct-runway take-off with a directional
        // cockpit light, the brake button hidden and the no-idle gauge.
        Fly();
        Ready("SolMotor3d", "SagMotor3d");
        Do("click FLY");
        Do("wait 12");
        Assert.StartsWith("*** TAKEOFF CHECK LIST ***", Text("BilgiYazisi"));
        Assert.True(Of<Camera>("KalkisKamerasi").enabled);
        Do("wait 4");
        Assert.False(Of<Camera>("KalkisKamerasi").enabled);
        Do("wait 22");
        Do("tilt 0 0.5");
        Do("wait 8");
        Assert.True(Ucak.DogruPistmi && !PistYakalayici.Birkerelik);
        Assert.StartsWith("* Close the landing gears", Text("BilgiYazisi"));
        Light light = Of<Light>("KokpitIsigi");
        Assert.Equal((LightType.Directional, 0.3f), (light.type, light.intensity));
        Assert.False(Shown("Frenler"));
        Assert.Equal("HgNoIdle", Gui("HizGostergesi").texture.name);
        Do("move B787 -660 20 1000");
        Do("wait 0.1");
        // With the plane at 40 metres, a pitch of 350 and a yaw of 30 are levelled to a yaw and
        // roll of 0 within one frame.
        Plane.transform.eulerAngles = new Vector3(350, 30, 0);
        Do("move B787 -660 40 1000");
        Do("wait 0.02");
        Assert.Equal((0, 0), (Mathf.Round(Plane.transform.eulerAngles.y), Mathf.Round(Plane.transform.eulerAngles.z)));
        // At the landing runway, the parking message, the landing flag and the brake button
        // appear, and the gauge changes to walk-only.
        Do("move B787 0 10 2000");
        Do("wait 0.1");
        Assert.Equal("Park airplane to green arrow parking area", Text("BilgiYazisi"));
        Assert.True(PistYakalayici.BirkerelikInis && Shown("Frenler"));
        Assert.Equal("HgOnlyWalk", Gui("HizGostergesi").texture.name);
    }

    [Fact]
    public void J33_TakingOffFromTheWrongRunway()
    {
        Fly();
        // Taking off from x -3000 sets the catcher flag without the correct-runway flag and gives
        // the illegal-runway message and sound.
        Do("move B787 -3000 0.5 -300");
        Ready("SolMotor3d", "SagMotor3d");
        Do("click FLY");
        Do("wait 38");
        Do("tilt 0 0.5");
        Do("wait 12");
        Assert.True(PistYakalayici.Birkerelik && !Ucak.DogruPistmi);
        Assert.Equal("Tower:\nYou takeoff from the wrong runway,\nthis is illegal", Text("BilgiYazisi"));
        Assert.True(Logged("sound HataliPist"));
    }

    [Fact]
    public void J34_TheGhostPlaneComesAtThePlayerAndEndsTheGame()
    {
        Fly();
        Do("move B787 -3000 150 0");
        Do("wait 1");
        // The ghost plane appears 8000 to 10010 units away and within 10 seconds ends the game
        // with fire and a paused time scale.
        Assert.InRange(Vector3.Distance(GameObject.Find("HayaletUcak").transform.position, Plane.transform.position), 8000, 10010);
        Do("wait 9");
        Assert.True(Shown("DLG_GameOver") && Shown("Exit") && Of<ParticleEmitter>("UcakKazaAtesi").emit);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void J34_TheGhostPlaneLeavesTheF16Alone()
    {
        Fly(27, "UcakF16");
        Vector3 parked = GameObject.Find("HayaletUcak").transform.position;
        // For the F16 the catcher flag is set, but the ghost stays where it was parked and there
        // is no game over.
        Do("move Falcon16 -3000 150 0");
        Do("wait 10");
        Assert.True(PistYakalayici.Birkerelik);
        Assert.Equal(parked, GameObject.Find("HayaletUcak").transform.position);
        Assert.False(Shown("DLG_GameOver"));
    }

    [Theory]
    [InlineData(2500, 1, true)]
    [InlineData(1900, 1, false)]
    [InlineData(2500, 0, false)]
    public void J35_TrafficAbove2000mWhenAirTrafficIsOn(int altitude, int traffic, bool seen)
    {
        // Traffic spawns only above 2000 metres with air traffic on. The seed fixes the spawn, and
        // HavaTrafigi is set back before the early return.
        AnaMenu.HavaTrafigi = traffic;
        Fly();
        Ready("SolMotor3d", "SagMotor3d");
        Do("click FLY");
        Cruise(-660, altitude, 0);
        Do("wait 29");
        UnityEngine.Random.seed = 3;
        Do("wait 2");
        GameObject[] clones = Engine.Objects.Where(o => o.GetComponent<KlonUcak>() != null).ToArray();
        Assert.Equal(seen ? 1 : 0, clones.Length);
        AnaMenu.HavaTrafigi = 1;
        if (!seen) return;
        Vector3 at = clones[0].transform.position;
        // The clone appears within 151 metres of the plane's height and is already moving one
        // second later.
        Assert.InRange(at.y - Plane.transform.position.y, -151, 151);
        Do("wait 1");
        Assert.NotEqual(at.z, clones[0].transform.position.z);

        KlonUcak clone = clones[0].GetComponent<KlonUcak>();
        // The shared traffic material stays bare while the clone's renderer uses its own textured
        // material.
        Assert.Null(Build.Mat("Trafik" + clone.UcakTipim).mainTexture);
        Assert.True(clone.renderer.material == clone.UcakMateryali && clone.UcakMateryali.mainTexture != null);
        // At a 0.01 s frame time, direction 0 moves -50 per second facing 180 and direction 1
        // moves +550 facing 0. The frame time is set back to 0.02 afterwards.
        foreach (int way in new[] { 0, 1 })
        {
            clone.UcusYonu = way;
            float z = clone.transform.position.z;
            Engine.FrameTime = 0.01f;
            Do("wait 1");
            Engine.FrameTime = 0.02f;
            Assert.Equal(way == 0 ? -50 : 550, clone.transform.position.z - z, 1);
            Assert.Equal(180 - 180 * way, clone.transform.eulerAngles.y, 1);
        }
    }

    [Fact]
    public void J36_CrosswindPushesThePlaneSidewaysBetween50And100m()
    {
        AnaMenu.SertRuzgar = "Evet";
        Fly();
        // With strong wind on, one second at 75 metres pushes the plane 2.4 to 2.6 units off the
        // runway centre line with the wind shear sound. With it off, the crosswind object is
        // removed.
        Cruise(-660, 75, 500, 80);
        Do("wait 1");
        Assert.InRange(Mathf.Abs(Plane.transform.position.x + 660), 2.4f, 2.6f);
        Assert.True(Logged("sound WindShear"));
        AnaMenu.SertRuzgar = "Hayir";
        Fly();
        Assert.Null(GameObject.Find("CaprazRuzgar"));
    }

    [Fact]
    public void J36_HittingAnObstacleExplodesAndEndsTheGame()
    {
        Fly();
        Vector3 tanker = GameObject.Find("YakitTankeri").transform.position;
        // The tanker position is truncated to integers for the move command. Hitting it explodes
        // within 0.1 seconds, and 2 seconds later play stops with a paused game over.
        Do($"move B787 {(int)tanker.x} 0.5 {(int)tanker.z}");
        Do("wait 0.1");
        Assert.True(Logged("sound Patlama") && Of<ParticleEmitter>("UcakKazaAtesi").emit);
        Do("wait 2");
        Assert.False(Ucak.OyunOyna);
        Assert.True(Shown("DLG_GameOver") && Time.timeScale == 0);
    }

    /// <summary>Failure 18: on the wheels on the runway nothing happens; the gear raised and lowered in the air leaves the nose gear up; back on the runway at the given speed, holding the nose up.</summary>
    void NoseGearUpOnTheRunway(float speed)
    {
        // Only the left engine is readied for this scenario. Eleven seconds of rolling on the
        // runway must bring neither the mission dialog nor sparks.
        Fly();
        Ready("SolMotor3d");
        Ucak.SorunOlsunmu = true;
        Ucak.SorunNumarasi = 18;
        Do("move B787 -660 0.5 1000");
        Do("wait 11");
        Assert.False(Shown("MissionCompleteDlg") || Of<ParticleEmitter>("Parcacik01").emit);
        // Speed 0 at 300 metres gives an airborne state in which the gear is raised and lowered:
        // it reports Down while the nose gear stays up.
        Cruise(-660, 300, 1000, 0);
        Do("wait 0.1");
        Do("click InisTakimlari");
        Do("click InisTakimlari");
        Assert.Equal("Down", Ucak.InisTakimlari);
        Assert.False(Ucak.InisTakimiN);
        // The pull holds the nose up on the runway. After one second the pitch is 0 with no
        // sparks, and the tilt is then released so the nose can drop.
        Do("tilt 0 0.5");
        Cruise(-660, 1, 1000, speed);
        Do("wait 1");
        Assert.Equal(0, Plane.transform.eulerAngles.x, 1);
        Assert.False(Of<ParticleEmitter>("Parcacik01").emit);
        Do("tilt 0 0");
    }

    [Fact]
    public void J36_NoseGearFailureLandedSlowRestsOnTheNoseAndCompletesTheMission()
    {
        // Slow, the nose settles at 4 degrees with sparks. With the brakes held, the mission
        // dialog appears between 9 and 10 seconds.
        NoseGearUpOnTheRunway(10);
        Do("wait 1");
        Assert.Equal(4, Plane.transform.eulerAngles.x, 1);
        Assert.True(Ucak.Irtifa < 1 && Of<ParticleEmitter>("Parcacik01").emit);
        Do("press Frenler");
        Do("wait 9");
        Assert.False(Shown("MissionCompleteDlg"));
        Do("wait 1");
        Assert.True(Shown("MissionCompleteDlg") && Shown("MissionCompleteOK") && !Ucak.OyunOyna);
        Do("click MissionCompleteOK");
        Assert.True(Logged("loaded level 0"));
    }

    [Fact]
    public void J36_NoseGearFailureNoseDownFastIsFireAndGameOverWhoseExitLeavesForTheMenu()
    {
        // Fast, the nose contact sets fire and game over 3 seconds later. Exit stops and shares
        // the recording, and time runs again one second after the menu loads.
        NoseGearUpOnTheRunway(60);
        Do("wait 1");
        Assert.True(Of<ParticleEmitter>("UcakKazaAtesi").emit && Of<ParticleEmitter>("Parcacik01").emit);
        Do("wait 3");
        Assert.True(Shown("DLG_GameOver") && Shown("Exit") && Time.timeScale == 0);
        Do("click Exit");
        Assert.True(Logged("VideoRecorder: recording stopped") && Logged("VideoRecorder: sharing the recording") && Logged("loaded level 0"));
        Do("wait 1");
        Assert.Equal(1, Time.timeScale);
    }

    [Theory]
    [InlineData(60, false)]
    [InlineData(85, true)]
    public void J36_TouchdownUnder151KnotsSmokesOverItCrashes(float speed, bool crash)
    {
        Fly();
        // The velocity is set before the move. At 60 the touchdown smokes with the brake sound; at
        // 85 the front wheel trigger is destroyed and game over follows.
        Body.velocity = new Vector3(0, 0, speed);
        Do("move B787 0 5 300");
        Do("wait 2.5");
        Assert.Equal(!crash, Of<ParticleSystem>("TekerDumani").enableEmission);
        Assert.Equal(!crash, Logged("sound FrenSesi"));
        Assert.Equal(crash, GameObject.Find("OnTekerTetikleyici") == null);
        Do("wait 3");
        Assert.Equal(crash, Shown("DLG_GameOver"));
    }
}
