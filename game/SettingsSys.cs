/*
 * Drives a settings screen built from GUITexture elements. Each clickable element carries this
 * component, and its NesneKimligi string picks its role; one instance left at "YOK" acts as the
 * screen controller. On Start, the controller reads the static AnaMenu settings, shows or hides
 * check marks, and slides cursor textures to the row matching each stored choice. Clicks arrive in
 * OnMouseDown, which flips or sets the matching AnaMenu field and updates the visible element in
 * the same branch, so the shared statics and the marks stay in step. The SaveSettings role writes
 * the fields to PlayerPrefs and reloads scene 0.
 */
using UnityEngine;
using System;

[System.Serializable]
public class SettingsSys : MonoBehaviour {

    /// <summary>
    /// Role key compared as a string in Start and OnMouseDown. "YOK" marks the controller instance.
    /// Any other value must equal one of the OnMouseDown case labels, or clicks on this object do
    /// nothing.
    /// </summary>
    public String NesneKimligi = "YOK";

    /// <summary>
    /// Receives SettingEn, SettingTr or SettingRu from Start on the controller, and from the
    /// language cases on the clicked instance, so any instance with either role needs it assigned.
    /// </summary>
    public GUITexture Ben;
    /// <summary>
    /// Cursor moved vertically by SetPositionY to the resolution row: y 0.213 for "HD", 0.135 for
    /// "SD" and 0.059 for "LD".
    /// </summary>
    public GUITexture CursorRes;
    /// <summary>
    /// Check marks are shown or hidden through enabled. Start assigns each mark in only one
    /// direction (for example, it sets SimModeCheck true for "Evet" but never false), so the
    /// enabled value set in the scene decides the other case.
    /// </summary>
    public GUITexture SimModeCheck;
    public GUITexture ShowCameraCheck;
    public GUITexture ShowWaypointsCheck;
    public GUITexture ChapterCheck;
    public GUITexture UcakModelCheck;
    public GUITexture RndProblemCheck;
    public GUITexture ParcacikCheck;
    public GUITexture ReflectionsCheck;
    public GUITexture GameCenterCheck;
    public GUITexture TextureKalitesiCheck;

    /// <summary>
    /// Localized images for Ben. In Start, any WLanguage other than "Turkce" or "English" selects
    /// SettingRu.
    /// </summary>
    public Texture2D SettingEn;
    public Texture2D SettingTr;
    public Texture2D SettingRu;

    public GUITexture HavaTrafigiCheck;
    public GUITexture DaglarCheck;
    public GUITexture AirportPlanesCheck;

    /// <summary>
    /// Cursor for the High, Mid and Low presets, at y 0.376, 0.2875 and 0.198.
    /// </summary>
    public GUITexture QuickSettingHMLCur;



