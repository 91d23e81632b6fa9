/*
 * Tests for the options screen (level 1), the theme livery pickers, the level-select pages and the
 * social buttons. Each test reaches its screen from the main menu and asserts on static AnaMenu
 * fields, on PlayerPrefs keys and on the positions of check marks and cursors. A selected choice
 * in a radio group is shown by moving one marker to a fixed height, and a toggle is shown by
 * showing or hiding its own check mark. Saving writes the preferences and returns to level 0,
 * which reads them again.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenusTests : Game
{
    /// <summary>
    /// The world height of a named object. The cursor and check marks encode the selected option by
    /// height, so comparing Y values checks the selection.
    /// </summary>
    static float Y(string name) => GameObject.Find(name).transform.position.y;

    /// <summary>
    /// Reaches the options screen and asserts that level 1 really loaded, so later failures are not
    /// caused by the wrong level.
    /// </summary>
    void AtOptions()
    {
        AtMainMenu();
        Do("click Options");
        Assert.Equal(1, Engine.LoadedLevel);
    }

    /// <summary>
    /// Accepts either the loaded-level log or the level request log, whichever form the engine
    /// produces.
    /// </summary>
    bool Requested(int level) => Logged($"loaded level {level}") || Logged($"Level '{level}'");

    [Fact]
    public void J06_OptionsShowTheCurrentSettings()
    {
        AtMainMenu();
        // The preferences are written and level 0 is reloaded so the menu reads them before
        // Options opens. The screen must then show the Turkish header texture and each marker at
        // the height of its stored choice.
        PlayerPrefs.SetInt("F787_HavaTrafik", 0);
        PlayerPrefs.SetString("F787_Language", "Turkce");
        PlayerPrefs.SetString("F787_Res", "LD");
        PlayerPrefs.SetString("F787_SertRuzgar", "Evet");
        PlayerPrefs.SetString("F787_AirportPlanes", "Hayir");
        PlayerPrefs.SetInt("F787_StartPosition", 2);
        PlayerPrefs.SetString("F787_PilotYeri", "Right");
        PlayerPrefs.SetString("F787_QuickSet", "Low");
        Do("level 0");
        Do("wait 0.1");
        Do("click Options");
        Assert.Equal("SettingTr", Gui("Ben").texture.name);
        Assert.False(Shown("HavaTrafigiCheck") || Shown("AirportPlanesCheck") || Shown("DaglarCheck") || Shown("RndProblemCheck"));
        Assert.True(Shown("SimModeCheck") && Shown("GameCenterCheck") && Shown("ReflectionsCheck") && Shown("ParcacikCheck"));
        Assert.Equal(0.059f, Y("CursorRes"));
        Assert.Equal(0.338f, Y("ChapterCheck"));
        Assert.Equal(0.726f, Y("UcakModelCheck"));
        Assert.Equal(0.198f, Y("QuickSettingHMLCur"));
    }

    [Fact]
    public void J07_ButtonsToggleSettingsAndMarks()
    {
        AtOptions();
        // FnAirTraffic toggles HavaTrafigi between 0 and 1 and hides or shows its check mark to
        // match.
        Do("click FnAirTraffic");
        Assert.True(AnaMenu.HavaTrafigi == 0 && !Shown("HavaTrafigiCheck"));
        Do("click FnAirTraffic");
        Assert.True(AnaMenu.HavaTrafigi == 1 && Shown("HavaTrafigiCheck"));
        Do("click RndProblem");
        Assert.True(AnaMenu.Sorun == 1 && Shown("RndProblemCheck"));
        Do("click ShowCamera");
        Assert.True(AnaMenu.ShowCamera == "Hayir" && !Shown("ShowCameraCheck"));
        // Radio-style options move a single marker. For example, ChapterB sets StartPosition 1 and
        // moves ChapterCheck to 0.42.
        Do("click ChapterB");
        Assert.True(AnaMenu.StartPosition == 1 && Y("ChapterCheck") == 0.42f);
        Do("click PilotCenter");
        Assert.True(AnaMenu.PilotPozisyonu == "Center" && Y("UcakModelCheck") == 0.643f);
        Do("click Res_HD");
        Assert.True(AnaMenu.ScreenResolution == "HD" && Y("CursorRes") == 0.213f);
        Do("click Flg_Rus");
        Assert.True(AnaMenu.WLanguage == "Russian" && Gui("Ben").texture.name == "SettingRu");
    }

    /// <summary>
    /// Packs the whole quick-setting group into one line: the preset, its cursor height, the
    /// resolution and its cursor height, six setting values, and then the six check marks as a
    /// digit string (1 shown, 0 hidden). Invariant culture keeps the decimal point, so 0.198 never
    /// prints as 0,198.
    /// </summary>
    static string Group() => string.Join(" ", new object[] { AnaMenu.QuickSetting, Y("QuickSettingHMLCur"), AnaMenu.ScreenResolution, Y("CursorRes"),
        AnaMenu.GameCentereBaglan, AnaMenu.VideoKaydet, AnaMenu.KaliteliTexture, AnaMenu.DaglariGoster, AnaMenu.ParcacikSistemiOlsunmu, AnaMenu.AirportPlanes,
        string.Concat(new[] { "GameCenterCheck", "ReflectionsCheck", "TextureKalitesiCheck", "DaglarCheck", "ParcacikCheck", "AirportPlanesCheck" }.Select(c => Shown(c) ? 1 : 0)) }
        .Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));

    [Fact]
    public void QuickPresetsSetTheirWholeGroup()
    {
        AtOptions();
        Do("click Set_Low");
        // Each preset sets every member of the group. Mid differs from High only in resolution and
        // mountains: DaglariGoster "Hayir" matches the 0 in the fourth digit of 111011.
        Assert.Equal("Low 0.198 LD 0.059 Hayir Hayir Hayir Hayir 0 Hayir 000000", Group());
        Do("click Set_High");
        Assert.Equal("High 0.376 HD 0.213 Evet Evet Evet Evet 1 Evet 111111", Group());
        Do("click Set_Mid");
        Assert.Equal("Mid 0.2875 SD 0.135 Evet Evet Evet Hayir 1 Evet 111011", Group());
    }

    [Fact]
    public void J08_SaveSettingsWritesPrefsAndTheMenuReadsThem()
    {
        AtOptions();
        // SaveSettings writes each changed value to its own key and returns to level 0, where LD
        // again gives an 800-pixel width and the help link follows the saved Turkish language.
        Do("click Flg_Trk");
        Do("click FnAirTraffic");
        Do("click ChapterC");
        Do("click Res_LD");
        Do("click SaveSettings");
        Assert.Equal(0, Engine.LoadedLevel);
        Assert.Equal("Turkce", PlayerPrefs.GetString("F787_Language", ""));
        Assert.Equal(0, PlayerPrefs.GetInt("F787_HavaTrafik", -1));
        Assert.Equal(2, PlayerPrefs.GetInt("F787_StartPosition", -1));
        Assert.Equal("LD", PlayerPrefs.GetString("F787_Res", ""));
        Assert.Equal(800, Screen.width);
        Do("click BnHelp");
        Assert.True(Logged("OpenURL http://www.studio.example/tr/flight-787-advanced/"));
    }

    [Fact]
    public void RussianIsSavedAsEnglish()
    {
        // Russian can be chosen on screen, but saving stores English both in the preferences and
        // in WLanguage.
        AtOptions();
        Do("click Flg_Rus");
        Do("click SaveSettings");
        Assert.Equal("English", PlayerPrefs.GetString("F787_Language", ""));
        Assert.Equal("English", AnaMenu.WLanguage);
    }

    /// <summary>
    /// Each row gives the theme button, its level, the livery button, the plane index and the
    /// livery texture name.
    /// </summary>
    [Theory]
    [InlineData("Theme", 4, "14", 1, "TurkishAirlines")]
    [InlineData("Theme2", 5, "13", 2, "737_Thy")]
    [InlineData("Theme3", 6, "4", 3, "MD11_Klm")]
    [InlineData("Theme4", 7, "2", 4, "A400MTR")]
    [InlineData("Theme5", 8, "2", 5, "F16_Kurt")]
    [InlineData("Theme6", 9, "16", 6, "747_Gruda")]
    [InlineData("Theme7", 10, "10", 7, "A380_British")]
    [InlineData("Theme8", 36, "3", 8, "Crj_Garuda")]
    public void J09_LiveryPickers(string theme, int level, string button, int plane, string livery)
    {
        AtMainMenu();
        Do("click AnaMenuThemeBn");
        Do($"click {theme}");
        Assert.Equal(level, Engine.LoadedLevel);
        // The field for plane 1 is Logo and for plane n it is "Logo"+n. It is read by reflection,
        // and the preference key is "F787" plus that field name. For example, plane 3 uses Logo3
        // and the key F787Logo3.
        string logo = plane == 1 ? "Logo" : "Logo" + plane;
        Do($"click {button}");
        Assert.Equal(livery, typeof(AnaMenu).GetField(logo).GetValue(null));
        Assert.Equal(livery, PlayerPrefs.GetString("F787" + logo, ""));
        Assert.Equal(livery, Livery.Material(plane).mainTexture.name);
        // The texture is cleared so the final check proves that returning to level 0 applies the
        // livery again from the settings, rather than leaving the old texture in place.
        Livery.Material(plane).mainTexture = null;
        Do("click SaveExit");
        Assert.Equal(0, Engine.LoadedLevel);
        Assert.Equal(livery, Livery.Material(plane).mainTexture.name);
    }

    [Fact]
    public void J10_LevelSelectPagesChooseTheMission()
    {
        AtMainMenu();
        Do("click Flight");
        // Tab buttons switch the page background with a click sound. Seviye3 on page 2 shows the
        // loading screen and about a second later requests level 28 with the F16.
        Do("click Kulak2");
        Assert.Equal("SayfaLevel2", Gui("SayfaBck").texture.name);
        Assert.True(Logged("sound Klik"));
        Do("click Seviye3");
        Assert.True(Shown("LoadingPLZ"));
        Do("wait 1");
        Assert.True(Requested(28));
        Assert.Equal("UcakF16", AnaMenu.UcakTipi);
        Do("level 2");
        Do("click Kulak2");
        Do("click Kulak1");
        Assert.Equal("SayfaLevel1", Gui("SayfaBck").texture.name);
        // Seviye1 on page 1 requests level 11 with the 787 and sets the taxi start position.
        Do("click Seviye1");
        Do("wait 1");
        Assert.True(Requested(11));
        Assert.Equal("Ucak787", AnaMenu.UcakTipi);
        Assert.Equal((-660.2f, -99.6f), (Ucak.TaksiPosX, Ucak.TaksiPosZ));
        Do("level 2");
        Do("click Kapat");
        Assert.Equal(0, Engine.LoadedLevel);
    }

    [Fact]
    public void LeavingTheLevelSelectResetsThePage()
    {
        // Closing from page 2 and opening the screen again must start on page 1: Seviye2 then
        // requests 31, not 19.
        AtMainMenu();
        Do("click Flight");
        Do("click Kulak2");
        Do("click Kapat");
        Do("click Flight");
        Do("click Seviye2");
        Do("wait 1");
        Assert.True(Requested(31));
        Assert.False(Requested(19));
    }

    [Fact]
    public void J11_SignInScoreTableTrophiesAndAchievement()
    {
        AtMainMenu();
        Assert.True(Logged("Social: authenticate"));
        Do("click SkorTablosu");
        Assert.True(Logged("Social: show leaderboard"));
        Do("click KupalarTablosu");
        Assert.True(Logged("Social: show achievements"));
        // SendMessage calls the unlock handler directly. The zero-length wait lets the frame run,
        // after which progress 100 is reported for the forklift achievement.
        GameObject.Find("SkorTablosu").SendMessage("Forklift_KilidiAc");
        Do("wait 0");
        Assert.True(Logged("Social: report progress F787_Forklift 100"));
        Do("click Options");
        // Toggling the connect option and saving must not sign in again. Output is cleared first,
        // so any authenticate line would have to come from the save.
        Do("click FnGameCenterConnect");
        Output.Clear();
        Do("click SaveSettings");
        Assert.Equal(0, Engine.LoadedLevel);
        Assert.False(Logged("Social: authenticate"));
    }

    [Fact]
    public void J11_PlayServicesConnectAndMissionScoreTable()
    {
        // The plugin host is built by hand on level 2, and "gui Connect" presses an immediate-mode
        // GUI button. The connected event must be logged, and the score table button must still
        // open the leaderboard.
        Begin(2);
        GameObject host = new GameObject("PlayServices");
        host.AddComponent<PlayServicesPlugin>();
        host.AddComponent<JSUseExample>();
        Build.Button<MissionCompleteSys>("SkorTablosu");
        Do("gui Connect");
        Assert.True(Logged("Player Connected Event received"));
        Do("click SkorTablosu");
        Assert.True(Logged("Social: show leaderboard"));
    }
}
