/*
 * Drives the cockpit controls through the text commands of the FlightGame base class and checks
 * the outcome in the game's static fields (Ucak, Isiklar, AnaMenu), in the scene's lights, poses
 * and texts, and in the logged sounds and animations. Each test calls Fly first, then usually
 * Ready and a series of Do commands. Several tests set static fields directly to force a failure
 * number, fuel level, height or speed before acting. Messages in InfoYazi are checked both when
 * they appear and when they clear after a timed wait.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CockpitTests : FlightGame
{
    static GameObject O(string name) => GameObject.Find(name);
    /// <summary>
    /// Text of the InfoYazi TextMesh, where most controls show their message.
    /// </summary>
    static string Info => O("InfoYazi").GetComponent<TextMesh>().text;
    /// <summary>
    /// True only when every named object has an enabled Light.
    /// </summary>
    static bool Lit(params string[] lights) => lights.All(l => O(l).GetComponent<Light>().enabled);
    static Vector3 Pose(string name) => O(name).transform.localEulerAngles;
    /// <summary>
    /// Counts the occurrences of 'log: ' plus the text in every reply by splitting and subtracting
    /// one, so a reply 'log: A\nlog: A' counts 2. The match is by substring: 'sound X' also counts
    /// 'sound XY'.
    /// </summary>
    int Times(string text) => Output.Sum(o => o.Split("log: " + text).Length - 1);

    /// <summary>Power on, the left engine running, the plane moved to height y (falling, no lift) for one frame.</summary>
    void Aloft(float y, float z = 0)
    {
        Ucak.DogruPistmi = true;
        Do($"move B787 0 {y} {z}");
        // move runs no frame, so this wait is what lets the game see the new height.
        Do("wait 0.04");
    }

    [Fact]
    public void J17_LightSwitchesNeedAnEngineAndTurnTheirLightsOnAndOff()
    {
        Fly();
        Ready();
        // Before any engine is tapped, the switch leaves the landing light off.
        Do("tap LandingLight3d");
        Assert.False(Ucak.IsikLanding);
        Do("tap SolMotor3d");
        Do("tap LandingLight3d");
        Assert.True(Ucak.IsikLanding && Lit("LandingIsik") && Logged("sound DugmeSesiNormal"));
        // The third argument compares after rounding both values to one decimal place.
        Assert.Equal(28, Pose("BnLanding3d").x, 1);
        Assert.Equal("Landing lights:\nON", Info);
        Do("wait 3");
        Assert.Equal("", Info);
        string[] taps = { "LandingLight3d", "TailLight3d", "WingsLight3d", "CockpitLight3d", "CabinLight3d" };
        // Landing is already on, so only the other four are tapped to turn them on.
        foreach (string t in taps.Skip(1)) Do("tap " + t);
        Assert.True(Ucak.IsikTail && Ucak.IsikWings && Ucak.IsikCockpit && Ucak.IsikCabin);
        Assert.True(Lit("TailLIsik", "TailRIsik", "WingLIsik", "WingRIsik", "CockpitIsik"));
        Assert.Equal("Cabin Lights\nON", Info);
        // The language is switched before the last round of taps, so the final message is checked
        // in Turkce.
        AnaMenu.WLanguage = "Turkce";
        foreach (string t in taps) Do("tap " + t);
        Assert.False(Ucak.IsikLanding || Ucak.IsikTail || Ucak.IsikWings || Ucak.IsikCockpit || Ucak.IsikCabin);
        Assert.False(Lit("LandingIsik") || Lit("TailLIsik") || Lit("WingRIsik") || Lit("CockpitIsik"));
        // When turned off, the landing switch pose moves from 28 to 315.5 on the x axis.
        Assert.Equal(315.5, Pose("BnLanding3d").x, 1);
        Assert.Equal("Kabin Isiklari\nKAPALI", Info);
    }

    [Fact]
    public void J17_BeaconFlashesItsPatternAndGoesDarkWhenOff()
    {
        Fly();
        Ready("SolMotor3d");
        Do("tap BeaconLight3d");
        Assert.True(Ucak.IsikBeacon);
        Assert.Equal("Navigation and Beacon Lights\nON", Info);
        string seen = "";
        // Takes 106 samples 0.02 seconds apart: B when both beacon lights are lit, N when both nav
        // lights are, otherwise a dot. The expected string totals 13 + 6 × 15 + 1 + 2 = 106, so
        // each full lit or dark phase lasts 15 samples, about 0.3 seconds.
        for (int i = 0; i < 106; i++)
        {
            Do("wait 0.02");
            seen += Lit("BeaconLightUst", "BeaconLightAlt") ? "B" : Lit("NavLightSol", "NavLightSag") ? "N" : ".";
        }
        string Run(char c, int n) => new string(c, n);
        Assert.Equal(Run('B', 13) + Run('.', 15) + Run('B', 15) + Run('.', 15) + Run('N', 15) + Run('.', 15) + Run('N', 15) + "." + "BB", seen);
        Do("tap BeaconLight3d");
        // After the switch-off, the upper beacon is still lit at 3.5 seconds, and every beacon and
        // nav light is dark 0.6 seconds later.
        Do("wait 3.5");
        Assert.True(Lit("BeaconLightUst"));
        Do("wait 0.6");
        Assert.False(Lit("BeaconLightUst") || Lit("BeaconLightAlt") || Lit("NavLightSol") || Lit("NavLightSag"));
    }

    [Fact]
    public void J18_HydraulicsDoorLockAndBothFireValvesOnTheGround()
    {
        Fly();
        Ready("SolMotor3d");
        Do("tap HydRudder3d");
        Assert.True(Isiklar.RudderValve && Logged("sound RotaHidroligi"));
        Assert.Equal("Rudder Hyudaulics Systems\nON", Info);
        Do("tap HydElevator3d");
        Assert.True(Isiklar.ElevatorValve && Logged("sound IrtifaHidroligi"));
        Assert.Equal(28, Pose("BnElevator3d").x, 1);
        Do("tap CockpitDoorLock3d");
        Assert.True(Isiklar.CockpitDoor);
        Assert.Equal(316, Pose("BnCockpitDoor3d").y, 1);
        Assert.Equal("Cockpit Door\nLOCKED", Info);
        Do("tap HydRudder3d");
        Assert.False(Isiklar.RudderValve);
        Assert.Equal("Rudder Hyudaulics Systems\nOFF", Info);
        // One fire valve alone sounds no alarm; the second sets both flags and logs the alarm
        // sound.
        Do("tap FireAlarm3d1");
        Assert.False(Logged("sound YanginAlarmiSesi"));
        Do("tap FireAlarm3d2");
        Assert.True(Isiklar.FireAlarm1 && Isiklar.FireAlarm2 && Logged("sound YanginAlarmiSesi"));
        Assert.Equal("Fire Alarm Activated\nFLIGHT CANCELLED !!!", Info);
    }

    [Fact]
    public void J18_FireValvesInTheAirRaiseNoAlarm()
    {
        Fly();
        Ready("SolMotor3d");
        // The same two taps at height 500 set both valve flags but log no alarm sound.
        Aloft(500);
        Do("tap FireAlarm3d1");
        Do("tap FireAlarm3d2");
        Assert.True(Isiklar.FireAlarm1 && Isiklar.FireAlarm2);
        Assert.False(Logged("sound YanginAlarmiSesi"));
    }

    [Fact]
    public void J19_GearButtonAndLeverRaiseAndLowerTheGearInTheAir()
    {
        Fly();
        Ready("SolMotor3d");
        // Set before the gear moves. The test then expects InisTakimiDipKamera enabled while the
        // gear moves and disabled 4 seconds later.
        AnaMenu.ShowCamera = "Evet";
        Aloft(300);
        // The GUI button raises the gear: state Up, button texture LG_B, and the left and nose
        // animations at speed 1.
        Do("click InisTakimlari");
        Assert.Equal(("Up", "LG_B"), (Ucak.InisTakimlari, Gui("InisTakimlari").texture.name));
        Assert.True(Logged("animation SolInisTakimi: InisAnimasyonuL (speed 1)") && Logged("animation OnInisTakimi: InisOnAnimasyonuO (speed 1)"));
        Assert.True(Logged("sound LandingGear") && O("InisTakimiDipKamera").camera.enabled);
        Assert.Equal("Landing gear is CLOSED", Info);
        Assert.Equal(65.1, Pose("InisKolu").x, 1);
        Do("wait 4");
        Assert.False(O("InisTakimiDipKamera").camera.enabled);
        Assert.Equal("", Info);
        // The lever lowers the gear again. The animations run at speed -1, and the left gear's
        // normalized time is set to exactly 0.9.
        Do("tap InisKolu");
        Assert.Equal(("Down", "LG_A"), (Ucak.InisTakimlari, Gui("InisTakimlari").texture.name));
        Assert.True(Logged("animation SagInisTakimi: InisAnimasyonuR (speed -1)") && Logged("animation OnInisTakimi: InisOnAnimasyonuO (speed -1)"));
        Assert.Equal(0.9f, O("SolInisTakimi").animation["InisAnimasyonuL"].normalizedTime);
        Assert.True(O("InisTakimiDipKamera").camera.enabled);
    }

    [Fact]
    public void J19_GearMovesOnlyInTheAirWithAnEngineRunning()
    {
        Fly();
        Ready("SolMotor3d");
        // On the ground, neither the GUI button nor the lever moves the gear.
        Do("click InisTakimlari");
        Do("tap InisKolu");
        Assert.Equal("Down", Ucak.InisTakimlari);
        // SolMotor3d is tapped again before going aloft. The gear still stays Down, and no gear
        // sound is logged at any point.
        Do("tap SolMotor3d");
        Aloft(300);
        Do("click InisTakimlari");
        Do("tap InisKolu");
        Assert.Equal("Down", Ucak.InisTakimlari);
        Assert.False(Logged("sound LandingGear"));
    }

    [Fact]
    public void J19_NoseGearFailureLeavesTheNoseGearUp()
    {
        Fly();
        Ready("SolMotor3d");
        // Failure 18 is forced, with SorunOlsunmu set, before the plane leaves the ground.
        Ucak.SorunOlsunmu = true;
        Ucak.SorunNumarasi = 18;
        Aloft(300);
        Do("click InisTakimlari");
        Assert.True(Logged("animation OnInisTakimi: InisOnAnimasyonuO (speed 1)"));
        // Lowering plays the left gear at speed -1 but never the nose gear, whose normalized time
        // stays 0.
        Do("click InisTakimlari");
        Assert.Equal("Down", Ucak.InisTakimlari);
        Assert.True(Logged("animation SolInisTakimi: InisAnimasyonuL (speed -1)"));
        Assert.False(Logged("animation OnInisTakimi: InisOnAnimasyonuO (speed -1)"));
        Assert.Equal(0f, O("OnInisTakimi").animation["InisOnAnimasyonuO"].normalizedTime);
    }

    [Fact]
    public void J20_FlapsOpenAndCloseWithPowerAndFuel()
    {
        Fly();
        // This test does not call Ready. It starts with a pinch and the APU tap, and the first
        // Flaps3d tap does nothing until SolBenzin is set.
        Do("pinch 40");
        Do("tap APU");
        Do("tap Flaps3d");
        Assert.False(Ucak.FlapsDurumu);
        // With fuel at 100, the same tap opens the flaps.
        Ucak.SolBenzin = 100;
        Do("tap Flaps3d");
        Assert.True(Ucak.FlapsDurumu);
        Assert.True(Logged("animation SolFlap1: SogFlap1 (speed 1)") && Logged("sound FlaplerAcik"));
        Assert.Equal(315.2, Pose("FlapControl3d").x, 1);
        Assert.Equal("Flaps are Ready !", Info);
        Do("wait 2");
        Assert.Equal("", Info);
        Do("click FlapMerdane");
        Assert.False(Ucak.FlapsDurumu);
        Assert.True(Logged("animation SagTup3: SagTup3 (speed -1)") && Logged("sound FlaplerKapali"));
        Assert.Equal("Flaps are closed !", Info);
    }

    [Fact]
    public void J21_AirBrakeModeSlowsThePlaneOnTheGround()
    {
        Fly();
        Ready("SolMotor3d");
        Do("tap Spoiler3d");
        Assert.Equal("brk", Ucak.SpoilerDurumu);
        Assert.True(Logged("sound SpoilerAcik"));
        Assert.Equal(270, Pose("Spoiler3d").x, 1);
        Assert.Equal("Air Brake Mode ACTIVATED", Info);
        // The plane is moved to height 0.5, well away from the origin, with a forward speed of
        // 100.
        Do("move B787 -3000 0.5 -300");
        Body.velocity = new Vector3(0, 0, 100);
        Do("wait 1");
        // In brake mode, one second takes 6 to 10 off the forward speed; in fly mode, below, it
        // takes only 1 to 3.
        Assert.InRange(Body.velocity.z, 90, 94);
        Assert.True(Logged("animation SolSpoiler8: SolSpoiler8 (speed 1)"));
        Do("click SpoilerMerdane");
        Assert.Equal("fly", Ucak.SpoilerDurumu);
        Assert.Equal("Fly Mode ACTIVATED", Info);
        Body.velocity = new Vector3(0, 0, 100);
        Do("wait 1");
        Assert.InRange(Body.velocity.z, 97, 99);
        Assert.True(Logged("animation SagSpoiler1: SagSpoiler1X (speed 1)"));
    }

    [Fact]
    public void J21_SpoilerFailureInTheAirKeepsFlyMode()
    {
        Fly();
        Ready("SolMotor3d");
        // Failure 5 is set without SorunOlsunmu, and the tap in the air leaves fly mode in place.
        Ucak.SorunNumarasi = 5;
        Aloft(300);
        Do("tap Spoiler3d");
        Assert.Equal("fly", Ucak.SpoilerDurumu);
        Assert.Equal("Spoiler is not work", Info);
    }

    [Fact]
    public void J22_CabinPressureLostAtAltitudeEndsTheGame()
    {
        Fly();
        Ready("SolMotor3d");
        // Three taps turn the pressure off, on and off again. Forty seconds on the ground with it
        // off still leave the game running.
        Do("tap ALTN3d");
        Assert.False(Ucak.KabinBasinci);
        Assert.Equal("Cabin Pressure MANUAL", Info);
        Do("tap ALTN3d");
        Assert.True(Ucak.KabinBasinci);
        Assert.Equal("Cabin Pressure AUTOMATICALLY", Info);
        Do("tap ALTN3d");
        Do("wait 40");
        Assert.True(Ucak.OyunOyna);
        Do("click FLY");
        // At height 240 and forward speed 100 with the pressure off, the Nefes sound comes between
        // 20.9 and 21.1 seconds and ends OyunOyna. The crash follows 4 seconds later, and the
        // game-over dialog appears within 6 more, with time stopped.
        Aloft(240);
        Body.velocity = Plane.transform.forward * 100;
        Do("wait 20.9");
        Assert.False(Logged("sound Nefes"));
        Do("wait 0.2");
        Assert.True(Logged("sound Nefes") && !Ucak.OyunOyna);
        Do("wait 4");
        Assert.True(Logged("sound Patlama") && O("UcakKazaAtesi").GetComponent<ParticleEmitter>().emit);
        Assert.False(Shown("DLG_GameOver"));
        Do("wait 6");
        Assert.True(Shown("DLG_GameOver") && Shown("Exit"));
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void J22_PressureFailureStartsWithThePressureLost()
    {
        Fly();
        Ucak.SorunOlsunmu = true;
        // Restarts level 11 until SorunNumarasi is 3, at most 500 times. If it never reaches 3,
        // the next assertion fails.
        for (int i = 0; i < 500 && Ucak.SorunNumarasi != 3; i++) Begin(11);
        Assert.Equal(3, Ucak.SorunNumarasi);
        Assert.False(Ucak.KabinBasinci);
        Assert.Equal(67, Pose("KabinBasibci3d").x, 1);
    }

    [Fact]
    public void J24_AutopilotRefusedNearTheStartEngagedFarAndHigh()
    {
        Fly();
        Ready("SolMotor3d");
        Do("click WALK");
        // Near the start the autopilot stays off, yet the message still reads ACTIVE and turns
        // PASSIVE after 4.5 seconds.
        Do("tap AP");
        Assert.False(Ucak.OtomatikPilot);
        Assert.Equal("Autopilot\nACTIVE", Info);
        Do("wait 4.5");
        Assert.Equal("Autopilot\nPASSIVE", Info);
        // At height 4000 and z -50000, the same tap engages the autopilot, also sets OtoPistStb,
        // and turns the OtoPistSabitleyici pose to 84.3.
        Aloft(4000, -50000);
        Do("tap AP");
        Assert.True(Ucak.OtomatikPilot && Ucak.OtoPistStb && Logged("sound AutoPilot"));
        Assert.Equal(84.3, Pose("OtoPistSabitleyici").y, 1);
        Assert.Equal("Autopilot\nACTIVE", Info);
        Do("tap AP");
        Assert.False(Ucak.OtomatikPilot);
        Assert.Equal("Autopilot\nPASSIVE", Info);
    }

    /// <summary>
    /// Each case keeps one value from the engaging pose and breaks the other: z -40000 is too near,
    /// and height 3000 is too low. The autopilot must drop out within Aloft's short wait and log
    /// OtoPilotDevreDisi.
    /// </summary>
    [Theory]
    [InlineData(4000, -40000)]
    [InlineData(3000, -50000)]
    public void J24_AutopilotDisengagesUnder45000OrUnder3500(float y, float z)
    {
        Fly();
        Ready("SolMotor3d");
        Do("click WALK");
        Aloft(4000, -50000);
        Do("tap AP");
        Assert.True(Ucak.OtomatikPilot);
        Aloft(y, z);
        Assert.False(Ucak.OtomatikPilot);
        Assert.True(Logged("sound OtoPilotDevreDisi"));
        Assert.Equal("Autopilot\nPASSIVE", Info);
    }

    [Fact]
    public void J24_TakeOffRunWithoutBothHydraulicsWarnsOnce()
    {
        Fly();
        Ready("SolMotor3d");
        Do("tap HydRudder3d");
        Do("tap HydElevator3d");
        // With both hydraulics on, a run at speed 30 raises no warning. After HydElevator3d is
        // turned off, one second of the run logs HataliKonfigrasyon exactly once across all
        // replies.
        Body.velocity = new Vector3(0, 0, 30);
        Do("wait 0.1");
        Assert.False(Logged("sound HataliKonfigrasyon"));
        Do("tap HydElevator3d");
        Do("wait 1");
        Assert.Equal(1, Times("sound HataliKonfigrasyon"));
        Assert.Equal("WARNING\nIncorrect Takeoff Configuration", Info);
    }

    [Fact]
    public void J25_StabilizerKeepsThePlaneInTheCorridorAbove50mWithHydraulics()
    {
        Fly();
        Ready("SolMotor3d");
        Do("click WALK");
        Do("tap PistSabitleyici3d");
        Assert.True(Ucak.OtoPistStb);
        Assert.Equal(84.3, Pose("OtoPistSabitleyici").y, 1);
        Assert.Equal("Automatic Runway Stabilizer\nON", Info);
        // At height 30 the stabilizer leaves x at 40. At height 1000, one second pulls x to 15.
        // With both hydraulic oil levels at 0, it leaves x at -40.
        Do("move B787 40 30 0");
        Do("wait 0.2");
        Assert.Equal(40, Plane.transform.position.x, 1);
        Do("move B787 40 1000 0");
        Do("wait 1");
        Assert.Equal(15, Plane.transform.position.x, 1);
        Ucak.SolHidrolikYagSeviyesi = Ucak.SagHidrolikYagSeviyesi = 0;
        Do("move B787 -40 1000 0");
        Do("wait 0.2");
        Assert.Equal(-40, Plane.transform.position.x, 1);
        Do("tap PistSabitleyici3d");
        Assert.False(Ucak.OtoPistStb);
        Assert.Equal("Automatic Runway Stabilizer\nOFF", Info);
    }

    [Fact]
    public void J27_MapButtonSwitchesBetweenMapAndStatusPages()
    {
        Fly();
        Ready();
        // BMode is cleared first, so the first click is known to switch to map mode.
        Ucak.BMode = false;
        GUIText Label(string name) => O(name).GetComponent<GUIText>();
        Do("click HaritaStat");
        Assert.True(Ucak.BMode);
        Assert.Equal("BnMapStatA", Gui("HaritaStat").texture.name);
        Assert.True(Shown("HaritaArkaplan") && Label("TargetAltitudeYazi").enabled && !Shown("YakitArkaplan") && !Label("RFuelYazi").enabled);
        Assert.Equal("Map Mode", Label("HaritaBilgiYazisi").text);
        Do("wait 3");
        Assert.Equal("", Label("HaritaBilgiYazisi").text);
        Do("click HaritaStat");
        Assert.False(Ucak.BMode);
        Assert.Equal("BnMapStatB", Gui("HaritaStat").texture.name);
        Assert.True(Shown("YakitArkaplan") && Label("LStatYazi").enabled && !Shown("HaritaArkaplan") && !Label("TakeOffYazi").enabled);
        Assert.Equal("Status Mode", Label("HaritaBilgiYazisi").text);
    }

    [Fact]
    public void J28_RecorderStartsThenStopsAndSharesAfterThreeSeconds()
    {
        // VideoKaydet is Hayir at the start, so recording begins only with the FDR3d tap.
        AnaMenu.VideoKaydet = "Hayir";
        Fly();
        Do("pinch 40");
        Do("tap FDR3d");
        Assert.True(VideoRecorderPlugin.isRecording && Logged("VideoRecorder: recording started") && Logged("sound Biiip"));
        Assert.Equal(100, Pose("FDR_Buton").z, 1);
        // A second tap before three seconds have passed leaves recording on. After the wait, a tap
        // stops the recording and shares it.
        Do("tap FDR3d");
        Assert.True(VideoRecorderPlugin.isRecording);
        Do("wait 3");
        Do("tap FDR3d");
        Assert.False(VideoRecorderPlugin.isRecording);
        Assert.True(Logged("VideoRecorder: recording stopped") && Logged("VideoRecorder: sharing the recording"));
        // With VideoKaydet set to Evet, restarting level 11 starts recording on load and puts the
        // plug-in on OtoPistSabitleyici. isRecording is static in the plug-in, so its value
        // outlives the restart.
        AnaMenu.VideoKaydet = "Evet";
        Begin(11);
        Assert.True(VideoRecorderPlugin.isRecording && O("OtoPistSabitleyici").GetComponent<VideoRecorderPlugin>() != null);
    }

    [Fact]
    public void J38_CompassTrimWheelRunwayRumbleAndRotationCopy()
    {
        Fly();
        // TaksiRotY is set before restarting level 11, and the heading gauge is expected at 90.
        Ucak.TaksiRotY = 90;
        Begin(11);
        Do("wait 0.02");
        Assert.Equal(90, Pose("GY_Derece").z, 1);
        // The expected compass angle is PusulaYonu plus 90, wrapped to 0..360: a PusulaYonu of 300
        // gives 750 % 360 = 30.
        Assert.Equal((450 + O("Pusula").GetComponent<Pusula>().PusulaYonu) % 360, Pose("Pusula").z, 1);
        TrimSabitleyici trim = O("TrimSabitleyici").GetComponent<TrimSabitleyici>();
        // Tilting drives the trim counter to between -11 and -10 in 0.2 seconds, with the looping
        // trim sound. Levelling returns it to 0 and stops the sound.
        Do("tilt 0 0.5");
        Do("wait 0.2");
        Assert.InRange(trim.TrimSayaci, -11, -10);
        Assert.True(Logged("sound TrimSesi (loop)"));
        Do("tilt 0 0");
        Do("wait 0.3");
        Assert.Equal(0, trim.TrimSayaci);
        Assert.False(trim.audio.isPlaying);
        float Wheel() => O("SolInisTakimi").transform.localPosition.y;
        Do("wait 0.02");
        // The left gear rests at local y -1. With a sideways speed of 30, each 0.02-second wait
        // moves it by 0.0005, compared to five decimals.
        Assert.Equal(-1, Wheel());
        Body.velocity = new Vector3(30, 0, 0);
        Do("wait 0.02");
        float a = Wheel();
        Do("wait 0.02");
        Assert.Equal(0.0005f, Mathf.Abs(a - Wheel()), 5);
        Do("move B787 0 500 0");
        Do("tilt 0.5 0");
        Do("wait 1");
        // After one second of tilt (0.5, 0) at height 500, UfukGostergesi's z angle must match the
        // plane's and must not be zero.
        Assert.Equal(Plane.transform.eulerAngles.z, O("UfukGostergesi").transform.eulerAngles.z, 1);
        Assert.NotEqual(0, O("UfukGostergesi").transform.eulerAngles.z, 1);
    }
}
