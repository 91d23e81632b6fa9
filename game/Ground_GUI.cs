/*
 * In-game GUI elements share this handler and branch on their id string to toggle the camera menu,
 * switch cameras, and drive the exit, game-over and congratulation dialogs. Opening the exit
 * dialog sets time scale to 0, which also stops the pedal and gear buttons, since they only act at
 * exactly 1. Every path that leaves the level restores time scale, sends Durdur then Paylas to
 * KayitNesnesi, and loads scene 0. The two Show methods are reached by SendMessage from the level
 * logic.
 */
using System;
using UnityEngine;

[Serializable]
public class Ground_GUI : MonoBehaviour
{
	public GUITexture ActionWindow;
	public GUITexture ActionExit;
	public GUITexture ActionCam1;
	public GUITexture ActionCam2;
	public GUITexture DLG_ExitWindow;
	public GUITexture DLG_Exit;
	public GUITexture DLG_No;
	public Camera Kamera1;
	public Camera Kamera2;
	
	public GUITexture TebrikDLG;
	public GUITexture TebrikOK;
	public GUIText TebrikText;
	public GUITexture GameOverDLG;
	public GUITexture GameOverOK;
	public string NesneKimligi;
	public GameObject KayitNesnesi;
	
	public Ground_GUI()
	{
		// YOK matches no branch, so an element left with this id ignores clicks.
		NesneKimligi = "YOK";
	}

    public virtual void OnMouseDown()
    {
        string kimlik = NesneKimligi;
        if (kimlik == "KameraSimgesi")
        {
            // Menu state is read from the window alone, and the other three elements follow it.
            if (!ActionWindow.enabled)
            {
                ActionWindow.enabled = true;
                ActionExit.enabled = true;
                ActionCam1.enabled = true;
                ActionCam2.enabled = true;
            }
            else
            {
                ActionWindow.enabled = false;
                ActionExit.enabled = false;
                ActionCam1.enabled = false;
                ActionCam2.enabled = false;
            }
        }
        else if (kimlik == "ExitButton")
        {
            DLG_ExitWindow.enabled = true;
            DLG_Exit.enabled = true;
            DLG_No.enabled = true;
            Time.timeScale = 0;
        }
        else if (kimlik == "GameOverOk")
        {
            // Time scale is global and survives scene loads, so it is reset first or the menu
            // scene would open frozen.
            Time.timeScale = 1;
            KayitNesnesi.SendMessage("Durdur"); KayitNesnesi.SendMessage("Paylas");
            Application.LoadLevel(0);
        }
        else if (kimlik == "Cam1")
        {
            ActionWindow.enabled = false;
            ActionExit.enabled = false;
            ActionCam1.enabled = false;
            ActionCam2.enabled = false;
            // Exactly one camera is left enabled after each switch.
            Kamera1.enabled = true;
            Kamera2.enabled = false;
        }
        else if (kimlik == "Cam2")
        {
            ActionWindow.enabled = false;
            ActionExit.enabled = false;
            ActionCam1.enabled = false;
            ActionCam2.enabled = false;
            Kamera1.enabled = false;
            Kamera2.enabled = true;
        }
        else if (kimlik == "ExitYes")
        {
            Time.timeScale = 1;
            KayitNesnesi.SendMessage("Durdur"); KayitNesnesi.SendMessage("Paylas");
            Application.LoadLevel(0);
        }
        else if (kimlik == "TebrikOK")
        {
            Time.timeScale = 1;
            KayitNesnesi.SendMessage("Durdur"); KayitNesnesi.SendMessage("Paylas");
            // This message goes to components on this same object and is sent before the scene
            // load destroys it.
            this.SendMessage("Forklift_KilidiAc");
            Application.LoadLevel(0);
        }
        else if (kimlik == "ExitNo")
        {
            // The action menu closes here too, so resuming leaves no camera menu open behind the
            // dialog.
            DLG_ExitWindow.enabled = false;
            DLG_Exit.enabled = false;
            DLG_No.enabled = false;
            ActionWindow.enabled = false;
            ActionExit.enabled = false;
            ActionCam1.enabled = false;
            ActionCam2.enabled = false;
            Time.timeScale = 1;
        }

    }

    public virtual void ShowTebrikDialog()
    {
        TebrikDLG.enabled = true;
        TebrikText.enabled = true;
        TebrikOK.enabled = true;
    }

    public virtual void ShowGameOverDialog()
    {
        GameOverDLG.enabled = true;
        GameOverOK.enabled = true;
    }
    
    public virtual void Main()
    {
    }
}
