/*
 * A button flips the shared gear state between 1 (BnVitesD image) and 0 (BnVitesN image). Gaz
 * reads this state to choose forward or reverse. Start resets it to 1 in each scene, and input is
 * ignored while paused.
 */
using System;
using UnityEngine;

[Serializable]
public class Vites : MonoBehaviour
{
	public Texture2D BnVitesD;
	public Texture2D BnVitesN;
	public GUITexture VitesKutusu;
	public static int VitesDurumu = 1;

    public virtual void Start()
    {
        VitesDurumu = 1;
    }

    public virtual void OnMouseDown()
    {
        if (Time.timeScale == 1)
        {
            if (VitesDurumu == 1)
            {
                VitesDurumu = 0;
                VitesKutusu.texture = BnVitesN;
            }
            else
            {
                VitesDurumu = 1;
                VitesKutusu.texture = BnVitesD;
            }
        }
    }

    public virtual void Main()
    {
    }
}
