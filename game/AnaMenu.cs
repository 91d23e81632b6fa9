/*
 * Drives a main menu scene in which one script class sits on several objects, and the string
 * NesneKimligi gives each object its role: "YOK" marks the controller instance that runs startup
 * and keyboard handling, and other values make the object act as a clickable button. On its first
 * run the controller shows a fading logo, then loads saved settings from PlayerPrefs into static
 * fields, sets screen resolution and quality, and gives eight aircraft materials their saved
 * textures and a shader. Update opens or closes an exit dialog on the Escape key. OnMouseDown
 * dispatches each button's action: showing or hiding overlay GUITextures, loading scenes by build
 * index, opening web pages or quitting. Static fields keep shared state across scene loads, while
 * the GUITexture and Material references are per instance and must be assigned in the inspector.
 */
using UnityEngine;
using System.Collections;

[System.Serializable()]
public class AnaMenu : MonoBehaviour {
     /// <summary>
     /// Role selector. "YOK" is the controller, and any other value must match a case label in
     /// OnMouseDown exactly, or a click on the object does nothing.
     /// </summary>
     public string NesneKimligi = "YOK";
        public GUITexture Bn_FLY;
        public GUITexture KopyaUyari;
        public GUITexture Bn_THEME;
        public GUITexture Bn_OPTIONS;
        public GUITexture Bn_EXIT;
	public GUITexture DLG_Exit;
	public GUITexture DLG_Exit_YES;
	public GUITexture DLG_Exit_NO;
	public GUITexture AboutDlg;
	public GUITexture Everi;
	public GUITexture TemaMenuGUI;
	public GUITexture Menu2_787;
	public GUITexture Menu2_737;
	public GUITexture Menu2_MD11;
	public GUITexture Menu2_A400M;
	public GUITexture Menu2_F16;
	public GUITexture Menu2_747;
	public GUITexture Menu2_A380;
	public GUITexture Menu2_Crj1000;
	public GUITexture PleaseWait;
	[System.NonSerialized]	public static bool HicResimCekilmismi;
	public Shader StandartShader;
	public Shader MobileShader;

	public void  Awake (){
		// Awake runs before Start on the same object, so both shaders are already looked up when
		// Start assigns them to the materials; Shader.Find returns null for a name that is not in
		// the build.
		StandartShader=Shader.Find ("Bumped Specular");
		MobileShader=Shader.Find ("Mobile/Bumped Specular");
	}

