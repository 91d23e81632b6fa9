/*
 * Builds the options screen (level 1), the level select (level 2) and eight livery pickers (levels
 * 4 to 10 and 36), each ending with Build.Wire. Options creates its toggles, places four textures
 * at fixed heights, and gives every option button to SettingsSys. The pickers differ only in
 * script type, plane number and livery count, and all go through Picker.
 */
using System.Linq;
using UnityEngine;

public static class Menus
{
    /// <summary>
    /// GUITexture positions are in viewport space, so x 0.5 centres the texture horizontally and y
    /// picks its height.
    /// </summary>
    static void At(GUITexture g, float y) => g.transform.position = new Vector3(0.5f, y, 1);

    [Level(1)]
    static void Options()
    {
        Build.Script<SettingsSys>(Build.Gui("Ben").gameObject, "YOK");
        foreach (string name in new[] { "HavaTrafigiCheck", "ShowCameraCheck", "ShowWaypointsCheck", "ParcacikCheck", "TextureKalitesiCheck", "AirportPlanesCheck" })
            Build.Gui(name);
        foreach (string name in new[] { "SimModeCheck", "ReflectionsCheck", "RndProblemCheck", "GameCenterCheck", "DaglarCheck" })
            Build.Gui(name, false);
        At(Build.Gui("CursorRes"), 0.213f);
        At(Build.Gui("ChapterCheck"), 0.497f);
        At(Build.Gui("UcakModelCheck"), 0.808f);
        At(Build.Gui("QuickSettingHMLCur"), 0.2875f);
        foreach (string id in new[] { "Flg_Eng", "Flg_Trk", "Flg_Rus", "Res_HD", "Res_SD", "Res_LD", "FnAirportPlanes", "FnDaglar",
            "FnGameCenterConnect", "FnTextureQuality", "FnAirTraffic", "SertRuzgarli", "ShowCamera", "ShowWaypoints", "ChapterA", "ChapterB",
            "ChapterC", "PilotLeft", "PilotRight", "PilotCenter", "RndProblem", "BinalariGoster", "VideoKaydetsin", "Set_High", "Set_Mid",
            "Set_Low", "SaveSettings" })
            Build.Button<SettingsSys>(id);
        Build.Wire();
    }

    [Level(2)]
    static void LevelSelect()
    {
        Build.Gui("SayfaBck", true, "SayfaLevel1");
        Build.Gui("LoadingPLZ", false);
        foreach (string id in new[] { "Kulak1", "Kulak2" })
            Build.Button<SahneSecimi>(id).gameObject.AddComponent<AudioSource>();
        // This makes buttons Seviye1 to Seviye12, all handled by SahneSecimi alongside Kulak1,
        // Kulak2 and Kapat.
        for (int i = 1; i <= 12; i++)
            Build.Button<SahneSecimi>("Seviye" + i);
        Build.Button<SahneSecimi>("Kapat");
        Build.Wire();
    }

    /// <summary>
    /// The first number picks the plane in Livery's order, and the second is how many livery
    /// buttons to build. The Crj1000 picker is level 36, outside the 4–10 run.
    /// </summary>
    [Level(4)] static void Theme787() => Picker<ThemeMenusu>(1, 48);
    [Level(5)] static void Theme737() => Picker<ThemeMenusu2>(2, 16);
    [Level(6)] static void ThemeMD11() => Picker<ThemeMenusu3>(3, 4);
    [Level(7)] static void ThemeA400M() => Picker<ThemeMenusu4>(4, 2);
    [Level(8)] static void ThemeF16() => Picker<ThemeMenusu5>(5, 2);
    [Level(9)] static void Theme747() => Picker<ThemeMenusu6>(6, 16);
    [Level(10)] static void ThemeA380() => Picker<ThemeMenusu7>(7, 10);
    [Level(36)] static void ThemeCrj1000() => Picker<ThemeMenusu8>(8, 10);

    /// <summary>A livery picker: its buttons "1".."count" and SaveExit, previewing on the plane's livery material.</summary>
    static void Picker<T>(int plane, int liveries) where T : MonoBehaviour, new()
    {
        Build.Gui("Tema");
        // For example, liveries = 2 gives the ids "1", "2" and "SaveExit". Each of these buttons'
        // scripts gets the same material for this plane.
        foreach (string id in Enumerable.Range(1, liveries).Select(i => i.ToString()).Append("SaveExit"))
            Build.Set(Build.Button<T>(id), "UcakMateryali", Livery.Material(plane));
        Build.Wire();
    }
}
