/*
 * At start, sets the main texture of UcakMateryali to one of 10 textures chosen at random. Unlike
 * the other liveried aircraft here, it has no display flag that could remove it.
 */
using UnityEngine;

[System.Serializable]
public class HayaletUcakCrj1000 : MonoBehaviour
{
	
	public Material UcakMateryali;
	
	void Start ()
	{
		// Int bounds give 0 to 9, so each of the ten cases is equally likely and none is skipped.
		int RandomNumber = (int)Mathf.Round(Random.Range (0, 10));	
		
		switch (RandomNumber)
		{
		case 0:
			// Loads by name from Resources into the shared Material.
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Crj_Aegean",typeof(Texture))); 
			break;
		case 1:
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Crj_AirKoryo",typeof(Texture))); 
			break;
		case 2:
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Crj_American",typeof(Texture))); 
			break;
		case 3:
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Crj_BoraJet",typeof(Texture))); 
			break;
		case 4:
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Crj_Garuda",typeof(Texture))); 
			break;
		case 5:
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Crj_Hop",typeof(Texture))); 
			break;
		case 6:
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Crj_PeldaRen",typeof(Texture))); 
			break;
		case 7:
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Crj_Nordica",typeof(Texture))); 
			break;
		case 8:
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Crj_Nostrum",typeof(Texture))); 
			break;
		case 9:
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("Crj_Orjinal",typeof(Texture))); 
			break;
		}
	
	}

}
