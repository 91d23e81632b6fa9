/*
 * At start, picks one of four textures at random and sets it as the main texture of UcakMateryali.
 */
using UnityEngine;

[System.Serializable]
public class HayaletUcakMD11 : MonoBehaviour
{
	
	public Material UcakMateryali;
	
	void Start ()
	{
		// Int bounds exclude 4, giving values 0 to 3, one per case.
		int RandomNumber = (int)Mathf.Round(Random.Range (0, 4));	
		
		switch (RandomNumber)
		{
		case 0:
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("MD11_Fedex",typeof(Texture))); 
			break;
		case 1:
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("MD11_Klm",typeof(Texture))); 
			break;
		case 2:
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("MD11_Rus",typeof(Texture))); 
			break;
		case 3:
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load("MD11_Thy",typeof(Texture))); 
			break;

		}
	
	}

}
