/// <summary>
/// Flies this object in an endless loop along negative x. It descends while its height and x are
/// both above zero, then rolls along, climbs once past x = -1000, and beyond x = -7000 jumps back
/// to x = 3550, y = 155 and picks a new texture for UcakMateryali. All steps are fixed amounts per
/// frame, so the speed follows the frame rate; every frame also sets the local rotation to (357,
/// 270, 0).
/// </summary>
[System.Serializable]
public class UcakInisKalkis : UnityEngine.MonoBehaviour {
	public UnityEngine.Material UcakMateryali;
	public virtual void Update()
	{
		// Descent needs both height and x above zero: from the reset point, y reaches zero after
		// about 155 / 0.17 = 912 frames, when x is near 3550 - 912 * 3 = 814.
		if (transform.position.y > 0 && transform.position.x > 0)
		{
			var konumY = transform.position;
			konumY.y = transform.position.y - 0.17f;
			transform.position = konumY;
			
			var konumX = transform.position;
			konumX.x = transform.position.x - 3;
			transform.position = konumX;
			
			// The angles are rewritten every frame, so any rotation set elsewhere on this object
			// is overwritten.
			var aciX = transform.localEulerAngles;
			aciX.x = 357;
			transform.localEulerAngles = aciX;
			
			var aciY = transform.localEulerAngles;
			aciY.y = 270;
			transform.localEulerAngles = aciY;

			var aciZ = transform.localEulerAngles;
			aciZ.z = 0;
			transform.localEulerAngles = aciZ;
		}
		
		else
		{
			// Once the descent ends, the object only moves 3 units along -x per frame, whichever
			// side of -3500 it is on.
			if (transform.position.x >= -3500)
			{
			    var konum = transform.position;
			    konum.x = transform.position.x - 3;
			    transform.position = konum;
			    
			    var aciX = transform.localEulerAngles;
			    aciX.x = 357;
			    transform.localEulerAngles = aciX;
			    
			    var aciY = transform.localEulerAngles;
			    aciY.y = 270;
			    transform.localEulerAngles = aciY;
			    
			    var aciZ = transform.localEulerAngles;
			    aciZ.z = 0;
			    transform.localEulerAngles = aciZ;
			}
			
			else
			{
				var konum = transform.position;
				konum.x = transform.position.x - 3;
				transform.position = konum;
				
			    var aciX = transform.localEulerAngles;
			    aciX.x = 357;
			    transform.localEulerAngles = aciX;
			    
			    var aciY = transform.localEulerAngles;
			    aciY.y = 270;
			    transform.localEulerAngles = aciY;
			    
			    var aciZ = transform.localEulerAngles;
			    aciZ.z = 0;
			    transform.localEulerAngles = aciZ;
			}
		}
		
		// The wrap test runs before the climb test, so on the frame of the reset x is 3550 and the
		// climb is skipped; the jump sets x and y only, keeping z.
		if (transform.position.x < -7000)
		{
			var konumX = transform.position;
			konumX.x = 3550;
			transform.position = konumX;
			
			var konumY = transform.position;
			konumY.y = 155;
			transform.position = konumY;
			
			var aciX = transform.localEulerAngles;
			aciX.x = 357;
			transform.localEulerAngles = aciX;
			
			var aciY = transform.localEulerAngles;
			aciY.y = 270;
			transform.localEulerAngles = aciY;

			var aciZ = transform.localEulerAngles;
			aciZ.z = 0;
			transform.localEulerAngles = aciZ;
			
			TemaDegistir();
		}
		
		// From x = -1000 to the -7000 wrap is 2000 frames, so the object climbs about 300 units
		// before it is reset.
		if (transform.position.x < -1000)
		{
			var konum = transform.position;
			konum.y = transform.position.y + 0.15f;
			transform.position = konum;
		}
	}
	
	public virtual void TemaDegistir()
	{
		// The int overload of Random.Range excludes 16, giving 0 to 15, one case for each of the
		// sixteen textures.
		var rastgele = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 16)));
		// Each case loads a texture by name from a Resources folder and sets it as the material's
		// _MainTex; the change applies to whatever renderers use this material.
		switch (rastgele)
		{
			case 0:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_AA", typeof(UnityEngine.Texture)));
				break;
				
			case 1:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_AirChina", typeof(UnityEngine.Texture)));
				break;
				
			case 2:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_Alaska", typeof(UnityEngine.Texture)));
				break;
				
			case 3:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_ANA", typeof(UnityEngine.Texture)));
				break;
				
			case 4:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_Azerbaijan", typeof(UnityEngine.Texture)));
				break;
				
			case 5:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_British", typeof(UnityEngine.Texture)));
				break;
				
			case 6:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_KLM", typeof(UnityEngine.Texture)));
				break;
				
			case 7:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_Lufthansa", typeof(UnityEngine.Texture)));
				break;
				
			case 8:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_Malaysia", typeof(UnityEngine.Texture)));
				break;
				
			case 9:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_Norwegian", typeof(UnityEngine.Texture)));
				break;
				
			case 10:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_Pegasus", typeof(UnityEngine.Texture)));
				break;
				
			case 11:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_SaudiArabia", typeof(UnityEngine.Texture)));
				break;
				
			case 12:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_Sourhwest", typeof(UnityEngine.Texture)));
				break;
				
			case 13:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_Thai", typeof(UnityEngine.Texture)));
				break;
				
			case 14:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_Thy", typeof(UnityEngine.Texture)));
				break;
				
			case 15:
				UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture) UnityEngine.Resources.Load("737_UPS", typeof(UnityEngine.Texture)));
				break;
		}
	}
	
	public virtual void Main()
	{
	}
}