    /// <summary>
    /// Runs only for the controller instance; button instances skip the whole body. The cursor
    /// positions used here equal the ones OnMouseDown writes for the same value, so a reopened
    /// screen shows the row last picked. Values with no branch leave the element where the scene
    /// placed it: ScreenResolution "HD", StartPosition 0, and any unmatched string.
    /// </summary>
    public void Start()
    {
        if (NesneKimligi == "YOK")
        {
            if (AnaMenu.WLanguage == "Turkce")
                Ben.texture = SettingTr;
            else if (AnaMenu.WLanguage == "English")
                Ben.texture = SettingEn;
            else
                Ben.texture = SettingRu;

            // HavaTrafigi, Sorun and ParcacikSistemiOlsunmu are 0/1 ints, while the other flags
            // are "Evet"/"Hayir" strings. Here only 0 hides the mark, so any nonzero value keeps
            // the scene state.
            if (AnaMenu.HavaTrafigi == 0)
                HavaTrafigiCheck.enabled = false;

            // Resolution kontrol için
            if (AnaMenu.ScreenResolution == "SD")
                SetPositionY(CursorRes, 0.135f);
            else if (AnaMenu.ScreenResolution == "LD")
                SetPositionY(CursorRes, 0.059f);

            if (AnaMenu.SertRuzgar == "Evet")
                SimModeCheck.enabled = true;

            if (AnaMenu.VideoKaydet == "Evet")
                ReflectionsCheck.enabled = true;

            if (AnaMenu.ShowCamera == "Hayir")
                ShowCameraCheck.enabled = false;

            if (AnaMenu.ShowWaypoints == "Hayir")
                ShowWaypointsCheck.enabled = false;

            // StartPosition 1 and 2 map to the ChapterB and ChapterC rows. Index 0 (ChapterA, y
            // 0.497) has no case and keeps the scene position.
            switch (AnaMenu.StartPosition)
            {
                case 1:
                    SetPositionY(ChapterCheck, 0.42f);
                    break;

                case 2:
                    SetPositionY(ChapterCheck, 0.338f);
                    break;
            }

            if (AnaMenu.ParcacikSistemiOlsunmu == 0)
                ParcacikCheck.enabled = false;

            if (AnaMenu.Sorun == 1)
                RndProblemCheck.enabled = true;

            if (AnaMenu.GameCentereBaglan == "Evet")
                GameCenterCheck.enabled = true;

            if (AnaMenu.DaglariGoster == "Evet")
                DaglarCheck.enabled = true;

            if (AnaMenu.KaliteliTexture == "Hayir")
                TextureKalitesiCheck.enabled = false;

            if (AnaMenu.AirportPlanes == "Hayir")
                AirportPlanesCheck.enabled = false;

            switch (AnaMenu.PilotPozisyonu)
            {
                case "Left":
                    SetPositionY(UcakModelCheck, 0.808f);
                    break;

                case "Right":
                    SetPositionY(UcakModelCheck, 0.726f);
                    break;

                case "Center":
                    SetPositionY(UcakModelCheck, 0.643f);
                    break;
            }

            // quick setting cursor position
            switch (AnaMenu.QuickSetting)
            {
                // Comparison is case sensitive: a value such as "high" matches no case and leaves
                // the cursor unmoved.
                case "High":
                    SetPositionY(QuickSettingHMLCur, 0.376f);
                    break;

                case "Mid":
                    SetPositionY(QuickSettingHMLCur, 0.2875f);
                    break;

                case "Low":
                    SetPositionY(QuickSettingHMLCur, 0.198f);
                    break;
            }


        }

    }

