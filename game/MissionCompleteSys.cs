/*
 * When the object carrying this component is clicked, its identifier string selects an action.
 * "SkorTablosu" opens the platform leaderboard UI. Each of the twelve scene identifiers sets its
 * own country completion key in PlayerPrefs to 1 and then loads build scene 0. Any other value,
 * including the default, does nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class MissionCompleteSys : MonoBehaviour
{		
	/// <summary>
	/// Set per instance in the inspector; the default "YOK" matches no case, so clicks are ignored
	/// until it is changed.
	/// </summary>
	public			string					NesneKimligi		= "YOK";	
	
	
	static			Dictionary<string , int> jr;
	
	
			
	/// <summary>
	/// Unity calls this on a mouse click over this object's collider.
	/// </summary>
	void OnMouseDown() 
	{
		switch (NesneKimligi) {

		case "SkorTablosu":
		{
			Social.ShowLeaderboardUI();
		}
		break;
		
		case "Sahne1":
		{
			// The completion key is written before LoadLevel(0) replaces the current scene.
			PlayerPrefs.SetInt("Cmp_Turkiye", 1);
        	Application.LoadLevel(0);
		}
		break;

		
		case "Sahne2":
		{
			PlayerPrefs.SetInt("Cmp_USA", 1);
        	Application.LoadLevel(0);
		}

		break;
		
		
		case "Sahne3":
		{
			PlayerPrefs.SetInt("Cmp_Japan", 1);
        	Application.LoadLevel(0);
		}

		break;
		
		
		case "Sahne4":
		{
			PlayerPrefs.SetInt("Cmp_Germany", 1);
        	Application.LoadLevel(0);
		}

		break;
		
		
		
		case "Sahne5":
		{
			PlayerPrefs.SetInt("Cmp_France", 1);
        	Application.LoadLevel(0);
		}

		break;
		
		
		
		case "Sahne6":
		{
			PlayerPrefs.SetInt("Cmp_Rus", 1);
        	Application.LoadLevel(0);
		}

		break;
		
		
		
		case "Sahne7":
		{
			PlayerPrefs.SetInt("Cmp_Pakistan", 1);
        	Application.LoadLevel(0);
		}

		break;
		
		
		
		case "Sahne8":
		{
			PlayerPrefs.SetInt("Cmp_Italy", 1);
        	Application.LoadLevel(0);
		}

		break;
		
		
		
		case "Sahne9":
		{
			PlayerPrefs.SetInt("Cmp_China", 1);
        	Application.LoadLevel(0);
		}

		break;
		
		
		
		case "Sahne10":
		{
			PlayerPrefs.SetInt("Cmp_Brazil", 1);
        	Application.LoadLevel(0);
		}

		break;
		
		
		
		case "Sahne11":
		{
			PlayerPrefs.SetInt("Cmp_England", 1);
        	Application.LoadLevel(0);
		}

		break;
		
		
		
		case "Sahne12":
		{
			PlayerPrefs.SetInt("Cmp_Spain", 1);
        	Application.LoadLevel(0);
		}

		break;
		}
	}
		
}
