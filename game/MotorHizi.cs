/*
 * Handles clicks on one of four throttle buttons (IDLE, WALK, RUN, FLY) by updating the shared
 * engine state in Ucak. A click is ignored unless the game state allows it. Otherwise it swaps the
 * four button textures so only the chosen one is lit, writes the setting to Ucak.MotorHizi, and
 * asks UcakModel to play a switch sound. It then moves the throttle lever for the current aircraft
 * type and recomputes thrust in Ucak.ItisHizi. Some branches show the pressed button for one
 * second and then settle on another setting, so the visible state briefly differs from
 * Ucak.MotorHizi.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class MotorHizi : MonoBehaviour
{
  /// <summary>
  /// Selects which branch OnMouseDown runs. The constructor sets it to "YOK", which matches no
  /// branch, so a click does nothing until it is set to IDLE, WALK, RUN or FLY.
  /// </summary>
  public string NesneKimligi;
  /// <summary>
  /// Shown on the three buttons that are not selected, so only the active one carries its own
  /// texture.
  /// </summary>
  public Texture2D BOS_PNG;
  public Texture2D idle_t;
  public Texture2D walk_t;
  public Texture2D run_t;
  public Texture2D fly_t;
  public GUITexture IDLE;
  public GUITexture WALK;
  public GUITexture RUN;
  public GUITexture FLY;
  public GameObject UcakModel;
  public GameObject GazKolu;

  public MotorHizi() => this.NesneKimligi = "YOK";

  /// <summary>
  /// Returning IEnumerator lets Unity run this as a coroutine, so branches can pause with
  /// WaitForSeconds. Clicks count only after power-on, while unpaused (timeScale 1) and playing,
  /// with fuel in at least one tank and at least one engine on.
  /// </summary>
  public virtual IEnumerator OnMouseDown()
  {
    if (Ucak.PowerIlkAcildi == true && Time.timeScale == 1f && Ucak.OyunOyna == true && (Ucak.SolBenzin > 0 || Ucak.SagBenzin > 0) && (Ucak.SolMotor == true || Ucak.SagMotor == true))
    {
      string nesneKimligi = this.NesneKimligi;
      if (nesneKimligi == "IDLE")
      {
        // When DogruPistmi is false, IDLE is set normally. When it is true, IDLE is only shown
        // briefly and the setting is never changed.
        if (!Ucak.DogruPistmi)
        {
          this.DugmeDokulariniAyarla(this.idle_t, this.BOS_PNG, this.BOS_PNG, this.BOS_PNG);
          Ucak.MotorHizi = "IDLE";
          this.UcakModel.SendMessage("SesDugmeSesiSwitch");
          this.ItisGucuAyarla();
          this.GazKoluAyarla(0, 0, 0, 0, 0, 0.001143017f, 0, -50);
        }
        else
        {
          this.UcakModel.SendMessage("SesDugmeSesiSwitch");
          this.DugmeDokulariniAyarla(this.idle_t, this.BOS_PNG, this.BOS_PNG, this.BOS_PNG);
          // Ucak.MotorHizi is untouched in this branch, so after the wait the button and lever
          // return to the earlier setting. If that setting was already IDLE, no case matches and
          // the idle texture stays lit. Thrust is not recomputed here.
          yield return new WaitForSeconds(1f);
          string motorHizi = Ucak.MotorHizi;
          if (motorHizi == "WALK")
          {
            this.DugmeDokulariniAyarla(this.BOS_PNG, this.walk_t, this.BOS_PNG, this.BOS_PNG);
            this.UcakModel.SendMessage("SesDugmeSesiSwitch");
            this.GazKoluAyarla(23, 16, 20, 11, 15, 0.00173f, 10, -30);
          }
          else if (motorHizi == "RUN")
          {
            this.DugmeDokulariniAyarla(this.BOS_PNG, this.BOS_PNG, this.run_t, this.BOS_PNG);
            this.UcakModel.SendMessage("SesDugmeSesiSwitch");
            this.GazKoluAyarla(48, 40, 50, 35, 40, 0.00255f, 30, 10);
          }
          else if (motorHizi == "FLY")
          {
            this.DugmeDokulariniAyarla(this.BOS_PNG, this.BOS_PNG, this.BOS_PNG, this.fly_t);
            this.UcakModel.SendMessage("SesDugmeSesiSwitch");
            this.GazKoluAyarla(76, 67, 85, 60, 68, 0.003325f, 56, 50);
          }
        }
      }
      else if (nesneKimligi == "WALK")
      {
        this.DugmeDokulariniAyarla(this.BOS_PNG, this.walk_t, this.BOS_PNG, this.BOS_PNG);
        Ucak.MotorHizi = "WALK";
        this.UcakModel.SendMessage("SesDugmeSesiSwitch");
        this.GazKoluAyarla(23, 16, 20, 11, 15, 0.00173f, 10, -30);
        this.ItisGucuAyarla();
      }
      else if (nesneKimligi == "RUN")
      {
        // While BirkerelikInis is set, RUN lights for one second, then the setting drops to WALK
        // and thrust is computed for WALK, so RUN cannot be held.
        if (!PistYakalayici.BirkerelikInis)
        {
          this.DugmeDokulariniAyarla(this.BOS_PNG, this.BOS_PNG, this.run_t, this.BOS_PNG);
          Ucak.MotorHizi = "RUN";
          this.UcakModel.SendMessage("SesDugmeSesiSwitch");
          this.GazKoluAyarla(48, 40, 50, 35, 40, 0.00255f, 30, 10);
          this.ItisGucuAyarla();
        }
        else
        {
          this.UcakModel.SendMessage("SesDugmeSesiSwitch");
          this.DugmeDokulariniAyarla(this.BOS_PNG, this.BOS_PNG, this.run_t, this.BOS_PNG);
          yield return new WaitForSeconds(1f);
          this.DugmeDokulariniAyarla(this.BOS_PNG, this.walk_t, this.BOS_PNG, this.BOS_PNG);
          Ucak.MotorHizi = "WALK";
          this.UcakModel.SendMessage("SesDugmeSesiSwitch");
          this.GazKoluAyarla(23, 16, 20, 11, 15, 0.00173f, 10, -30);
          this.ItisGucuAyarla();
        }
      }
      else if (nesneKimligi == "FLY")
      {
        // Same fallback as RUN: with BirkerelikInis set, FLY ends as WALK after one second.
        if (!PistYakalayici.BirkerelikInis)
        {
          this.DugmeDokulariniAyarla(this.BOS_PNG, this.BOS_PNG, this.BOS_PNG, this.fly_t);
          Ucak.MotorHizi = "FLY";
          this.UcakModel.SendMessage("SesDugmeSesiSwitch");
          this.GazKoluAyarla(76, 67, 85, 60, 68, 0.003325f, 56, 50);
          this.ItisGucuAyarla();
        }
        else
        {
          this.UcakModel.SendMessage("SesDugmeSesiSwitch");
          this.DugmeDokulariniAyarla(this.BOS_PNG, this.BOS_PNG, this.BOS_PNG, this.fly_t);
          yield return new WaitForSeconds(1f);
          this.DugmeDokulariniAyarla(this.BOS_PNG, this.walk_t, this.BOS_PNG, this.BOS_PNG);
          Ucak.MotorHizi = "WALK";
          this.UcakModel.SendMessage("SesDugmeSesiSwitch");
          this.GazKoluAyarla(23, 16, 20, 11, 15, 0.00173f, 10, -30);
          this.ItisGucuAyarla();
        }
      }
    }
  }

  /// <summary>
  /// Arguments map in order to the IDLE, WALK, RUN and FLY buttons.
  /// </summary>
  private void DugmeDokulariniAyarla(Texture2D idleDoku, Texture2D walkDoku, Texture2D runDoku, Texture2D flyDoku)
  {
    this.IDLE.texture = idleDoku;
    this.WALK.texture = walkDoku;
    this.RUN.texture = runDoku;
    this.FLY.texture = flyDoku;
  }

  /// <summary>
  /// Each argument is the lever setting for one aircraft type, chosen by AnaMenu.UcakTipi. Every
  /// type but F16 uses an x rotation in degrees, so WALK on Ucak737 turns the lever to 20. If
  /// UcakTipi matches no type, the lever does not move.
  /// </summary>
  private void GazKoluAyarla(int a400m, int b787, int b737, int b747, int a380, float f16, int md11, int crj1000)
  {
    if (AnaMenu.UcakTipi == "UcakA400M")
      this.GazKoluAcisiniAyarla(a400m);
    if (AnaMenu.UcakTipi == "Ucak787")
      this.GazKoluAcisiniAyarla(b787);
    if (AnaMenu.UcakTipi == "Ucak737")
      this.GazKoluAcisiniAyarla(b737);
    if (AnaMenu.UcakTipi == "Ucak747")
      this.GazKoluAcisiniAyarla(b747);
    if (AnaMenu.UcakTipi == "UcakA380")
      this.GazKoluAcisiniAyarla(a380);
    if (AnaMenu.UcakTipi == "UcakF16")
    {
      Vector3 localPosition = this.GazKolu.transform.localPosition;
      localPosition.z = f16;
      this.GazKolu.transform.localPosition = localPosition;
    }
    if (AnaMenu.UcakTipi == "UcakMD11")
      this.GazKoluAcisiniAyarla(md11);
    if (AnaMenu.UcakTipi == "UcakCrj1000")
      this.GazKoluAcisiniAyarla(crj1000);
  }

  /// <summary>
  /// Only the x angle is replaced, so any y and z rotation already on the lever is kept.
  /// </summary>
  private void GazKoluAcisiniAyarla(int aci)
  {
    Vector3 localEulerAngles = this.GazKolu.transform.localEulerAngles;
    localEulerAngles.x = aci;
    this.GazKolu.transform.localEulerAngles = localEulerAngles;
  }

  /// <summary>
  /// Thrust depends on which engines are on, the setting in Ucak.MotorHizi, and, for IDLE and WALK,
  /// whether Irtifa is above 1. With two engines, WALK gives 7000 above that altitude and 3000 at
  /// or below it, and FLY gives 150000 for F16 and 30000 otherwise. If MotorHizi matches no
  /// setting, ItisHizi keeps its previous value.
  /// </summary>
  public virtual void ItisGucuAyarla()
  {
    if (Ucak.SolMotor == true && Ucak.SagMotor == true)
    {
      string motorHizi = Ucak.MotorHizi;
      if (motorHizi == "IDLE")
      {
        // At altitude 1 or lower, IDLE gives zero thrust. Above it, IDLE keeps 1000.
        if (Ucak.Irtifa > 1)
          Ucak.ItisHizi = 1000;
        else
          Ucak.ItisHizi = 0;
      }
      else if (motorHizi == "WALK")
      {
        if (Ucak.Irtifa > 1)
          Ucak.ItisHizi = 7000;
        else
          Ucak.ItisHizi = 3000;
      }
      else if (motorHizi == "RUN")
        Ucak.ItisHizi = 10000;
      else if (motorHizi == "FLY")
      {
        if (AnaMenu.UcakTipi == "UcakF16")
          Ucak.ItisHizi = 150000;
        else
          Ucak.ItisHizi = 30000;
      }
    }
    else if (Ucak.SolMotor == true && !Ucak.SagMotor)
    {
      // With only the left engine on, WALK and RUN give half the two-engine values, and FLY gives
      // 30000 for F16 and 12500 otherwise.
      string motorHizi = Ucak.MotorHizi;
      if (motorHizi == "IDLE")
      {
        if (Ucak.Irtifa > 1)
          Ucak.ItisHizi = 1000;
        else
          Ucak.ItisHizi = 0;
      }
      else if (motorHizi == "WALK")
      {
        if (Ucak.Irtifa > 1)
          Ucak.ItisHizi = 3500;
        else
          Ucak.ItisHizi = 1500;
      }
      else if (motorHizi == "RUN")
        Ucak.ItisHizi = 5000;
      else if (motorHizi == "FLY")
      {
        if (AnaMenu.UcakTipi == "UcakF16")
          Ucak.ItisHizi = 30000;
        else
          Ucak.ItisHizi = 12500;
      }
    }
    else if (!Ucak.SolMotor && Ucak.SagMotor == true)
    {
      // The right-engine-only case uses the same numbers as the left-engine-only case.
      string motorHizi = Ucak.MotorHizi;
      if (motorHizi == "IDLE")
      {
        if (Ucak.Irtifa > 1)
          Ucak.ItisHizi = 1000;
        else
          Ucak.ItisHizi = 0;
      }
      else if (motorHizi == "WALK")
      {
        if (Ucak.Irtifa > 1)
          Ucak.ItisHizi = 3500;
        else
          Ucak.ItisHizi = 1500;
      }
      else if (motorHizi == "RUN")
        Ucak.ItisHizi = 5000;
      else if (motorHizi == "FLY")
      {
        if (AnaMenu.UcakTipi == "UcakF16")
          Ucak.ItisHizi = 30000;
        else
          Ucak.ItisHizi = 12500;
      }
    }
    else
    {
      if (Ucak.SolMotor || Ucak.SagMotor)
        return;
      // With neither engine on, every recognised setting sets thrust to zero.
      string motorHizi = Ucak.MotorHizi;
      if (motorHizi == "IDLE")
        Ucak.ItisHizi = 0;
      else if (motorHizi == "WALK")
        Ucak.ItisHizi = 0;
      else if (motorHizi == "RUN")
        Ucak.ItisHizi = 0;
      else if (motorHizi == "FLY")
        Ucak.ItisHizi = 0;
    }
  }

  public virtual void Main()
  {
  }
}
