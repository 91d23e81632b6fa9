/*
 * Drives the forklift levels and their menu through Game's Do commands, checking transforms,
 * rigidbodies, GUI textures, Time.timeScale and the log. Drive turns one control into a timed
 * hold: press, wait, release. Tests that start at level 3 depend on the pedal and lift timings for
 * the positions, counts and dialogs they assert. Several tests end on a dialog button and check
 * that the recording is stopped or shared and that level 0 is loaded.
 */
using UnityEngine;
using Xunit;

public class GroundTests : Game
{
    static Transform T(string name) => GameObject.Find(name).transform;
    static Rigidbody Forklift => GameObject.Find("Forklift").rigidbody;

    /// <summary>
    /// Press, wait and release are kept together, so every hold ends released and later waits run
    /// with no input held.
    /// </summary>
    void Drive(string pedal, float seconds)
    {
        Do($"press {pedal}");
        Do($"wait {seconds}");
        Do($"release {pedal}");
    }

    [Fact]
    public void J42_GroundMenuLoadsTheForkliftLevelsAfterTheLoadingImage()
    {
        AtMainMenu();
        // Right after Seviye1 is clicked, LoadingResmi shows while level 23 is still loaded. Level
        // 3 loads only after a one-second wait. "level 23" reloads the menu before each later
        // click: Seviye2 leads to 35 and Kapat to 0.
        Do("click LoaderOyunu");
        Do("click Seviye1");
        Assert.True(Shown("LoadingResmi"));
        Assert.Equal(23, Engine.LoadedLevel);
        Do("wait 1");
        Assert.Equal(3, Engine.LoadedLevel);
        Do("level 23");
        Do("click Seviye2");
        Do("wait 1");
        Assert.Equal(35, Engine.LoadedLevel);
        Do("level 23");
        Do("click Kapat");
        Assert.Equal(0, Engine.LoadedLevel);
    }

    [Fact]
    public void J43_PedalsGearAndTiltDriveTheForklift()
    {
        Begin(3);
        Assert.True(Logged("VideoRecorder: recording started"));
        // A -0.5 tilt while GazPedali is held for one second must move the forklift past 0.5 in z,
        // turn its heading into 270 to 355, and raise the audio pitch to at least 1.05.
        Do("tilt -0.5 0");
        Drive("GazPedali", 1);
        Assert.True(T("Forklift").position.z > 0.5f);
        Assert.InRange(T("Forklift").eulerAngles.y, 270, 355);
        Assert.InRange(Forklift.audio.pitch, 1.05f, 2);
        // FrontLeftTeker must sit at FrontLeftWheel's x and z to 3 decimals, at a height of 0.3.
        Vector3 wheel = T("FrontLeftWheel").position, teker = T("FrontLeftTeker").position;
        Assert.Equal(0.3f, teker.y, 3);
        Assert.Equal(wheel.x, teker.x, 3);
        Assert.Equal(wheel.z, teker.z, 3);

        // One second of braking plus half a second more must bring PlayerCar_Script.ArabaGazYonu
        // to 0, speed to 0 and pitch back to 1.
        Drive("FrenPedali", 1);
        Do("wait 0.5");
        Assert.Equal(0, PlayerCar_Script.ArabaGazYonu);
        Assert.Equal(0, Forklift.velocity.magnitude, 3);
        Assert.Equal(1, Forklift.audio.pitch, 3);

        Do("tilt 0 0");
        // After VitesKutusu shows BnVitesN, the same pedal drives backwards. This shows as a
        // negative dot product of velocity with the forward direction and a negative wheel rpm.
        Do("click VitesKutusu");
        Assert.Equal("BnVitesN", Gui("VitesKutusu").texture.name);
        Drive("GazPedali", 0.5f);
        Assert.True(Vector3.Dot(Forklift.velocity, T("Forklift").forward) < -0.5f);
        Assert.True(GameObject.Find("FrontLeftWheel").GetComponent<WheelCollider>().rpm < 0);
    }

    [Fact]
    public void J44_ForkMovesOnlyWhileHeldAndWithinItsLimits()
    {
        Begin(3);
        // A 0.1-second hold raises ForkliftObjesi to 0.1 to 0.12, and it stays there after
        // release. A two-second hold stops at 0.34 to 0.351, and two seconds down stops at 0.045
        // to 0.0555.
        Drive("Yukari", 0.1f);
        float y = T("ForkliftObjesi").localPosition.y;
        Do("wait 0.5");
        Assert.Equal(y, T("ForkliftObjesi").localPosition.y);
        Assert.InRange(y, 0.1f, 0.12f);
        Drive("Yukari", 2);
        Assert.InRange(T("ForkliftObjesi").localPosition.y, 0.34f, 0.351f);
        Drive("Asagi", 2);
        Assert.InRange(T("ForkliftObjesi").localPosition.y, 0.045f, 0.0555f);
    }

    [Fact]
    public void J44_ThreeCargoesDeliveredOnTheSensorWin()
    {
        Begin(3);
        // These timed holds drive forward, stop, lift Palet above 0.4, then reverse and stop.
        // Level01_Ozel.ToplamKargo must then count 3, and TebrikDLG must appear only after five
        // more seconds.
        Drive("GazPedali", 1.2f);
        Drive("FrenPedali", 1);
        Drive("Yukari", 1);
        Assert.True(T("Palet").position.y > 0.4f);
        Do("click VitesKutusu");
        Drive("GazPedali", 2.5f);
        Drive("FrenPedali", 1);
        Assert.Equal(3, Level01_Ozel.ToplamKargo);
        Assert.False(Shown("TebrikDLG"));
        Do("wait 5");
        Assert.True(Shown("TebrikDLG") && Shown("TebrikOK") && GameObject.Find("TebrikText").GetComponent<GUIText>().enabled);
        // TebrikOK must report progress 100, stop and share the recording, and return to level 0.
        Do("click TebrikOK");
        Assert.True(Logged("Social: report progress F787_Forklift 100"));
        Assert.True(Logged("VideoRecorder: recording stopped") && Logged("VideoRecorder: sharing the recording"));
        Assert.Equal(0, Engine.LoadedLevel);
    }

