/*
 * Each frame while Ucak.Irtifa is above 0, the object is rotated 5 degrees per frame about its
 * local X axis according to Ucak.Dumen. TrimSayaci counts net steps, so the offset equals
 * TrimSayaci times 5 degrees. "Alcal" and "Yuksel" drive it up to +300 or down to -300, and
 * "Sabit" walks it back to 0. Audio plays only while the object moves.
 */
using System;
using UnityEngine;

[Serializable]
public class TrimSabitleyici : MonoBehaviour
{
    // degiskenler :
    public int TrimSayaci;

    // fonksiyon :
    public virtual void Start()
    {
        // Starts at 0, matching the object's initial orientation, so "Sabit" returns it there.
        TrimSayaci = 0;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // At altitude 0 or below, the counter freezes and the sound stops.
        if (Ucak.Irtifa > 0)
        {
            string dumenDurumu = Ucak.Dumen;
            if (dumenDurumu == "Sabit")
            {
                if (TrimSayaci > 0)
                {
                    if (!this.audio.isPlaying)
                        this.audio.Play();
                    TrimSayaci -= 1;
                    // Undoes one +5 step. For example, a counter of 3 takes three frames and -15
                    // degrees to return to 0.
                    this.transform.Rotate(-5, 0, 0);
                }
                else if (TrimSayaci < 0)
                {
                    if (!this.audio.isPlaying)
                        this.audio.Play();
                    TrimSayaci += 1;
                    this.transform.Rotate(5, 0, 0);
                }
                else
                {
                    this.audio.Stop();
                }
            }
            else if (dumenDurumu == "Alcal")
            {
                // Capped at 300 steps, which is 1500 degrees. Movement is per frame, not per
                // second, so its speed depends on frame rate.
                if (TrimSayaci < 300)
                {
                    if (!this.audio.isPlaying)
                        this.audio.Play();
                    this.transform.Rotate(5, 0, 0);
                    TrimSayaci += 1;
                }
                else
                {
                    this.audio.Stop();
                }
            }
            else if (dumenDurumu == "Yuksel")
            {
                if (TrimSayaci > -300)
                {
                    if (!this.audio.isPlaying)
                        this.audio.Play();
                    TrimSayaci -= 1;
                    this.transform.Rotate(-5, 0, 0);
                }
                else
                {
                    this.audio.Stop();
                }
            }
        }
        else
        {
            this.audio.Stop();
        }
    }

    public virtual void Main()
    {
    }
}
