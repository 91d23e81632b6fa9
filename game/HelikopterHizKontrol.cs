using UnityEngine;

public class HelikopterHizKontrol : MonoBehaviour 
{
	public GameObject HelikopterModel;
	
	public string NesneKimligi;
	
	public GUITexture SpeedCursor;
	
	public HelikopterHizKontrol(){NesneKimligi="YOK";}
	
	public void OnMouseDown()
	{
		switch(NesneKimligi)
		{
			case "Low":
			var ConvY=0.09344445f;var ConvfY=SpeedCursor.transform.position;
			ConvfY.y=ConvY;SpeedCursor.transform.position=ConvfY;
			HelikopterSistem.SpeedLevel="Low";			
			HelikopterModel.SendMessage("BipSesiCal");
			break;
			case "Mid":
			var ConvY1=0.186f;var ConvfY1=SpeedCursor.transform.position;
			ConvfY1.y=ConvY1;SpeedCursor.transform.position=ConvfY1;
			HelikopterSistem.SpeedLevel="Mid";
			HelikopterModel.SendMessage("BipSesiCal");
			break;
			case "Max":
			var ConvY2=0.2793334f;var ConvfY2=SpeedCursor.transform.position;
			ConvfY2.y=ConvY2;SpeedCursor.transform.position=ConvfY2;
			HelikopterSistem.SpeedLevel="Max";
			HelikopterModel.SendMessage("BipSesiCal");
			break;
		}
	}
	
	public void Main(){}
}
