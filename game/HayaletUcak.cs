/*
 * Gives an aircraft a random livery at start and, when hd is set, makes it chase UcakModel. Start
 * removes a display copy unless AnaMenu.AirportPlanes is "Evet"; otherwise it loads one of 48
 * textures onto the material. Update places the chaser once far ahead of and above the target,
 * then flies it straight at the target every frame. OnTriggerEnter ends the game when the chaser
 * touches an object named "B787CL".
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class HayaletUcak : MonoBehaviour
{
	/// <summary>
	/// When true, the object chases UcakModel in Update and can end the game on contact; when
	/// false, it only gets a livery.
	/// </summary>
	public bool hd;
	/// <summary>
	/// One-shot flag: false until the first chasing frame has placed the object ahead of the
	/// target, then true so that placement never repeats.
	/// </summary>
	public bool HareketeGec;
	/// <summary>
	/// Start replaces this Material's main texture, so every renderer using the same Material
	/// object shows the chosen livery.
	/// </summary>
	public Material UcakMateryali;
	public GameObject UcakModel;
	/// <summary>
	/// Game-over dialog and exit button, enabled only after a crash.
	/// </summary>
	public GUITexture GameOverDlg;
	public GUITexture GameOverExitBn;
	public ParticleEmitter Atesler;
	/// <summary>
	/// Marks a display-only aircraft, which is removed unless AnaMenu.AirportPlanes is "Evet".
	/// </summary>
	public bool BuGosteriUcagi;


	
	void Start ()
	{
	
		// Destroy takes effect later and does not end Start, so the else branch is what keeps a
		// removed display copy from loading a texture.
		if ((BuGosteriUcagi == true) && (AnaMenu.AirportPlanes != "Evet"))
		{
			DestroyObject(gameObject);
		
		}
		else
		{
		
			// With int arguments, Random.Range excludes the upper bound, so RandomNumber runs from
			// 0 to 47 and each value hits exactly one case; rounding an integer changes nothing.
			int RandomNumber = (int)Mathf.Round(Random.Range (0, 48));	
			
			
			switch (RandomNumber)
			{
			case 0:
				// Each case loads a texture by name from a Resources folder; if no asset has that
				// name, Resources.Load returns null.
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("AA",typeof(Texture))); 
				break;
			case 1:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("AirBerlin",typeof(Texture))); 
				break;
			case 2:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Ana",typeof(Texture))); 
				break;
			case 3:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("British",typeof(Texture))); 
				break;
			case 4:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Emirates",typeof(Texture))); 
				break;
			case 5:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("JAL",typeof(Texture))); 
				break;
			case 6:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("KLM",typeof(Texture))); 
				break;
			case 7:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Lufthansa",typeof(Texture))); 
				break;
			case 8:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Malaysia",typeof(Texture))); 
				break;
			case 9:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Pegasus",typeof(Texture))); 
				break;
			case 10:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Qantas",typeof(Texture))); 
				break;
			case 11:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Rus",typeof(Texture))); 
				break;
			case 12:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Thai",typeof(Texture))); 
				break;
			case 13:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("TurkishAirlines",typeof(Texture))); 
				break;
			case 14:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Virgin",typeof(Texture))); 
				break;
			case 15:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Unpainted",typeof(Texture))); 
				break;
			case 16:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Ottoman",typeof(Texture))); 
				break;
			case 17:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Turkiye",typeof(Texture))); 
				break;
			case 18:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("AirAsia",typeof(Texture))); 
				break;
			case 19:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("AirChina",typeof(Texture))); 
				break;
			case 20:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("AirFrance",typeof(Texture))); 
				break;
			case 21:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("AirSingapore",typeof(Texture))); 
				break;
			case 22:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("AnadoluJet",typeof(Texture))); 
				break;
			case 23:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("AtlasGlobal",typeof(Texture))); 
				break;
			case 24:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Azerbaijan",typeof(Texture))); 
				break;
			case 25:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Ethipoia",typeof(Texture))); 
				break;
			case 26:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("India",typeof(Texture))); 
				break;
			case 27:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("JetStar",typeof(Texture))); 
				break;
			case 28:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("MNG",typeof(Texture))); 
				break;
			case 29:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Norwegian",typeof(Texture))); 
				break;
			case 30:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("OnurAir",typeof(Texture))); 
				break;
			case 31:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Qatar",typeof(Texture))); 
				break;
			case 32:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("SuudiArabia",typeof(Texture))); 
				break;	
			case 33:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("UPS",typeof(Texture))); 
				break;
			case 34:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("PAI",typeof(Texture))); 
				break;
			case 35:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Alaska",typeof(Texture))); 
				break;
			case 36:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("SouthWest",typeof(Texture))); 
				break;
			case 37:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("LOT",typeof(Texture))); 
				break;
			case 38:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("RealJordan",typeof(Texture))); 
				break;
			case 39:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Turkmenistan",typeof(Texture))); 
				break;
			case 40:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("SunExpress",typeof(Texture))); 
				break;	
			case 41:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Fedex",typeof(Texture))); 
				break;
			case 42:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("AirCanada",typeof(Texture))); 
				break;	
			case 43:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("ThyDc10",typeof(Texture))); 
				break;
			case 44:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Korean",typeof(Texture))); 
				break;
			case 45:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("CathayPisific",typeof(Texture))); 
				break;
			case 46:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Swiss",typeof(Texture))); 
				break;
			case 47:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("ThemeXa",typeof(Texture))); 
				break;
			}
		}
		
	}

	
	/// <summary>
	/// Runs as a coroutine. WaitForSeconds counts scaled time, so the fire burns for one second
	/// before Time.timeScale is set to 0, which freezes the scene and stops Update's chasing.
	/// </summary>
	IEnumerator OnTriggerEnter (Collider Nesne)
	{
		// Only a chasing instance reacts, and only to a collider whose GameObject is named exactly
		// "B787CL".
		if ((hd == true) && (Nesne.name == "B787CL"))
		{
			Atesler.emit = true;
			yield return new WaitForSeconds(1);

			Time.timeScale = 0;

			GameOverDlg.enabled = true;
			GameOverExitBn.enabled = true;
		}

	}

	void Update (){
	
		// Chases only if hd is set, the chosen aircraft type is not "UcakF16", time runs at normal
		// speed and PistYakalayici.Birkerelik is true. The timeScale check stops movement once a
		// crash pauses the game.
		if ((hd == true)  && (AnaMenu.UcakTipi != "UcakF16") && (Time.timeScale == 1) && (PistYakalayici.Birkerelik == true))
		{
			// Turning toward the target before stepping makes each 30-unit step head straight at
			// it. No Time.deltaTime is applied, so the speed per second follows the frame rate.
			transform.LookAt(UcakModel.transform);
			transform.position = transform.position + transform.TransformDirection(Vector3.forward * 30);
			
			// On the first frame only, a target at (50, 20, 1000) puts the object at (50, 320,
			// 11000). The aim and step just taken came from the old spot; the next frame re-aims
			// from here and closes about 10004.5 units in roughly 334 frames on a still target.
			if (!HareketeGec)
			{
				Vector3 konumZ = transform.position;
				konumZ.z = UcakModel.transform.position.z + 10000;
				transform.position = konumZ;	

				Vector3 konumY = transform.position;
				konumY.y = UcakModel.transform.position.y + 300;
				transform.position = konumY;	
				
				
				Vector3 konumX = transform.position;
				konumX.x = UcakModel.transform.position.x;
				transform.position = konumX;	
			
				HareketeGec = true;
			}
			
		}
	}
}
