/*
 * Menu buttons share this script and act on their id string. Kapat loads scene 0 at once. Each
 * level button shows the loading image, waits one second so it can be drawn, then loads scene 3 or
 * 35.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GroundMainMenu : MonoBehaviour
{
    public string NesneKimligi;
    public GUITexture LoadingResmi;

    public GroundMainMenu()
    {
        NesneKimligi = "YOK";
    }

    public virtual IEnumerator OnMouseDown()
    {
        string kimlik = NesneKimligi;

        if (kimlik == "Kapat") Application.LoadLevel(0);
        else if (kimlik == "Seviye1") { LoadingResmi.enabled = true; yield return new WaitForSeconds(1); Application.LoadLevel(3); }
        else if (kimlik == "Seviye2") { LoadingResmi.enabled = true; yield return new WaitForSeconds(1); Application.LoadLevel(35); }
    }

    public virtual void Main()
    {
    }
}