    /// <summary>
    /// Unity runs a Start that returns IEnumerator as a coroutine, so each yield below spreads the
    /// logo fade over real frames instead of blocking.
    /// </summary>
    public IEnumerator  Start (){
		
        if (NesneKimligi == "YOK") {
			
            // WaitForSeconds counts scaled time, so the fade would stall if a previous scene had
            // left timeScale at 0.
            Time.timeScale = 1;
                // LogoGosterimi is static, so the logo plays only the first time the menu opens in
                // a run; returning to the menu skips straight to loading settings.
                if (!LogoGosterimi) {
                	dravevelLogo.enabled=true;	
			yield return new WaitForSeconds (5);
                    // After 5 seconds of display, the tint steps from 0.5 down by 0.05 every 0.1
                    // s, ten steps taking 1.0 s, then black is held for 0.25 s, so the whole
                    // splash lasts about 6.25 s.
                    dravevelLogo.color=new Color(0.5f,0.5f,0.5f); yield return new WaitForSeconds (0.1f);
			dravevelLogo.color=new Color(0.45f,0.45f,0.45f); yield return new WaitForSeconds (0.1f);
                    dravevelLogo.color=new Color(0.40f,0.40f,0.40f); yield return new WaitForSeconds (0.1f);
                    dravevelLogo.color=new Color(0.35f,0.35f,0.35f); yield return new WaitForSeconds (0.1f);
                    dravevelLogo.color=new Color(0.30f,0.30f,0.30f); yield return new WaitForSeconds (0.1f);
                    dravevelLogo.color=new Color(0.25f,0.25f,0.25f); yield return new WaitForSeconds (0.1f);
                    dravevelLogo.color=new Color(0.20f,0.20f,0.20f); yield return new WaitForSeconds (0.1f);
                    dravevelLogo.color=new Color(0.15f,0.15f,0.15f); yield return new WaitForSeconds (0.1f);
                    dravevelLogo.color=new Color(0.10f,0.10f,0.10f); yield return new WaitForSeconds (0.1f);
                    dravevelLogo.color=new Color(0.05f,0.05f,0.05f); yield return new WaitForSeconds (0.1f);
                    dravevelLogo.color=new Color(0,0,0); yield return new WaitForSeconds (0.25f);
                    dravevelLogo.enabled=false;
                    LogoGosterimi=true;
                }       
            	Screen.sleepTimeout=SleepTimeout.NeverSleep ;
				// Records the device resolution once, before any SetResolution call changes
				// Screen.width and Screen.height; later visits keep the first values, so on a
				// 1920x1200 device "HD" still restores 1920x1200 after "LD" has shrunk the screen.
				if (!CozunurlukOgren) {
					SGenislik=Screen.width;
					SYukseklik=Screen.height;
					CozunurlukOgren=true;
				}
				// Each read falls back to its default when the key was never saved; yes/no options
				// are stored as the strings "Evet" and "Hayir" and are compared literally.
				PilotPozisyonu=PlayerPrefs.GetString("F787_PilotYeri","Left");
                // Unlike the values around them, CockpitModeSetting and GameMode are reset to
                // fixed values on every Start rather than loaded.
                CockpitModeSetting="3d";
				Logo=PlayerPrefs.GetString("F787Logo","Unpainted");
				Logo2=PlayerPrefs.GetString("F787Logo2","737_Alaska");
				Logo3=PlayerPrefs.GetString("F787Logo3","MD11_Thy");
				Logo4=PlayerPrefs.GetString("F787Logo4","A400M_STD");
				Logo5=PlayerPrefs.GetString("F787Logo5","F16_Standart");
				Logo6=PlayerPrefs.GetString("F787Logo6","747_Genetic");
				Logo7=PlayerPrefs.GetString("F787Logo7","A380_Qatar");
				Logo8=PlayerPrefs.GetString("F787Logo8","Crj_Orjinal");
				WLanguage=PlayerPrefs.GetString("F787_Language","English");
				ScreenResolution=PlayerPrefs.GetString("F787_Res","SD");
                GameMode="STD";
                ShowCamera=PlayerPrefs.GetString("F787_ShowCamera","Evet");
                StartPosition=PlayerPrefs.GetInt ("F787_StartPosition",0);
				Sorun=PlayerPrefs.GetInt("F787_SorunModu",0);
				ParcacikSistemiOlsunmu=PlayerPrefs.GetInt("F787_Parcacik",1);
				HavaTrafigi=PlayerPrefs.GetInt("F787_HavaTrafik",1);
				VideoKaydet=PlayerPrefs.GetString("F787_VideoKaydet","Evet");
				SertRuzgar=PlayerPrefs.GetString("F787_SertRuzgar","Hayir");
				ShowWaypoints=PlayerPrefs.GetString("F787_ShowWaypoints","Evet");
				GameCentereBaglan=PlayerPrefs.GetString("F787_GameCenter","Evet");
				KaliteliTexture=PlayerPrefs.GetString("F787_TextureQuality","Evet");
				DaglariGoster=PlayerPrefs.GetString("F787_Daglar","Hayir");
				AirportPlanes=PlayerPrefs.GetString("F787_AirportPlanes","Evet");
				QuickSetting=PlayerPrefs.GetString("F787_QuickSet","Mid");

				
				// Any stored value other than "SD", "LD" or "HD" leaves the current resolution
				// unchanged.
				if (ScreenResolution=="SD") Screen.SetResolution (1280,800,true);
				else if (ScreenResolution=="LD") Screen.SetResolution (800,480,true);
				else if (ScreenResolution=="HD") Screen.SetResolution (SGenislik,SYukseklik,true);


				// 0 turns the setting off, and any nonzero stored value turns it on.
				if (Sorun==0) {Ucak.SorunOlsunmu=false;}
				else {Ucak.SorunOlsunmu=true;}

		// Each saved name must match a texture under a Resources folder; the as-cast yields null
		// when nothing is found, and that null is passed to SetTexture. The eight names pair by
		// number with the eight materials.
		UcakMateryali.SetTexture("_MainTex",Resources.Load(Logo,typeof(Texture)) as Texture);
		UcakMateryali2.SetTexture("_MainTex",Resources.Load(Logo2,typeof(Texture)) as Texture);
		UcakMateryali3.SetTexture("_MainTex",Resources.Load(Logo3,typeof(Texture)) as Texture);
		UcakMateryali4.SetTexture("_MainTex",Resources.Load(Logo4,typeof(Texture)) as Texture);
		UcakMateryali5.SetTexture("_MainTex",Resources.Load(Logo5,typeof(Texture)) as Texture);
		UcakMateryali6.SetTexture("_MainTex",Resources.Load(Logo6,typeof(Texture)) as Texture);
		UcakMateryali7.SetTexture("_MainTex",Resources.Load(Logo7,typeof(Texture)) as Texture);
		UcakMateryali8.SetTexture("_MainTex",Resources.Load(Logo8,typeof(Texture)) as Texture);

			// Only the exact string "Evet" picks quality level 2 and the standard shader; any
			// other value, including a misspelling, falls to level 0 and the mobile shader.
			if (KaliteliTexture=="Evet") {
				QualitySettings.SetQualityLevel (2,true);
				UcakMateryali.shader=StandartShader;
				UcakMateryali2.shader=StandartShader;
				UcakMateryali3.shader=StandartShader;
				UcakMateryali4.shader=StandartShader;
				UcakMateryali5.shader=StandartShader;
				UcakMateryali6.shader=StandartShader;
				UcakMateryali7.shader=StandartShader;
				UcakMateryali8.shader=StandartShader;

			}
			else {
				QualitySettings.SetQualityLevel (0,true);
				UcakMateryali.shader=MobileShader;
				UcakMateryali2.shader=MobileShader;
				UcakMateryali3.shader=MobileShader;
				UcakMateryali4.shader=MobileShader;
				UcakMateryali5.shader=MobileShader;
				UcakMateryali6.shader=MobileShader;
				UcakMateryali7.shader=MobileShader;
				UcakMateryali8.shader=MobileShader;
			}
        }
    }

