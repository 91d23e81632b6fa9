/*
 * Several objects share this script, and their id string picks each one's role. The Yukari and
 * Asagi buttons write a static direction, and only the Yukari instance's FixedUpdate applies it to
 * ForkliftObjesi. The Algilayici trigger counts Kargo objects inside it and asks for the
 * congratulation dialog when the count is three. Any instance that hits Zemin ends the game. The
 * statics are reset in Start because they outlive scene loads.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Level01_Ozel : MonoBehaviour
{
    public static int ForkliftHareketYonu;
    public GameObject ForkliftObjesi;
    public string NesneKimligi;
    public AudioClip Carpisma01;
    public AudioClip Carpisma02;
    public AudioClip Carpisma03;
    public GUITexture GameOverGUI;
    public GUITexture TebrikGUI;
    public static int ToplamKargo;

    public Level01_Ozel()
    {
        NesneKimligi = "YOK";
    }

    public virtual void Start()
    {
        ForkliftHareketYonu = 0;
        ToplamKargo = 0;
    }

    public virtual void OnMouseDown()
    {
        string kimlik = NesneKimligi;
        if (kimlik == "Yukari") ForkliftHareketYonu = 1;
        else if (kimlik == "Asagi") ForkliftHareketYonu = -1;
    }

    public virtual void OnMouseUp()
    {
        string kimlik = NesneKimligi;
        if (kimlik == "Yukari") ForkliftHareketYonu = 0;
        else if (kimlik == "Asagi") ForkliftHareketYonu = 0;
    }

    public virtual void FixedUpdate()
    {
        // Both buttons feed the same static, so this one instance moves the object for both.
        if (NesneKimligi == "Yukari")
        {
            if (ForkliftHareketYonu == 1)
            {
                // Limits are checked on local y before the step, but the step is applied to world
                // y. For example, at local 0.335 one more 0.01 step lands at 0.345.
                if (!(ForkliftObjesi.transform.localPosition.y >= 0.34F))
                {
                    float yukariY = ForkliftObjesi.transform.position.y + 0.01F;
                    Vector3 yukariPozisyon = ForkliftObjesi.transform.position;
                    yukariPozisyon.y = yukariY;
                    ForkliftObjesi.transform.position = yukariPozisyon;
                }
            }
            if (ForkliftHareketYonu == -1)
            {
                if (!(ForkliftObjesi.transform.localPosition.y <= 0.0555F))
                {
                    float asagiY = ForkliftObjesi.transform.position.y - 0.01F;
                    Vector3 asagiPozisyon = ForkliftObjesi.transform.position;
                    asagiPozisyon.y = asagiY;
                    ForkliftObjesi.transform.position = asagiPozisyon;
                }
            }
        }
    }

    public virtual IEnumerator OnTriggerEnter(Collider Nesne)
    {
        if (NesneKimligi == "Algilayici")
        {
            if (Nesne.name == "Kargo")
            {
                ToplamKargo++;
                // The count is checked five seconds later, after OnTriggerExit may have lowered
                // it, so all three cargo pieces must still be inside then.
                yield return new WaitForSeconds(5);
                if (ToplamKargo == 3) TebrikGUI.SendMessage("ShowTebrikDialog");
            }
        }
    }

    public virtual void OnTriggerExit(Collider Nesne)
    {
        if (NesneKimligi == "Algilayici")
        {
            if (Nesne.name == "Kargo")
            {
                ToplamKargo--;
            }
        }
    }

    public virtual IEnumerator OnCollisionEnter(Collision Nesne)
    {
        if (Nesne.collider.name == "Zemin")
        {
            // The two-second wait lets the fall play out before time stops and the game-over
            // dialog opens.
            yield return new WaitForSeconds(2);
            Time.timeScale = 0;
            GameOverGUI.SendMessage("ShowGameOverDialog");
        }
        if (NesneKimligi == "Konteynir")
        {
            // The int overload excludes 4, giving 1, 2 or 3 with equal odds, and Round leaves the
            // value unchanged.
            int rastgele = (int)Mathf.Round(UnityEngine.Random.Range(1, 4));
            if (rastgele == 1) { audio.PlayOneShot(Carpisma01); }
            else if (rastgele == 2) { audio.PlayOneShot(Carpisma02); }
            else if (rastgele == 3) { audio.PlayOneShot(Carpisma03); }

        }
    }
    public virtual void Main()
    {
    }
}
