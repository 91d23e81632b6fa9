/*
 * End-to-end tests for the helicopter level, level 34, drive the scene only through the text
 * commands of the Game base class and then read scene objects and static state. The static helpers
 * look objects up by name on every call, so each read reflects the current frame rather than a
 * stored reference. Engines brings the cockpit to a running state in the order these tests rely
 * on: the pinch first, which releases the touch lock, then APU power, then the main rotor and
 * optionally the anti-torque motor. Simulated time moves only through "wait" commands, so every
 * timing assertion depends on the waits before it.
 */
using UnityEngine;
using Xunit;

public class HelicopterTests : Game
{
    /// <summary>
    /// Resolved by name on each access, so a destroyed or renamed helicopter makes every helper
    /// below throw rather than return stale data.
    /// </summary>
    static Transform Heli => GameObject.Find("Helikopter").transform;
    static float Y => Heli.position.y;
    static Light Lamp(string name) => GameObject.Find(name).GetComponent<Light>();
    static string Text(string name) => GameObject.Find(name).GetComponent<TextMesh>().text;

    /// <summary>
    /// antiTorque false leaves the tail motor off, which the yaw test needs. The language is set
    /// before Begin so that the cockpit texts asserted later come out in English.
    /// </summary>
    void Engines(bool antiTorque = true)
    {
        AnaMenu.WLanguage = "English";
        Begin(34);
        Do("pinch 100");
        Do("tap APU");
        Do("tap AnaMotor");
        if (antiTorque) Do("tap TorkMotoru");
    }

    [Fact]
    public void J39_PowerEnginesAndLightsFromTheCockpit()
    {
        AnaMenu.WLanguage = "English";
        Begin(34);
        // A tap before the pinch must change nothing: power stays off until the touch lock is
        // released.
        Do("tap APU");
        Assert.False(HelikopterSistem.PowerStatus);
        Do("pinch 100");
        Assert.False(KameraKontrol.DokunmaKilidi);
        string shown = Do("tap APU");
        Assert.True(HelikopterSistem.PowerStatus);
        Assert.Equal("HelikopterKokpit_A", Build.Mat("Helikopter_EkranMateryali").mainTexture.name);
        Assert.Contains("log: sound Biiip", shown);
        Assert.Contains("+ TextMesh TX_STT_MainEngine: OFF", shown);
        Assert.Contains("+ TextMesh TX_CollectedWaypoint: 0/10", shown);

        shown = Do("tap AnaMotor");
        Assert.Contains("+ TextMesh InfoYazi: Main Propeller:\nActivated", shown);
        Assert.True(GameObject.Find("SolDuman").GetComponent<ParticleSystem>().enableEmission);
        // Two seconds lets the rotor torque ramp into the 9 to 12 band, and the engine audio pitch
        // and volume must rise with it.
        Do("wait 2");
        Assert.InRange(HelikopterSistem.TorqueSpeed, 9, 12);
        Assert.True(Heli.gameObject.audio.pitch > 0.43f && Heli.gameObject.audio.volume > 0.15f);
        Assert.Contains("+ TextMesh TX_STT_AntiTorque: ON", Do("tap TorkMotoru"));

        Assert.Contains("+ TextMesh InfoYazi: Landing Light:\nON", Do("tap LandingLight3d"));
        Assert.Contains("+ Light CockpitIsik", Do("tap CockpitLight3d"));
        Assert.True(Lamp("LandingIsik").enabled);
        // Navigation and beacon lights alternate. One lamp of each pair is lit right away, and
        // after 1.3 seconds the lit lamps have swapped.
        Assert.Contains("Navigation Lights:\nON", Do("tap NavBeaLight3d"));
        Assert.True(Lamp("BeaconLightUst").enabled && !Lamp("NavLightSol").enabled);
        Do("wait 1.3");
        Assert.True(Lamp("NavLightSag").enabled && !Lamp("BeaconLightAlt").enabled);
    }

