/*
 * Tests for the level 0 main menu cover the splash logo, the settings and liveries read from
 * PlayerPrefs, the menu buttons and the level each one loads, the theme and about panels, the help
 * and store links that follow the language, and the exit dialog. They also check the copy warning,
 * which appears only when a requested level has no builder. The last test temporarily removes an
 * entry from Engine.Levels and puts it back in a finally block, so later tests still see level 1.
 */
using System;
using UnityEngine;
using Xunit;

public class MainMenuTests : Game
{
    [Fact]
    public void J01_SplashThenSettingsAndLiveries()
    {
        // The preferences are written after Begin but before the splash ends. The assertions after
        // 6.5 seconds show that the menu reads them once the logo hides, not at load.
        AnaMenu.LogoGosterimi = false;
        Begin(0);
        PlayerPrefs.SetString("F787Logo2", "737_Thy");
        PlayerPrefs.SetString("F787_Res", "LD");
        PlayerPrefs.SetString("F787_TextureQuality", "Hayir");
        Do("wait 4");
        Assert.True(Shown("dravevelLogo"));
        Do("wait 2.5");
        Assert.False(Shown("dravevelLogo"));
        Assert.Equal("737_Thy", AnaMenu.Logo2);
        Assert.Equal("Unpainted", Livery.Material(1).mainTexture.name);
        Assert.Equal("737_Thy", Livery.Material(2).mainTexture.name);
        Assert.Equal("Crj_Orjinal", Livery.Material(8).mainTexture.name);
        // Resolution "LD" gives an 800-pixel-wide screen, and texture quality "Hayir" gives
        // quality level 0 and the mobile bumped-specular shader on the liveries.
        Assert.Equal(800, Screen.width);
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        Assert.Equal("Mobile/Bumped Specular", Livery.Material(1).shader.name);
    }

    [Fact]
    public void SplashShowsOnceAndSettingsReloadOnReturn()
    {
        AtMainMenu();
        PlayerPrefs.SetString("F787_Language", "Turkce");
        // Reloading level 0 must not show the splash again, but the preferences are still read
        // again within 0.1 seconds.
        Do("level 0");
        Assert.False(Shown("dravevelLogo"));
        Do("wait 0.1");
        Assert.Equal("Turkce", AnaMenu.WLanguage);
    }

    [Theory]
    [InlineData("Flight", 2)]
    [InlineData("Options", 1)]
    [InlineData("Theme", 4)]
    [InlineData("Theme8", 36)]
    [InlineData("LoaderOyunu", 23)]
    [InlineData("HelikopterOyunu", 34)]
    public void J02_MenuButtonsLoadTheirLevel(string button, int level)
    {
        AtMainMenu();
        // The theme buttons live in a submenu, so it is opened first. Either log form counts as
        // the level having been requested.
        if (button.StartsWith("Theme")) Do("click AnaMenuThemeBn");
        Do($"click {button}");
        Assert.True(Logged($"loaded level {level}") || Logged($"Level '{level}'"));
    }

    [Fact]
    public void J02_ThemeSubMenuAndAbout()
    {
        AtMainMenu();
        Do("click AnaMenuThemeBn");
        Assert.True(Shown("TemaMenuGUI") && Shown("Theme5"));
        Do("click AnaMenu");
        Assert.False(Shown("TemaMenuGUI") || Shown("Theme5"));
        Do("click BnAbout");
        Assert.True(Shown("AboutDlg"));
        // BnAbout toggles the dialog, and clicking the dialog itself also closes it.
        Do("click BnAbout");
        Assert.False(Shown("AboutDlg"));
        Do("click BnAbout");
        Do("click AboutDlg");
        Assert.False(Shown("AboutDlg"));
    }

    [Fact]
    public void J03_LinksFollowTheLanguage()
    {
        AtMainMenu();
        Do("click BnHelp");
        Assert.True(Logged("OpenURL http://www.studio.example/en/flight-787-advanced/"));
        // The help link is chosen from WLanguage at click time, so changing the field alone
        // switches the next link.
        AnaMenu.WLanguage = "Turkce";
        Do("click BnHelp");
        Assert.True(Logged("OpenURL http://www.studio.example/tr/flight-787-advanced/"));
        Do("click BnFB");
        Do("click BnMore");
        Do("click BnEvery");
        Assert.True(Logged("OpenURL https://www.facebook.com/examplestudiopage"));
        Assert.True(Logged("OpenURL https://play.google.com/store/apps/developer?id=Example%20Studio"));
        Assert.True(Logged("OpenURL https://play.google.com/store/apps/details?id=com.examplestudio.itslite"));
    }

    [Fact]
    public void J04_ExitDialogByButtonAndEscape()
    {
        AtMainMenu();
        Do("click Exit");
        Assert.True(Shown("DLG_Exit") && Shown("ExitYes") && Shown("ExitNo"));
        // While the exit dialog is open the menu buttons are hidden. Player.Execute reports an
        // "error:" text for a click on a hidden button, and for a command with no argument,
        // instead of throwing.
        Assert.False(Shown("Flight") || Shown("Options") || Shown("Exit") || Shown("AnaMenuThemeBn"));
        Assert.StartsWith("error:", Player.Execute("click Flight"));
        Assert.Equal("error: missing argument in 'tap'\n", Player.Execute("tap"));
        // Escape toggles the exit dialog both ways.
        Do("key Escape");
        Assert.False(Shown("DLG_Exit"));
        Assert.True(Shown("Flight") && Shown("Exit"));
        Do("key Escape");
        Assert.True(Shown("DLG_Exit"));
        Do("click ExitNo");
        Assert.False(Shown("DLG_Exit") || Shown("ExitYes"));
        Do("click Exit");
        Do("click ExitYes");
        Assert.True(Player.Quit);
        Assert.True(Logged("Application.Quit"));
    }

    [Fact]
    public void J05_CopyWarningOnlyWhenTheLevelCannotLoad()
    {
        AtMainMenu();
        // Removing the level 1 builder means Options cannot load. The copy warning must appear
        // between 1.9 and 2.1 seconds.
        Engine.Levels.Remove(1, out Action options);
        try
        {
            Do("click Options");
            Do("wait 1.9");
            Assert.False(Shown("KopyaUyari"));
            Do("wait 0.2");
            Assert.True(Shown("KopyaUyari"));
            Engine.Levels[1] = options ?? (() => Build.Gui("Bos"));
            Do("level 0");
            Do("wait 0.1");
            Do("click Options");
            Do("wait 3");
            Assert.Equal(1, Engine.LoadedLevel);
            Assert.Null(GameObject.Find("KopyaUyari"));
        }
        finally
        {
            Engine.Levels.Remove(1);
            if (options != null) Engine.Levels[1] = options;
        }
    }
}
