/*
 * At start, destroys a display-only aircraft when AnaMenu.AirportPlanes is not "Evet". Otherwise
 * it sets the main texture of UcakMateryali to one of 16 textures whose names begin with "737_",
 * chosen at random and loaded from Resources by name.
 */
using UnityEngine;

[System.Serializable]
public class HayaletUcak737 : MonoBehaviour
{
	public Material UcakMateryali;
	/// <summary>
	/// Marks a display-only copy, which is removed unless airport planes are turned on.
	/// </summary>
	public bool BuGosteriUcagi;

	
	void Start ()
	{
		
		// Destroy is deferred and Start keeps running, so only the else branch keeps a removed
		// copy from changing the material.
		if ((BuGosteriUcagi == true) && (AnaMenu.AirportPlanes != "Evet"))
		{
			DestroyObject(gameObject);
			
		}
		else
		{
			// Int bounds give 0 to 15, one value per case, so each of the 16 textures has an equal
			// chance.
			int RandomNumber = (int)Mathf.Round(Random.Range (0, 16));	
			
			
			switch (RandomNumber)
			{
			case 0:
				// The change is made on the Material itself, so every renderer sharing it shows
				// this livery.
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_AA",typeof(Texture))); 
				break;
			case 1:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_AirChina",typeof(Texture))); 
				break;
			case 2:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_Alaska",typeof(Texture))); 
				break;
			case 3:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_ANA",typeof(Texture))); 
				break;
			case 4:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_Azerbaijan",typeof(Texture))); 
				break;
			case 5:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_British",typeof(Texture))); 
				break;
			case 6:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_KLM",typeof(Texture))); 
				break;
			case 7:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_Lufthansa",typeof(Texture))); 
				break;
			case 8:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_Malaysia",typeof(Texture))); 
				break;
			case 9:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_Norwegian",typeof(Texture))); 
				break;
			case 10:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_Pegasus",typeof(Texture))); 
				break;
			case 11:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_SaudiArabia",typeof(Texture))); 
				break;
			case 12:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_Sourhwest",typeof(Texture))); 
				break;
			case 13:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_Thai",typeof(Texture))); 
				break;
			case 14:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_Thy",typeof(Texture))); 
				break;
			case 15:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("737_UPS",typeof(Texture))); 
				break;
			}
		}
		
	}

}
