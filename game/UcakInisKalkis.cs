[System.Serializable]
public class UcakInisKalkis : UnityEngine.MonoBehaviour {
	public UnityEngine.Material UcakMateryali;
	public virtual void Update()
	{
		if (transform.position.y > 0 && transform.position.x > 0)
		{
			var vectorHelper = transform.position;
			var vectorHelperPosition = transform.position.y - 0.17f;
			vectorHelper.y = vectorHelperPosition;
			transform.position = vectorHelper;
			
			var vector3Helper = transform.position;
			var vector3HelperPosition = transform.position.x - 3;
			vector3Helper.x = vector3HelperPosition;
			transform.position = vector3Helper;
			
			var quaternionHelperX = transform.localEulerAngles;
			var quaternionHelperXHelperX = 357;
			quaternionHelperX.x = quaternionHelperXHelperX;
			transform.localEulerAngles = quaternionHelperX;
			
			var quaternionHelperY = transform.localEulerAngles;
			var quaternionHelperYHelperY = 270;
			quaternionHelperY.y = quaternionHelperYHelperY;
			transform.localEulerAngles = quaternionHelperY;

			var quaternionHelperZ = transform.localEulerAngles;
			var vector3HelperZHelperZ = 0;
			quaternionHelperZ.z = vector3HelperZHelperZ;
			transform.localEulerAngles = quaternionHelperZ;
		}
		
		else
		{
			if (transform.position.x >= -3500)
			{
			    var vector3HelperAB = transform.position.x - 3;
			    var vector3HelperABPositionAB = transform.position;
			    vector3HelperABPositionAB.x = vector3HelperAB;
			    transform.position = vector3HelperABPositionAB;
			    
			    var quaternionHelperXAB = 357;
			    var quaternionHelperABX = transform.localEulerAngles;
			    quaternionHelperABX.x = quaternionHelperXAB;
			    transform.localEulerAngles = quaternionHelperABX;
			    
			    var quaternionHelperYAB = 270;
			    var quaternionHelperABY = transform.localEulerAngles;
			    quaternionHelperABY.y = quaternionHelperYAB;
			    transform.localEulerAngles = quaternionHelperABY;
			    
			    var quaternionHelperZAB = 0;
			    var quaternionHelperABZ = transform.localEulerAngles;
			    quaternionHelperABZ.z = quaternionHelperZAB;
			    transform.localEulerAngles = quaternionHelperABZ;
			}
			
			else
			{
				var vector3HelperBC = transform.position.x - 3;
				var vector3HelperBCPositionBC = transform.position;
				vector3HelperBCPositionBC.x = vector3HelperBC;
				transform.position = vector3HelperBCPositionBC;
				
				var quaternionHelperXBC = 357;
			    var quaternionHelperBCX = transform.localEulerAngles;
			    quaternionHelperBCX.x = quaternionHelperXBC;
			    transform.localEulerAngles = quaternionHelperBCX;
			    
			    var quaternionHelperYBC = 270;
			    var quaternionHelperBCY = transform.localEulerAngles;
			    quaternionHelperBCY.y = quaternionHelperYBC;
			    transform.localEulerAngles = quaternionHelperBCY;
			    
			    var quaternionHelperZBC = 0;
			    var quaternionHelperBCZ = transform.localEulerAngles;
			    quaternionHelperBCZ.z = quaternionHelperZBC;
			    transform.localEulerAngles = quaternionHelperBCZ;
			}
		}
		
		if (transform.position.x < -7000)
		{
			var vector3HelperX = 3550;
			var vector3HelperPositionX = transform.position;
			vector3HelperPositionX.x = vector3HelperX;
			transform.position = vector3HelperPositionX;
			
			var vector3HelperY = 155;
			var vector3HelperPositionY = transform.position;
			vector3HelperPositionY.y = vector3HelperY;
			transform.position = vector3HelperPositionY;
			
			var quaternionHelperX = transform.localEulerAngles;
			var quaternionHelperXHelperX = 357;
			quaternionHelperX.x = quaternionHelperXHelperX;
			transform.localEulerAngles = quaternionHelperX;
			
			var quaternionHelperY = transform.localEulerAngles;
			var quaternionHelperYHelperY = 270;
			quaternionHelperY.y = quaternionHelperYHelperY;
			transform.localEulerAngles = quaternionHelperY;

			var quaternionHelperZ = transform.localEulerAngles;
			var vector3HelperZHelperZ = 0;
			quaternionHelperZ.z = vector3HelperZHelperZ;
			transform.localEulerAngles = quaternionHelperZ;
			
			TemaDegistir();
		}
		
		if (transform.position.x < -1000)
		{
			var vectorHelper = transform.position;
			var vectorHelperPosition = transform.position.y + 0.15f;
			vectorHelper.y = vectorHelperPosition;
			transform.position = vectorHelper;
		}
	}
	
	public virtual void TemaDegistir()
	{
		var Random = System.Convert.ToInt32(UnityEngine.Mathf.Round(UnityEngine.Random.Range(0, 16)));
		switch (Random)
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
