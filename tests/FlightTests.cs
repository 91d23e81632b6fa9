/*
 * Drives the flight scene through FlightGame's Fly and Ready helpers and Game's Do commands, then
 * checks static Ucak and AnaMenu fields, scene objects and the logged output. Each test starts
 * with Fly or Begin, which sets the menu choices and restarts the level, so Ucak fields changed by
 * one test are reset before the next. Tests also write Ucak fields directly, standing in for a
 * failure draw or a reached state. Commands run in the order given, and "wait" advances game time
 * so later assertions see the result. Parallel runs are disabled for the assembly, which these
 * shared static fields need.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class FlightTests : FlightGame
{
    /// <summary>
    /// Returns the name of the main texture of the material from Build.Mat. It gives null when that
    /// material has no main texture, so an Assert.Equal against a texture name then fails instead
    /// of throwing.
    /// </summary>
    static string Screen(string material) => Build.Mat(material).mainTexture?.name;
    /// <summary>
    /// GameObject.Find returns null when no active object has the name, so a wrong or hidden name
    /// ends the test with an exception rather than a false result.
    /// </summary>
    static T Of<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();

    [Fact]
    public void J13_TakeOffAtFlyClimbsAndBurnsFuel()
    {
        Fly();
        Ready("SolMotor3d", "SagMotor3d");
        Do("click FLY");
        Do("wait 36");
        Assert.InRange(Ucak.KnotHizi, 120, 150);
        // The pull-up is given while Ucak.Irtifa is still under 1, so the next assert checks that
        // Ucak.Dumen reads "Yuksel" before the plane leaves the ground; six seconds later it must
        // be above 10 at 150 knots or more.
        Do("tilt 0 0.5");
        Assert.True(Ucak.Irtifa < 1 && Ucak.Dumen == "Yuksel");
        Do("wait 6");
        Assert.True(Ucak.KnotHizi >= 150 && Ucak.Irtifa > 10);
        Vector3 p = Plane.transform.position;
        // Ucak.Mesafem must equal the flat distance from the plane to (0, -187.5), the
        // Ucak.LandPosX and Ucak.LandPosZ values Fly set. Both points have y set to 0, so height
        // does not count.
        Assert.Equal(Vector3.Distance(new Vector3(p.x, 0, p.z), new Vector3(0, 0, -187.5f)), Ucak.Mesafem, 0.1f);
        // Ready put 20000 in each tank, so 19800 to 19900 allows 100 to 200 units burned from the
        // left tank over the 42 seconds of waits.
        Assert.InRange(Ucak.SolBenzin, 19800, 19900);
        Do("tilt 0 0");
        Do("wait 3");
        // Three seconds after the tilt is released, Ucak.Irtifa is sampled. Over one more second
        // it must not change at 0 decimal places, and Ucak.Dumen must read "Sabit".
        float level = Ucak.Irtifa;
        Do("wait 1");
        Assert.Equal(level, Ucak.Irtifa, 0);
        Assert.Equal("Sabit", Ucak.Dumen);
        Do("tilt 0.5 0");
        Do("wait 3");
        // The heading started at the Ucak.TaksiRotY of 0 that Fly set. Three seconds of sideways
        // tilt must turn it to between 1 and 90 degrees.
        Assert.InRange(Plane.transform.eulerAngles.y, 1, 90);
    }

    [Fact]
    public void J13_StartResetsTheFlightButKeepsTheMenusChoices()
    {
        // Every field here is given a non-default value before Fly. The assertions can then show
        // which fields the level start resets and which keep their menu values.
        Ucak.PowerStatus = Ucak.SolMotor = Ucak.OtomatikPilot = Ucak.ElFreni = Ucak.DogruPistmi = Ucak.HidrolikYagDamlasin = true;
        Ucak.MotorHizi = "FLY";
        Ucak.ItisHizi = 30000;
        Ucak.InisTakimlari = "Up";
        Ucak.SagBenzin = 5;
        Ucak.FlightPoint = 100;
        Fly();
        Assert.True(Ucak.OyunOyna && Ucak.KabinBasinci && Ucak.InisTakimiN && Ucak.InisTakimiR && Ucak.InisTakimiL);
        Assert.False(Ucak.PowerStatus || Ucak.SolMotor || Ucak.OtomatikPilot || Ucak.ElFreni || Ucak.DogruPistmi || Ucak.HidrolikYagDamlasin);
        Assert.Equal(("IDLE", 0f, "Down", "fly", "Sabit", "3D"), (Ucak.MotorHizi, Ucak.ItisHizi, Ucak.InisTakimlari, Ucak.SpoilerDurumu, Ucak.Dumen, Ucak.KokpitModu));
        Assert.Equal((0f, 0f, 100f), (Ucak.SolBenzin, Ucak.SagBenzin, Ucak.SolHidrolikYagSeviyesi));
        Assert.Equal((0, 0), (Ucak.SorunNumarasi, Ucak.FlightPoint));
        // Fly sets Ucak.TaksiPosX before Begin, and it must keep -660.2 through the level start.
        Assert.Equal(-660.2f, Ucak.TaksiPosX);

        // With no cockpit setting the level must fall back to the 2D cockpit. AnaMenu.UcakTipi
        // from Fly still applies after the restart, so the plane object is still B787.
        AnaMenu.CockpitModeSetting = null;
        Begin(11);
        Assert.Equal("2D", Ucak.KokpitModu);
        Assert.Equal("B787", Flight.Plane.name);
    }

    [Theory]
    [InlineData(0, -860.2f, -99.6f)]
    [InlineData(1, -660.2f, -99.6f)]
    [InlineData(2, 0, -187.5f)]
    public void J13_ChapterPlacesThePlane(int chapter, float x, float z)
    {
        Fly(11, "Ucak787", chapter);
        // Both start rotations are changed after Fly, and then the level is restarted. The
        // 90-degree heading shows that Begin reads them for every chapter. Chapter 0 starts 200
        // further along -x than Ucak.TaksiPosX, chapter 1 at Ucak.TaksiPosX and TaksiPosZ, and
        // chapter 2 at Ucak.LandPosX and LandPosZ.
        Ucak.TaksiRotY = Ucak.LandRotY = 90;
        Begin(11);
        Assert.Equal(x, Plane.transform.position.x, 1);
        Assert.Equal(z, Plane.transform.position.z, 1);
        Assert.Equal(90, Plane.transform.eulerAngles.y, 1);
        // Tapping APU without pinch 40 first leaves the power off, as the APU test shows. Ready
        // uses the same pinch-then-tap order.
        Do("pinch 40");
        Do("tap APU");
        Assert.True(Ucak.PowerStatus);
    }

    [Fact]
    public void J13_RandomProblemsDrawAFailure()
    {
        Fly();
        Ucak.SorunOlsunmu = true;
        // Ucak.SorunOlsunmu stays true through forty restarts. Every drawn Ucak.SorunNumarasi must
        // lie in 1 to 18, and more than five distinct values must appear, so a single fixed value
        // would fail.
        var drawn = Enumerable.Range(0, 40).Select(_ => { Begin(11); return Ucak.SorunNumarasi; }).ToList();
        Assert.All(drawn, n => Assert.InRange(n, 1, 18));
        Assert.True(drawn.Distinct().Count() > 5);
    }

    [Fact]
    public void J13_WithoutThrustAndLiftThePlaneComesDownAndALeakDrains()
    {
        Fly();
        // The plane is raised 80 units with no engine running. Ucak.Irtifa must fall under 1
        // within five seconds, and the leak flag must take the left level from the 100 set at
        // start to 95, about one unit per second.
        Do("move B787 0 80 0");
        Ucak.HidrolikYagDamlasin = true;
        Do("wait 5");
        Assert.True(Ucak.Irtifa < 1);
        Assert.Equal(95, Ucak.SolHidrolikYagSeviyesi, 0);
    }

    [Fact]
    public void J13_EverySoundMessagePlaysItsOwnClip()
    {
        Fly();
        string[] messages = { "AnlasildiKaptanC", "ApuOFFCal", "ApuONCal", "AutoPilotCal", "BeniIteleC", "ElFreniSesiCal", "FlapMekanik",
            "FlaplerAcikCal", "FlaplerKapaliCal", "HataliPistC", "InMkC", "InisHiziFazlaC", "InisIkaziC", "IniyoruzPersonelC", "InmekIstiyorumC",
            "IrtifaHatasiC", "IrtifaHidroligiC", "KalkisIzniIstiyorumC", "KamyonMotorSesiC", "Komik1C", "Komik2C", "Komik3C", "LandingGearCal",
            "LeftEngineStartCal", "MotorArizaSesi", "MotorInfilak", "ParkFreniLockedC", "ParkFreniUnLockedC", "RastgeleTelsizKonusmasi",
            "RightEngineStartCal", "RotaHidroligiC", "RotasyonUyarisiC", "SeferDuasi", "SesBiiip", "SesDugmeSesiMerdane", "SesDugmeSesiNormal",
            "SesDugmeSesiSwitch", "SesFren", "SesNefes", "SesPatlama", "SpoilerAcikCal", "SpoilerKapaliCal", "TaksiIzniIsteCal",
            "TaksiIzniVerCal", "UcuyorzPersonelC", "VerdimGittiC", "WindShearC", "YakitYukleyinC", "YanginAlarmiSesiCal" };
        // The first TakeLog clears the log, so the second returns only what the SendMessage loop
        // produced. There must be one "sound " line per message, and the number of distinct lines
        // must equal the message count.
        Engine.TakeLog();
        foreach (string m in messages) Plane.SendMessage(m);
        var sounds = Engine.TakeLog();
        Assert.Equal(messages.Length, sounds.Count(l => l.StartsWith("sound ")));
        Assert.Equal(messages.Length, sounds.Distinct().Count());
    }

    [Fact]
    public void J14_ApuTurnsThePowerOnAndOff()
    {
        Fly();
        // Without the pinch 40 first, this tap does nothing and power stays off.
        Do("tap APU");
        Assert.False(Ucak.PowerStatus);
        Do("pinch 40");
        Do("tap APU");
        Assert.True(Ucak.PowerStatus && Ucak.PowerIlkAcildi);
        // Turning the power on switches the screen material to the NA texture, and turning it off
        // switches it to NB.
        Assert.Equal("787_CockpitNA", Screen("EkranMateryali"));
        Assert.Equal("GK_Metre", Screen("YukseklikGosterge"));
        Assert.True(Of<Renderer>("Altitude3dText").enabled && Of<Renderer>("GY_Derece").enabled);
        Assert.Equal("NA", Gui("N").texture.name);
        Assert.True(Logged("sound ApuON") && Logged("sound Biiip"));
        Do("tap APU");
        Assert.False(Ucak.PowerStatus);
        Assert.Equal("787_CockpitNB", Screen("EkranMateryali"));
        Assert.False(Of<Renderer>("Altitude3dText").enabled || Of<Renderer>("InfoYazi").enabled);
        Assert.True(Logged("sound ApuOFF"));
    }

    [Fact]
    public void J14_J27_CockpitDisplaysAndStatusPageShowThePlanesValues()
    {
        Fly();
        Ready("SolMotor3d");
        Do("click FLY");
        // Only the left engine runs for 20 seconds, and Ucak.KnotHizi must stay between 20 and
        // 149.4. The altitude and pitch texts then read 0, and the right tank stays at "20000 lt".
        Do("wait 20");
        string Text(string name) => GameObject.Find(name).GetComponent<TextMesh>().text;
        string Label(string name) => GameObject.Find(name).GetComponent<GUIText>().text;
        Assert.InRange(Ucak.KnotHizi, 20, 149.4f);
        // Each display shows the rounded value followed by its unit, so the expected speed text is
        // built from Ucak.KnotHizi in the same way.
        Assert.Equal(("0 mt", Mathf.Round(Ucak.KnotHizi) + " knots", "0°"), (Text("Altitude3dText"), Text("Speed3dText"), Text("Pitch3dText")));
        string left = Mathf.Round(Ucak.SolBenzin) + " lt";
        Assert.True(Ucak.SolBenzin < 19990);
        Assert.Equal((left, "20000 lt", left, "20000 lt"), (Text("SolBenzin3dText"), Text("SagBenzin3dText"), Label("LFuelYazi"), Label("RFuelYazi")));
        // The total label must equal the sum of both tanks, rounded once, not each tank rounded
        // separately.
        Assert.Equal(Mathf.Round(Ucak.SolBenzin + Ucak.SagBenzin) + " lt", Label("TotalFuelYazi"));
        Assert.Equal(("ON", "OFF", "ON", "OFF"), (Text("SolMotorST3dText"), Text("SagMotorST3dText"), Label("LStatYazi"), Label("RStatYazi")));
        Assert.Equal(("100 %", "100 %", "0"), (Text("SolYag3dText"), Label("ROilYazi"), Text("FlightPoint3dText")));
        // Both total-distance texts read 670 mt, and RemainingYazi must match the rounded
        // Ucak.Mesafem. After the run, the 3D remaining text must no longer equal the total.
        Assert.Equal(("670 mt", "670 mt"), (Text("TotalDistance3dText"), Label("TotalDistanceYazi")));
        Assert.Equal(Mathf.Round(Ucak.Mesafem) + " mt", Label("RemainingYazi"));
        Assert.NotEqual("670 mt", Text("RemainingDistance3dText"));
    }

    [Fact]
    public void J14_ScreenTextureFollowsThePlaneType()
    {
        // Level 27 with "UcakF16" must load the Falcon16 object and the F16 screen textures: B
        // before power and A after Ready, which here starts no engines.
        Fly(27, "UcakF16");
        Assert.NotNull(GameObject.Find("Falcon16"));
        Assert.Equal("F16_CockpitB", Screen("EkranMateryali"));
        Ready();
        Assert.Equal("F16_CockpitA", Screen("EkranMateryali"));
    }

    [Fact]
    public void J15_EnginesStartWithFuelAndPowerAndStop()
    {
        Fly();
        Do("pinch 40");
        Do("tap APU");
        // After Fly, power is on but the tanks are empty, so this first tap must leave the left
        // engine off. Putting 100 into Ucak.SolBenzin then lets it start.
        Do("tap SolMotor3d");
        Assert.False(Ucak.SolMotor);
        Ucak.SolBenzin = 100;
        Do("tap SolMotor3d");
        Do("tap SagMotor3d");
        Assert.True(Ucak.SolMotor && Ucak.SagMotor);
        Assert.True(Logged("sound LeftEngineStart") && Logged("sound RightEngineStart") && Logged("sound MotorSesi (loop)"));
        // The fan angle is read before and after one second of play, so the check only requires
        // that SolFan turned.
        float fan = GameObject.Find("SolFan").transform.localEulerAngles.z;
        Do("wait 1");
        Assert.NotEqual(fan, GameObject.Find("SolFan").transform.localEulerAngles.z);
        Assert.True(Of<AudioSource>("SolPervane").isPlaying);
        Do("tap SolMotor3d");
        Assert.False(Ucak.SolMotor);
        Assert.Equal("Left engine:\n STOPPED !", Of<TextMesh>("InfoYazi").text);
        // The stop text appears at once, but the SolPervane audio is checked only after a
        // 0.1-second wait.
        Do("wait 0.1");
        Assert.False(Of<AudioSource>("SolPervane").isPlaying);
    }

    [Fact]
    public void J16_ThrustTableButtonsAndLever()
    {
        Fly();
        Ready("SolMotor3d", "SagMotor3d");
        Do("click WALK");
        // With both engines running, WALK, RUN and FLY give thrust values of 3000, 10000 and
        // 30000.
        Assert.Equal(3000, Ucak.ItisHizi);
        Do("click RUN");
        Assert.Equal(10000, Ucak.ItisHizi);
        Do("click FLY");
        Assert.Equal(30000, Ucak.ItisHizi);
        Assert.Equal(("fly_t", "BOS_PNG"), (Gui("FLY").texture.name, Gui("IDLE").texture.name));
        // The GazKolu lever angle follows the button pressed: 67 degrees about x for FLY here, and
        // 16 for WALK in the next test.
        Assert.Equal(67, GameObject.Find("GazKolu").transform.localEulerAngles.x, 1);
        Do("tap SagMotor3d");
        Do("click FLY");
        // After the right engine stops, FLY gives 12500 instead of 30000.
        Assert.Equal(12500, Ucak.ItisHizi);
        // The plane is moved 50 up, and one short wait runs before WALK and IDLE, so they are
        // pressed at that height. They then give 3500 and 1000.
        Do("move B787 0 50 0");
        Do("wait 0.1");
        Do("click WALK");
        Assert.Equal(3500, Ucak.ItisHizi);
        Do("click IDLE");
        Assert.Equal(1000, Ucak.ItisHizi);
    }

    [Fact]
    public void J16_IdleRefusedAfterTakeOffAndRunFlyFallBackOnTheLandingRunway()
    {
        Fly();
        Ready("SolMotor3d", "SagMotor3d");
        Do("click FLY");
        // Ucak.DogruPistmi is set directly instead of being reached in flight. With it true, IDLE
        // first shows its pressed texture, but within one second Ucak.MotorHizi and the textures
        // are back to FLY.
        Ucak.DogruPistmi = true;
        Do("click IDLE");
        Assert.Equal("idle_t", Gui("IDLE").texture.name);
        Do("wait 1");
        Assert.Equal(("FLY", "fly_t", "BOS_PNG"), (Ucak.MotorHizi, Gui("FLY").texture.name, Gui("IDLE").texture.name));
        // With PistYakalayici.BirkerelikInis true, a RUN press ends at WALK with 3000 thrust, the
        // walk texture and the lever at 16 degrees.
        PistYakalayici.BirkerelikInis = true;
        Do("click RUN");
        Do("wait 1");
        Assert.Equal(("WALK", 3000f, "walk_t"), (Ucak.MotorHizi, Ucak.ItisHizi, Gui("WALK").texture.name));
        Assert.Equal(16, GameObject.Find("GazKolu").transform.localEulerAngles.x, 1);
    }

    [Fact]
    public void J16_RefusedWithoutARunningEngine()
    {
        Fly();
        // Ready with no engine names only turns on the power, so FLY must leave Ucak.MotorHizi at
        // IDLE and thrust at 0.
        Ready();
        Do("click FLY");
        Assert.Equal(("IDLE", 0f), (Ucak.MotorHizi, Ucak.ItisHizi));
    }

    [Fact]
    public void J23_FootBrakeSlowsAndParkingBrakeHolds()
    {
        Fly();
        Ready("SolMotor3d", "SagMotor3d");
        Do("click RUN");
        Do("wait 8");
        // Fly set the heading to 0, so velocity.z is the speed along the runway.
        Assert.True(Body.velocity.z > 4);
        // Holding Frenler must bring velocity.z under 1 within half a second and show the BnFrenB
        // texture. After release, speed builds again and Ucak.Frenler clears.
        Do("press Frenler");
        Do("wait 0.5");
        Assert.True(Body.velocity.z < 1 && Logged("sound FrenSesi"));
        Assert.Equal("BnFrenB", Gui("Frenler").texture.name);
        Do("release Frenler");
        Do("wait 2");
        Assert.True(Body.velocity.z > 1 && !Ucak.Frenler);
        // The park-brake tap sets Ucak.ElFreni, and within one second Ucak.Frenler is on and the
        // plane is held. A second tap clears both.
        Do("tap Elfreni3d");
        Assert.True(Ucak.ElFreni && Logged("sound ParkFreniLocked"));
        Do("wait 1");
        Assert.True(Ucak.Frenler && Body.velocity.z < 1);
        Do("tap Elfreni3d");
        Assert.False(Ucak.ElFreni || Ucak.Frenler);
        Assert.True(Logged("sound ParkFreniUnLocked"));
    }

    [Fact]
    public void J23_BrakeFailureAndTyreFire()
    {
        Fly();
        // With Ucak.SorunNumarasi set to 16, pressing Frenler must leave Ucak.Frenler false and
        // show the tyre-brake text.
        Ucak.SorunNumarasi = 16;
        Do("press Frenler");
        Assert.False(Ucak.Frenler);
        Assert.Equal("Crap!!!,\nTire brakes are not working", Of<TextMesh>("BilgiYazisi").text);
        Do("release Frenler");
        Ucak.SorunNumarasi = 0;
        // With no failure set and velocity 125 along z, 0.04 seconds of braking must start both
        // wheel fire emitters, and Ucak.SolBenzin must read 200.
        Body.velocity = new Vector3(0, 0, 125);
        Do("press Frenler");
        Do("wait 0.04");
        Assert.True(Of<ParticleEmitter>("SolTekerAtesi").emit && Of<ParticleEmitter>("SagTekerAtesi").emit);
        Assert.Equal(200, Ucak.SolBenzin);
    }

    [Fact]
    public void J29_PinchOpensTheTouchLockAndSwipeLooksAround()
    {
        Fly();
        Do("swipe 300 0");
        Do("swipe 300 0");
        // Two 300-pixel swipes leave the cockpit at 60 degrees, and one swipe back leaves it at
        // 20.
        Assert.Equal(60, Flight.Cockpit.transform.localEulerAngles.y, 1);
        Do("swipe -300 0");
        Assert.Equal(20, Flight.Cockpit.transform.localEulerAngles.y, 1);
        // The first pinch 20 sets KameraKontrol.DokunmaKilidi, and the second clears it with the
        // field of view at 40. While the lock is clear, a swipe leaves the angle at 20. A pinch of
        // -100 widens the view to 65 and sets the lock again.
        Do("pinch 20");
        Assert.True(KameraKontrol.DokunmaKilidi);
        Do("pinch 20");
        Assert.False(KameraKontrol.DokunmaKilidi);
        Assert.Equal(40, Flight.Cockpit.fieldOfView, 1);
        Do("swipe 300 0");
        Assert.Equal(20, Flight.Cockpit.transform.localEulerAngles.y, 1);
        Do("pinch -100");
        Assert.Equal(65, Flight.Cockpit.fieldOfView, 1);
        Assert.True(KameraKontrol.DokunmaKilidi);
    }

    [Fact]
    public void J12_MissionCompleteOkMarksTheCountry()
    {
        // Level 16 with "UcakMD11" loads the MD11 object. The OK button is enabled directly, and
        // clicking it must store 1 under Cmp_Spain and load level 0.
        Fly(16, "UcakMD11");
        Assert.NotNull(GameObject.Find("MD11"));
        Gui("MissionCompleteOK").enabled = true;
        Do("click MissionCompleteOK");
        Assert.Equal(1, PlayerPrefs.GetInt("Cmp_Spain", 0));
        Assert.True(Logged("loaded level 0"));
    }
}