    [Fact]
    public void J40_FlightInBothModesAndSpeedLevels()
    {
        Engines();
        // Full collective for 28 seconds must still leave the helicopter on the ground. The
        // assertion message gives the rotor threshold of 145.
        Do("tilt 0 -0.8");
        Do("wait 28");
        Assert.True(Y < 0.1f, "no lift before the rotor is above 145");
        // Three seconds later lift has started, and the helicopter climbs between 0.8 and 1.2
        // metres in one second.
        Do("wait 3");
        float y = Y;
        Do("wait 1");
        Assert.InRange(Y - y, 0.8f, 1.2f);
        // The Max speed level places the cursor at a fixed height and raises the climb rate to
        // about 4 metres per second.
        Assert.Contains("log: sound BipSesi", Do("click Max"));
        Assert.Equal(0.2793334f, GameObject.Find("SpeedCursor").transform.position.y);
        y = Y;
        Do("wait 1");
        Assert.InRange(Y - y, 3.5f, 4.5f);
        // The altitude text is the rounded world height plus " mt". For example, Y = 12.6 shows
        // "13 mt".
        Assert.Equal(Mathf.Round(Y) + " mt", Text("TX_Altitude3dText"));
        // Camera shake must change the camera pitch within a single 0.02 s frame.
        float shake = GameObject.Find("HelikopterKamera").transform.eulerAngles.x;
        Do("wait 0.02");
        Assert.NotEqual(shake, GameObject.Find("HelikopterKamera").transform.eulerAngles.x);

        // A tilt of -0.6 is close to a hover: the height changes by no more than -0.3 to +0.1 in
        // one second.
        Do("tilt 0 -0.6");
        y = Y;
        Do("wait 1");
        Assert.InRange(Y - y, -0.3f, 0.1f);

        // In control mode 1 the tilt moves the helicopter forward along z. That is 20 to 26 metres
        // per second at Max, and 2.5 to 4 at Low, while a sideways tilt moves it along x.
        Assert.Contains("log: sound VitesSesi", Do("click KontrolModu1"));
        Assert.Equal(1, HelikopterSistem.KontrolModum);
        Do("tilt 0 -0.2");
        Do("wait 1");
        float z = Heli.position.z;
        Do("wait 1");
        Assert.InRange(Heli.position.z - z, 20, 26);
        Do("click Low");
        z = Heli.position.z;
        Do("wait 1");
        Assert.InRange(Heli.position.z - z, 2.5f, 4);
        Do("tilt 0.5 -0.2");
        Do("wait 1");
        Assert.InRange(Heli.position.x, 4, 6);

        // In mode 0 a sideways tilt yaws the helicopter instead. One second gives about 10
        // degrees, and the heading indicator's z rotation must follow the yaw to within half a
        // degree.
        Do("click KontrolModu0");
        Do("tilt 0.5 -0.6");
        Do("wait 1");
        Assert.InRange(Heli.eulerAngles.y, 9, 11);
        Assert.InRange(GameObject.Find("GY_Derece").transform.localEulerAngles.z - Heli.localEulerAngles.y, -0.5f, 0);
    }

    [Fact]
    public void YawsWithoutAntiTorqueAndNeverClimbsAbove500()
    {
        // Without the anti-torque motor, after 36 seconds the body yaws 10 degrees every 0.1 s.
        // The modulo handles the wrap from 355 to 5. Tapping the tail motor stops the rotation.
        Engines(antiTorque: false);
        Do("tilt 0 -0.8");
        Do("wait 36");
        float yaw = Heli.eulerAngles.y;
        Do("wait 0.1");
        Assert.Equal((yaw + 10) % 360, Heli.eulerAngles.y, 1);
        Do("tap TorkMotoru");
        yaw = Heli.eulerAngles.y;
        Do("wait 0.1");
        Assert.Equal(yaw, Heli.eulerAngles.y, 2);

        // Starting at 490 and climbing at Max for 3 seconds would pass 500, but the height is held
        // at exactly 500 and the readout shows "500 mt".
        Do("move Helikopter 0 490 0");
        Do("click Max");
        Do("wait 3");
        Assert.Equal(500, Y);
        Assert.Equal("500 mt", Text("TX_Altitude3dText"));
    }

    [Fact]
    public void J41_TenWaypointsThenThePadCompletesTheMission()
    {
        // Thirty seconds of spin-up, a climb at Max, then forward flight at Mid in mode 1 for 48
        // seconds must collect all ten waypoints.
        Engines();
        Do("wait 30");
        Do("click Max");
        Do("tilt 0 -0.8");
        Do("wait 3");
        Do("click Mid");
        Do("click KontrolModu1");
        Do("tilt 0 -0.2");
        Do("wait 48");
        Assert.Equal(10, HelikopterSistem.CollectedWaypoints);
        // This counts the CheckPoint sounds in all output. Splitting on the marker gives one more
        // piece than there are matches, so ten sounds give eleven pieces.
        Assert.Equal(10, string.Concat(Output).Split("log: sound CheckPoint").Length - 1);
        Assert.Null(GameObject.Find("WayPoint10"));
        // Collecting the last waypoint alone does not finish the mission; the dialog appears only
        // after the landing.
        Assert.False(Shown("MissionCompleteDlg"));
        Do("tilt 0 -0.6");
        Do("wait 14");
        Assert.True(Y < 0.5f);
        Assert.True(Shown("MissionCompleteDlg") && Shown("MissionCompleteOK"));
        Assert.Equal("10/10", GameObject.Find("MissionScore").GetComponent<GUIText>().text);
        // A timeScale of 0 pauses the game behind the dialog. OK stops and shares the recording
        // and then loads level 0.
        Assert.Equal(0, Time.timeScale);
        Do("click MissionCompleteOK");
        Assert.True(Logged("VideoRecorder: recording stopped") && Logged("VideoRecorder: sharing the recording") && Logged("loaded level 0"));
    }

    [Fact]
    public void LandingWithFewerWaypointsIsGameOver()
    {
        // With no waypoints collected and the engines off, the helicopter is placed on the pad.
        // Game over must appear between 1.9 and 2.1 seconds, and the mission dialog must not
        // appear.
        Begin(34);
        Do("move Helikopter 0 0 340");
        Do("wait 1.9");
        Assert.False(Shown("DLG_GameOver"));
        Do("wait 0.2");
        Assert.True(Shown("DLG_GameOver") && Shown("Exit"));
        Assert.False(Shown("MissionCompleteDlg"));
        Assert.Equal(0, Time.timeScale);
        Do("click Exit");
        Assert.True(Logged("loaded level 0"));
    }
}