    [Fact]
    public void FewerThanThreeCargoesOnTheSensorDoNotWin()
    {
        Begin(3);
        // A single Kargo moved to z -4 counts as 1 and does not win, even after 5.5 seconds. Moved
        // to -8, it brings the count back to 0.
        Do("move Kargo 0 0.5 -4");
        Do("wait 0.1");
        Assert.Equal(1, Level01_Ozel.ToplamKargo);
        Do("wait 5.5");
        Assert.False(Shown("TebrikDLG"));
        Do("move Kargo 0 0.5 -8");
        Do("wait 0.1");
        Assert.Equal(0, Level01_Ozel.ToplamKargo);
    }

    [Fact]
    public void J44_KnockedContainerFallingToTheGroundIsGameOver()
    {
        Begin(3);
        // A 0.3 tilt while driving for two seconds must bring Konteynir below 0.6 and open the
        // game-over dialog with Time.timeScale at 0. Its OK button restores 1 before level 0
        // loads.
        Do("tilt 0.3 0");
        Drive("GazPedali", 2);
        Do("wait 2.5");
        Assert.True(Shown("GameOverDLG") && Shown("GameOverOk"));
        Assert.Equal(0, Time.timeScale);
        Assert.True(T("Konteynir").position.y < 0.6f);
        Assert.True(Logged("sound Carpisma0"));
        Do("click GameOverOk");
        Assert.Equal(1, Time.timeScale);
        Assert.True(Logged("VideoRecorder: sharing the recording"));
        Assert.Equal(0, Engine.LoadedLevel);
    }

    [Fact]
    public void J44_CameraMenuSwitchesCamerasAndExitDialogPauses()
    {
        Begin(35);
        // KameraSimgesi toggles ActionWindow. Picking Cam1 or Cam2 closes it and leaves only that
        // camera enabled.
        Do("click KameraSimgesi");
        Assert.True(Shown("ActionWindow") && Shown("Cam2") && Shown("ExitButton"));
        Do("click KameraSimgesi");
        Assert.False(Shown("ActionWindow") || Shown("Cam2"));
        Do("click KameraSimgesi");
        Do("click Cam2");
        Assert.False(Shown("ActionWindow") || GameObject.Find("Kamera1").camera.enabled);
        Assert.True(GameObject.Find("Kamera2").camera.enabled);
        Do("click KameraSimgesi");
        Do("click Cam1");
        Assert.True(GameObject.Find("Kamera1").camera.enabled && !GameObject.Find("Kamera2").camera.enabled);

        Do("click KameraSimgesi");
        Do("click ExitButton");
        Assert.True(Shown("DLG_ExitWindow") && Shown("ExitYes") && Shown("ExitNo"));
        Assert.Equal(0, Time.timeScale);
        // While the exit dialog holds Time.timeScale at 0, holding Yukari must leave
        // ForkliftObjesi at 0.05. ExitNo restores 1, and ExitYes keeps 1, stops the recording and
        // loads level 0.
        Do("press Yukari");
        Do("wait 0.5");
        Assert.Equal(0.05f, T("ForkliftObjesi").localPosition.y, 3);
        Do("release Yukari");
        Do("click ExitNo");
        Assert.False(Shown("DLG_ExitWindow") || Shown("ActionWindow"));
        Assert.Equal(1, Time.timeScale);
        Do("click KameraSimgesi");
        Do("click ExitButton");
        Do("click ExitYes");
        Assert.Equal(1, Time.timeScale);
        Assert.True(Logged("VideoRecorder: recording stopped"));
        Assert.Equal(0, Engine.LoadedLevel);
    }

    [Fact]
    public void J45_PinchZoomsWithinLimitsAndBottomSwipeOrbits()
    {
        Begin(3);
        Camera kamera = GameObject.Find("Kamera1").camera;
        // Pinch 40 gives a field of view of 40. A further pinch of 100 stops at 30, and a pinch of
        // -180 stops at 100.
        Do("pinch 40");
        Assert.Equal(40, kamera.fieldOfView, 3);
        Do("pinch 100");
        Assert.Equal(30, kamera.fieldOfView, 3);
        Do("pinch -180");
        Assert.Equal(100, kamera.fieldOfView, 3);
        // A 200-pixel swipe turns FokusKubu to 50 degrees and tilts the camera to 16. The same
        // swipe made from the point 640, 600 leaves FokusKubu at 50.
        Do("swipe 200 0");
        Assert.Equal(50, T("FokusKubu").eulerAngles.y, 2);
        Assert.Equal(16, kamera.transform.eulerAngles.x, 2);
        Do("swipe -200 0 640 600");
        Assert.Equal(50, T("FokusKubu").eulerAngles.y, 2);

        // With Cam2 chosen, a pinch and a swipe must leave Kamera1's field of view and FokusKubu
        // unchanged.
        Do("click KameraSimgesi");
        Do("click Cam2");
        Do("pinch 100");
        Do("swipe -200 0");
        Assert.Equal(100, kamera.fieldOfView, 3);
        Assert.Equal(50, T("FokusKubu").eulerAngles.y, 2);
    }
}