    /// <summary>
    /// Only the controller reacts. DLG_Exit.enabled alone decides whether Escape opens or closes
    /// the dialog, so the two branches must keep the buttons and dialog in opposite states.
    /// </summary>
    public void Update () {
	if (NesneKimligi=="YOK") {
			    
		if (Input.GetKeyDown (KeyCode.Escape)) {
				if (!DLG_Exit.enabled) {
				Bn_FLY.enabled=false;
				Bn_THEME.enabled=false;
				Bn_OPTIONS.enabled=false;
				Bn_EXIT.enabled=false;
				DLG_Exit.enabled=true;
				DLG_Exit_YES.enabled=true;
				DLG_Exit_NO.enabled=true;
				} else {
				Bn_FLY.enabled=true;
				Bn_THEME.enabled=true;
				Bn_OPTIONS.enabled=true;
				Bn_EXIT.enabled=true;
				DLG_Exit.enabled=false;
				DLG_Exit_YES.enabled=false;
				DLG_Exit_NO.enabled=false;
			}
		}		
	}
}
    /// <summary>
    /// Unity calls this when the object is clicked; as a coroutine it can yield, and only the
    /// scene-loading cases do.
    /// </summary>
    public IEnumerator OnMouseDown () {
        switch (NesneKimligi) {
			
		case "YOK":
				TemaMenuGUI.enabled=false;
				Menu2_787.enabled=false;
				Menu2_737.enabled=false;
				Menu2_MD11.enabled=false;
				Menu2_A400M.enabled=false;
				Menu2_F16.enabled=false;
				Menu2_747.enabled=false;
				Menu2_A380.enabled=false;
				Menu2_Crj1000.enabled=false;
			break;

		case "Flight":
		// Scene numbers are build indices, so they depend on the order of scenes in the build
		// settings.
		Application.LoadLevel (2);
					
			break;
		case "Theme":
		
		// Theme through Theme8 differ only in the scene index they load.
		Application.LoadLevel (4);
		yield return new WaitForSeconds (2);
		KopyaUyari.enabled=true;
			break;
		case "Theme2":
		
		Application.LoadLevel (5);
		yield return new WaitForSeconds (2);
		KopyaUyari.enabled=true;
			break;
		case "Theme3":
		
		Application.LoadLevel (6);
		yield return new WaitForSeconds (2);
		KopyaUyari.enabled=true;
			break;

		case "Theme4":
		
		Application.LoadLevel (7);
		yield return new WaitForSeconds (2);
		KopyaUyari.enabled=true;
			break;

		case "Theme5":
		
		Application.LoadLevel (8);
		yield return new WaitForSeconds (2);
		KopyaUyari.enabled=true;
			break;

		case "Theme6":
		
		Application.LoadLevel (9);
		yield return new WaitForSeconds (2);
		KopyaUyari.enabled=true;
			break;

		case "Theme7":
	
		Application.LoadLevel (10);
		yield return new WaitForSeconds (2);
		KopyaUyari.enabled=true;
			break;
		case "Theme8":
	
		Application.LoadLevel (36);
		yield return new WaitForSeconds (2);
		KopyaUyari.enabled=true;
			break;

		case "Options":
		
		Application.LoadLevel (1);
		yield return new WaitForSeconds (2);
		KopyaUyari.enabled=true;			
			break;
		// Clicking the open About dialog closes it.
		case "AboutDlg":
				AboutDlg.enabled=false;
			break;
		// Opens the theme submenu: its backdrop plus the eight aircraft buttons, the same set the
		// other cases hide.
		case "AnaMenuThemeBn":
				TemaMenuGUI.enabled=true;
				Menu2_787.enabled=true;
				Menu2_737.enabled=true;
				Menu2_MD11.enabled=true;
				Menu2_A400M.enabled=true;
				Menu2_F16.enabled=true;
				Menu2_747.enabled=true;
				Menu2_A380.enabled=true;
				Menu2_Crj1000.enabled=true;
			break;
		// Hides the theme submenu first so the About dialog does not sit on top of it, then flips
		// the dialog's visibility.
		case "BnAbout":
				TemaMenuGUI.enabled=false;
				Menu2_787.enabled=false;
				Menu2_737.enabled=false;
				Menu2_MD11.enabled=false;
				Menu2_A400M.enabled=false;
				Menu2_F16.enabled=false;
				Menu2_747.enabled=false;
				Menu2_A380.enabled=false;
				Menu2_Crj1000.enabled=false;
				if (AboutDlg.enabled==true) {AboutDlg.enabled=false;}
				else {AboutDlg.enabled=true;}
			break;
		case "BnHelp":
			// WLanguage is static and set by the controller's Start, so every button instance sees
			// the saved language; only "Turkce" selects the Turkish page, and anything else gets
			// the English one.
			if (WLanguage=="Turkce") {Application.OpenURL ("http://www.studio.example/tr/flight-787-advanced/");}
			else {Application.OpenURL ("http://www.studio.example/en/flight-787-advanced/");}
			break;
		// BnFB, BnMore and BnEvery each close the theme submenu before handing off to an external
		// page.
		case "BnFB":
				TemaMenuGUI.enabled=false;
				Menu2_787.enabled=false;
				Menu2_737.enabled=false;
				Menu2_MD11.enabled=false;
				Menu2_A400M.enabled=false;
				Menu2_F16.enabled=false;
				Menu2_747.enabled=false;
				Menu2_A380.enabled=false;
				Menu2_Crj1000.enabled=false;
			Application.OpenURL ("https://www.facebook.com/examplestudiopage");
			break;
		case "BnMore":
				TemaMenuGUI.enabled=false;
				Menu2_787.enabled=false;
				Menu2_737.enabled=false;
				Menu2_MD11.enabled=false;
				Menu2_A400M.enabled=false;
				Menu2_F16.enabled=false;
				Menu2_747.enabled=false;
				Menu2_A380.enabled=false;
				Menu2_Crj1000.enabled=false;
			Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example%20Studio");
			break;
		case "BnEvery":
				TemaMenuGUI.enabled=false;
				Menu2_787.enabled=false;
				Menu2_737.enabled=false;
				Menu2_MD11.enabled=false;
				Menu2_A400M.enabled=false;
				Menu2_F16.enabled=false;
				Menu2_747.enabled=false;
				Menu2_A380.enabled=false;
				Menu2_Crj1000.enabled=false;
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.examplestudio.itslite");
			break;
		// Jumps directly to the scenes at these build indices, with no delay.
		case "LoaderOyunu":
				Application.LoadLevel (23);
			break;
		case "HelikopterOyunu":
				Application.LoadLevel (34);
			break;
		// Opens the exit dialog the same way Escape does, and also closes the theme submenu.
		case "Exit":
				Bn_FLY.enabled=false;
				Bn_THEME.enabled=false;
				Bn_OPTIONS.enabled=false;
				Bn_EXIT.enabled=false;
				DLG_Exit.enabled=true;
				DLG_Exit_YES.enabled=true;
				DLG_Exit_NO.enabled=true;
				TemaMenuGUI.enabled=false;
				Menu2_787.enabled=false;
				Menu2_737.enabled=false;
				Menu2_MD11.enabled=false;
				Menu2_A400M.enabled=false;
				Menu2_F16.enabled=false;
				Menu2_747.enabled=false;
				Menu2_A380.enabled=false;
				Menu2_Crj1000.enabled=false;
		break;
		case "ExitYes":
				// Application.Quit has no effect when running in the editor.
				Application.Quit();
		break;
		case "ExitNo":
				// Puts the main buttons back and hides the exit dialog, leaving the state the
				// Escape branch in Update expects for "dialog closed".
				Bn_FLY.enabled=true;
				Bn_THEME.enabled=true;
				Bn_OPTIONS.enabled=true;
				Bn_EXIT.enabled=true;
				DLG_Exit.enabled=false;
				DLG_Exit_YES.enabled=false;
				DLG_Exit_NO.enabled=false;
				Menu2_F16.enabled=false;
				Menu2_747.enabled=false;
				Menu2_A380.enabled=false;
				Menu2_Crj1000.enabled=false;
		break;
			
		}
	}
 