    /// <summary>
    /// Unity calls this when the pointer is pressed over this object's GUITexture. The switch on
    /// NesneKimligi picks the action, and nothing is persisted until SaveSettings runs. Toggle
    /// branches test one value and write the opposite. For string flags, anything other than "Evet"
    /// counts as off and becomes "Evet" after a click. For int flags, anything other than 0 counts
    /// as on and becomes 0.
    /// </summary>
    public void OnMouseDown()
    {
        switch (NesneKimligi)
        {
            // Language buttons swap Ben on the clicked instance itself, not on the controller. The
            // Russian choice is stored as "Russian", which SaveSettings rewrites.
            case "Flg_Eng":

                AnaMenu.WLanguage = "English";
                Ben.texture = SettingEn;
                break;

            case "Flg_Trk":
                AnaMenu.WLanguage = "Turkce";
                Ben.texture = SettingTr;
                break;

            case "Flg_Rus":
                AnaMenu.WLanguage = "Russian";
                Ben.texture = SettingRu;
                break;




            // Picking a resolution directly leaves AnaMenu.QuickSetting and its cursor unchanged.
            case "Res_HD":
                SetPositionY(CursorRes, 0.213f);
                AnaMenu.ScreenResolution = "HD";
                break;

            case "Res_SD":
                SetPositionY(CursorRes, 0.135f);
                AnaMenu.ScreenResolution = "SD";
                break;

            case "Res_LD":
                SetPositionY(CursorRes, 0.059f);
                AnaMenu.ScreenResolution = "LD";
                break;



            case "FnAirportPlanes":
                if (AnaMenu.AirportPlanes == "Evet")
                {
                    AnaMenu.AirportPlanes = "Hayir";
                    AirportPlanesCheck.enabled = false;
                }
                else
                {
                    AnaMenu.AirportPlanes = "Evet";
                    AirportPlanesCheck.enabled = true;
                }
                break;

            case "FnDaglar":
                if (AnaMenu.DaglariGoster == "Evet")
                {
                    DaglarCheck.enabled = false;
                    AnaMenu.DaglariGoster = "Hayir";
                }
                else
                {
                    DaglarCheck.enabled = true;
                    AnaMenu.DaglariGoster = "Evet";
                }
                break;

            case "FnGameCenterConnect": // Gamecenter
                if (AnaMenu.GameCentereBaglan == "Evet")
                {
                    GameCenterCheck.enabled = false;
                    AnaMenu.GameCentereBaglan = "Hayir";
                }
                else
                {
                    GameCenterCheck.enabled = true;
                    AnaMenu.GameCentereBaglan = "Evet";
                }
                break;

            case "FnTextureQuality":
                if (AnaMenu.KaliteliTexture == "Evet")
                {
                    TextureKalitesiCheck.enabled = false;
                    AnaMenu.KaliteliTexture = "Hayir";
                }
                else
                {
                    TextureKalitesiCheck.enabled = true;
                    AnaMenu.KaliteliTexture = "Evet";
                }
                break;

            // HavaTrafigi is toggled between 1 and 0; the presets below never touch it.
            case "FnAirTraffic":
                if (AnaMenu.HavaTrafigi == 0)
                {
                    AnaMenu.HavaTrafigi = 1;
                    HavaTrafigiCheck.enabled = true;
                }
                else
                {
                    AnaMenu.HavaTrafigi = 0;
                    HavaTrafigiCheck.enabled = false;
                }
                break;

            case "SertRuzgarli":
                if (AnaMenu.SertRuzgar == "Evet")
                {
                    AnaMenu.SertRuzgar = "Hayir";
                    SimModeCheck.enabled = false;
                }
                else
                {
                    AnaMenu.SertRuzgar = "Evet";
                    SimModeCheck.enabled = true;
                }
                break;

            case "ShowCamera":
                if (AnaMenu.ShowCamera == "Evet")
                {
                    AnaMenu.ShowCamera = "Hayir";
                    ShowCameraCheck.enabled = false;
                }
                else
                {
                    AnaMenu.ShowCamera = "Evet";
                    ShowCameraCheck.enabled = true;
                }
                break;

            case "ShowWaypoints":
                if (AnaMenu.ShowWaypoints == "Evet")
                {
                    AnaMenu.ShowWaypoints = "Hayir";
                    ShowWaypointsCheck.enabled = false;
                }
                else
                {
                    AnaMenu.ShowWaypoints = "Evet";
                    ShowWaypointsCheck.enabled = true;
                }
                break;


            // Chapter picks store an index from 0 to 2 in StartPosition; Start maps 1 and 2 back
            // to these same y values.
            case "ChapterA": //Chapter kontrol için
                SetPositionY(ChapterCheck, 0.497f);
                AnaMenu.StartPosition = 0;
                break;

            case "ChapterB": //Chapter kontrol için
                SetPositionY(ChapterCheck, 0.42f);
                AnaMenu.StartPosition = 1;
                break;

            case "ChapterC": //Chapter kontrol için
                SetPositionY(ChapterCheck, 0.338f);
                AnaMenu.StartPosition = 2;
                break;


            // All three pilot rows share one cursor. These y values are the same ones Start uses
            // for "Left", "Right" and "Center".
            case "PilotLeft":
                SetPositionY(UcakModelCheck, 0.808f);
                AnaMenu.PilotPozisyonu = "Left";
                break;

            case "PilotRight":
                SetPositionY(UcakModelCheck, 0.726f);
                AnaMenu.PilotPozisyonu = "Right";
                break;

            case "PilotCenter":
                SetPositionY(UcakModelCheck, 0.643f);
                AnaMenu.PilotPozisyonu = "Center";
                break;



            case "RndProblem":
                if (AnaMenu.Sorun == 0)
                {
                    AnaMenu.Sorun = 1;
                    RndProblemCheck.enabled = true;
                }
                else
                {
                    AnaMenu.Sorun = 0;
                    RndProblemCheck.enabled = false;
                }
                break;

            // This case toggles ParcacikSistemiOlsunmu and ParcacikCheck, the same pair the
            // presets set together.
            case "BinalariGoster":
                if (AnaMenu.ParcacikSistemiOlsunmu == 0)
                {
                    AnaMenu.ParcacikSistemiOlsunmu = 1;
                    ParcacikCheck.enabled = true;
                }
                else
                {
                    AnaMenu.ParcacikSistemiOlsunmu = 0;
                    ParcacikCheck.enabled = false;
                }
                break;

            // Toggles VideoKaydet and shows it through ReflectionsCheck, the pairing that Start
            // and the presets also use.
            case "VideoKaydetsin":
                if (AnaMenu.VideoKaydet == "Evet")
                {
                    AnaMenu.VideoKaydet = "Hayir";
                    ReflectionsCheck.enabled = false;
                }
                else
                {
                    AnaMenu.VideoKaydet = "Evet";
                    ReflectionsCheck.enabled = true;
                }
                break;

            // Presets overwrite a fixed group: resolution, GameCentereBaglan, VideoKaydet,
            // KaliteliTexture, DaglariGoster, ParcacikSistemiOlsunmu and AirportPlanes.
            // HavaTrafigi, SertRuzgar, ShowCamera, ShowWaypoints, Sorun, StartPosition and
            // PilotPozisyonu keep their values.
            case "Set_High":
                AnaMenu.QuickSetting = "High";
                SetPositionY(QuickSettingHMLCur, 0.376f);

                AnaMenu.ScreenResolution = "HD";
                SetPositionY(CursorRes, 0.213f);

                AnaMenu.GameCentereBaglan = "Evet";
                GameCenterCheck.enabled = true;

                AnaMenu.VideoKaydet = "Evet";
                ReflectionsCheck.enabled = true;

                AnaMenu.KaliteliTexture = "Evet";
                TextureKalitesiCheck.enabled = true;

                AnaMenu.DaglariGoster = "Evet";
                DaglarCheck.enabled = true;

                AnaMenu.ParcacikSistemiOlsunmu = 1;
                ParcacikCheck.enabled = true;

                AnaMenu.AirportPlanes = "Evet";
                AirportPlanesCheck.enabled = true;
                break;

            // Mid differs from High only in resolution "SD" and DaglariGoster "Hayir"; the rest of
            // the group stays on.
            case "Set_Mid":
                AnaMenu.QuickSetting = "Mid";
                SetPositionY(QuickSettingHMLCur, 0.2875f);

                AnaMenu.ScreenResolution = "SD";
                SetPositionY(CursorRes, 0.135f);

                AnaMenu.GameCentereBaglan = "Evet";
                GameCenterCheck.enabled = true;

                AnaMenu.VideoKaydet = "Evet";
                ReflectionsCheck.enabled = true;

                AnaMenu.KaliteliTexture = "Evet";
                TextureKalitesiCheck.enabled = true;

                AnaMenu.DaglariGoster = "Hayir";
                DaglarCheck.enabled = false;

                AnaMenu.ParcacikSistemiOlsunmu = 1;
                ParcacikCheck.enabled = true;

                AnaMenu.AirportPlanes = "Evet";
                AirportPlanesCheck.enabled = true;
                break;

            // Low turns off every flag in the preset group and selects resolution "LD".
            case "Set_Low":
                AnaMenu.QuickSetting = "Low";
                SetPositionY(QuickSettingHMLCur, 0.198f);

                AnaMenu.ScreenResolution = "LD";
                SetPositionY(CursorRes, 0.059f);

                AnaMenu.GameCentereBaglan = "Hayir";
                GameCenterCheck.enabled = false;

                AnaMenu.VideoKaydet = "Hayir";
                ReflectionsCheck.enabled = false;

                AnaMenu.KaliteliTexture = "Hayir";
                TextureKalitesiCheck.enabled = false;

                AnaMenu.DaglariGoster = "Hayir";
                DaglarCheck.enabled = false;

                AnaMenu.ParcacikSistemiOlsunmu = 0;
                ParcacikCheck.enabled = false;

                AnaMenu.AirportPlanes = "Hayir";
                AirportPlanesCheck.enabled = false;
                break;

            // Before the writes, "Russian" is replaced by "English" in AnaMenu.WLanguage itself,
            // so both the stored F787_Language value and the in-memory setting become "English".
            case "SaveSettings":
                if (AnaMenu.WLanguage == "Russian")
                    AnaMenu.WLanguage = "English";

                // String settings go through SetString and the 0/1 and index settings through
                // SetInt, so each key must be read back with the matching getter. GameMode is
                // saved too, although no case here changes it.
                PlayerPrefs.SetString("F787_PilotYeri", AnaMenu.PilotPozisyonu);
                PlayerPrefs.SetString("F787_Language", AnaMenu.WLanguage);
                PlayerPrefs.SetString("F787_Res", AnaMenu.ScreenResolution);
                PlayerPrefs.SetString("F787_GameMode", AnaMenu.GameMode);
                PlayerPrefs.SetString("F787_ShowCamera", AnaMenu.ShowCamera);

                PlayerPrefs.SetInt("F787_StartPosition", AnaMenu.StartPosition);
                PlayerPrefs.SetInt("F787_SorunModu", AnaMenu.Sorun);
                PlayerPrefs.SetInt("F787_Parcacik", AnaMenu.ParcacikSistemiOlsunmu);
                PlayerPrefs.SetInt("F787_HavaTrafik", AnaMenu.HavaTrafigi);

                PlayerPrefs.SetString("F787_ShowWaypoints", AnaMenu.ShowWaypoints);
                PlayerPrefs.SetString("F787_VideoKaydet", AnaMenu.VideoKaydet);
                PlayerPrefs.SetString("F787_SertRuzgar", AnaMenu.SertRuzgar);

                PlayerPrefs.SetString("F787_GameCenter", AnaMenu.GameCentereBaglan);
                PlayerPrefs.SetString("F787_TextureQuality", AnaMenu.KaliteliTexture);
                PlayerPrefs.SetString("F787_Daglar", AnaMenu.DaglariGoster);
                PlayerPrefs.SetString("F787_AirportPlanes", AnaMenu.AirportPlanes);

                PlayerPrefs.SetString("F787_QuickSet", AnaMenu.QuickSetting);

                // Loads the scene at build index 0 right after the writes, leaving this screen. If
                // the screen is loaded again, Start rebuilds its marks from AnaMenu.
                Application.LoadLevel(0);
                break;
        }
    }

    /// <summary>
    /// Transform.position returns a Vector3 copy, so y is changed on a local and the whole vector
    /// is assigned back, keeping x and z. For a GUITexture these are viewport coordinates, where 0
    /// is the bottom of the screen and 1 the top.
    /// </summary>
    private static void SetPositionY(GUITexture target, float y)
    {
        Vector3 position = target.transform.position;
        position.y = y;
        target.transform.position = position;
    }
}
