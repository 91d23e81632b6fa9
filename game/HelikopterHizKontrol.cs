/*
 * Each instance is a clickable speed button whose NesneKimligi picks Low, Mid or Max. A click
 * moves the shared speed cursor, stores the level in HelikopterSistem.SpeedLevel, and asks the
 * helicopter to beep.
 */
using UnityEngine;

public class HelikopterHizKontrol : MonoBehaviour 
{
	public GameObject HelikopterModel;
	
	public string NesneKimligi;
	
	public GUITexture SpeedCursor;
	
	/// <summary>
	/// YOK matches no case, so an instance left unset ignores clicks. A value set in the Inspector
	/// replaces it.
	/// </summary>
	public HelikopterHizKontrol(){NesneKimligi="YOK";}
	
	public void OnMouseDown()
	{
		switch(NesneKimligi)
		{
			case "Low":
			var dusukHizKonumu=SpeedCursor.transform.position;
			// The three cursor heights step up by about 0.093 each.
			dusukHizKonumu.y=0.09344445f;SpeedCursor.transform.position=dusukHizKonumu;
			HelikopterSistem.SpeedLevel="Low";			
			HelikopterModel.SendMessage("BipSesiCal");
			break;
			case "Mid":
			var ortaHizKonumu=SpeedCursor.transform.position;
			ortaHizKonumu.y=0.186f;SpeedCursor.transform.position=ortaHizKonumu;
			HelikopterSistem.SpeedLevel="Mid";
			HelikopterModel.SendMessage("BipSesiCal");
			break;
			case "Max":
			var yuksekHizKonumu=SpeedCursor.transform.position;
			yuksekHizKonumu.y=0.2793334f;SpeedCursor.transform.position=yuksekHizKonumu;
			HelikopterSistem.SpeedLevel="Max";
			HelikopterModel.SendMessage("BipSesiCal");
			break;
		}
	}
	
	public void Main(){}
}