    /// <summary>
    /// Shared state: static fields belong to the class rather than to an instance, so they keep
    /// their values across scene loads; Start overwrites most of them from PlayerPrefs, so these
    /// initializers only matter before the controller's Start first runs.
    /// </summary>
    [System.NonSerialized]	public static int SesVarmi=1;
    [System.NonSerialized]	public static string GameMode="STD";

    /// <summary>
    /// Resource names of the liveries, paired by number with UcakMateryali through UcakMateryali8.
    /// </summary>
    [System.NonSerialized]	public static string Logo;
    [System.NonSerialized]	public static string Logo2;
    [System.NonSerialized]	public static string Logo3;
    [System.NonSerialized]	public static string Logo4;
    [System.NonSerialized]	public static string Logo5;
    [System.NonSerialized]	public static string Logo6;
    [System.NonSerialized]	public static string Logo7;
    [System.NonSerialized]	public static string Logo8;
    [System.NonSerialized]	public static string ShowCamera="Evet";
    [System.NonSerialized]	public static string WLanguage;
    [System.NonSerialized]	public static int StartPosition;

    [System.NonSerialized]	public static string ScreenResolution;
    [System.NonSerialized]	public static int Sorun;
    [System.NonSerialized]	public static int SGenislik;
    [System.NonSerialized]	public static int SYukseklik;
    /// <summary>
    /// Set once the device resolution has been captured, so the capture in Start runs only once per
    /// run.
    /// </summary>
    [System.NonSerialized]	public static bool CozunurlukOgren;
    [System.NonSerialized]	public static int ParcacikSistemiOlsunmu=1;
    [System.NonSerialized]	public static string ShowWaypoints="Evet";
    [System.NonSerialized]	public static int HavaTrafigi=1;
    [System.NonSerialized]	public static string VideoKaydet="Evet";
    [System.NonSerialized]	public static string SertRuzgar="Evet";
    [System.NonSerialized] 	public static string GameCentereBaglan="Hayir";
    [System.NonSerialized] 	public static string KaliteliTexture="Evet";
    [System.NonSerialized] public static string DaglariGoster="Hayir";
    [System.NonSerialized] public static string AirportPlanes="Evet";
    [System.NonSerialized] public static string QuickSetting="Mid";
    [System.NonSerialized]	public static string CockpitModeSetting;
    [System.NonSerialized]	public static string UcakTipi;
    [System.NonSerialized]	public static string PilotPozisyonu;
    /// <summary>
    /// Set after the splash has played, so later Start calls skip it.
    /// </summary>
    [System.NonSerialized]	public static bool LogoGosterimi;
    /// <summary>
    /// Start changes these materials' texture and shader in place, so every renderer that uses one
    /// of them shows the change.
    /// </summary>
    public Material UcakMateryali;
		public Material UcakMateryali2;
		public Material UcakMateryali3;
		public Material UcakMateryali4;
		public Material UcakMateryali5;
		public Material UcakMateryali6;
		public Material UcakMateryali7;
		public Material UcakMateryali8;
	/// <summary>
	/// Splash image that the controller's Start enables, fades and disables on the first run only.
	/// </summary>
	public GUITexture dravevelLogo;
	
    public void Main (){
    }
}
