/*
 * At start, destroys a display-only aircraft when AnaMenu.AirportPlanes is not "Evet". Otherwise
 * it gives UcakMateryali a random main texture from 16 resources whose names begin with "747_".
 */
using UnityEngine;

[System.Serializable]
public class HayaletUcak747 : MonoBehaviour
{

	public Material UcakMateryali;
	/// <summary>
	/// When set, the object exists only for display and survives only while AnaMenu.AirportPlanes
	/// is "Evet".
	/// </summary>
	public bool BuGosteriUcagi;
	
	void Start ()
	{
		// The else branch matters because the destroyed object still finishes this Start call.
		if ((BuGosteriUcagi == true) && (AnaMenu.AirportPlanes != "Evet"))
		{
			DestroyObject(gameObject);
			
		}
		else
		{
			// Random.Range with int bounds never returns 16, so the values 0 to 15 map one-to-one
			// onto the cases below.
			int RandomNumber = (int)Mathf.Round(Random.Range (0, 16));	
			
			
			switch (RandomNumber)
			{
			case 0:
				// Textures are looked up by name in a Resources folder and written into the shared
				// Material, which changes every renderer using it.
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Alitalia",typeof(Texture))); 
				break;
			case 1:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_British",typeof(Texture))); 
				break;
			case 2:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Cargolux",typeof(Texture))); 
				break;
			case 3:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_China",typeof(Texture))); 
				break;
			case 4:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Delta",typeof(Texture))); 
				break;
			case 5:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Eva",typeof(Texture))); 
				break;
			case 6:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Genetic",typeof(Texture))); 
				break;
			case 7:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Gruda",typeof(Texture))); 
				break;
			case 8:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Jal",typeof(Texture))); 
				break;
			case 9:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Klm",typeof(Texture))); 
				break;
			case 10:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Korean",typeof(Texture))); 
				break;
			case 11:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Lufthansa",typeof(Texture))); 
				break;
			case 12:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Malaysia",typeof(Texture))); 
				break;
			case 13:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Philippines",typeof(Texture))); 
				break;
			case 14:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Saudia",typeof(Texture))); 
				break;
			case 15:
				UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("747_Thy",typeof(Texture))); 
				break;
			}
		}

	}
	


}
