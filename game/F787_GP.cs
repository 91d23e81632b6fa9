using UnityEngine;
using System.Collections.Generic;

public class F787_GP : MonoBehaviour 
{
 	
  public static string IlkCalismami;
  static Dictionary <string, int> v;
  public           string NesneKimligi = "YOK", GameCenterBaglansinmi = "YOK";
 
  void Start () 
  {
    // Stored in a static field so other code can read it without this instance; it defaults to
    // "Evet" when the key was never saved.
    IlkCalismami = PlayerPrefs.GetString ("F787_FirstStart", "Evet");
    GameCenterBaglansinmi = PlayerPrefs.GetString ("F787_GameCenter", "Evet");
    // Only an exact "Evet" triggers authentication, and that is also the default, so a fresh
    // install authenticates; the callback ignores the result.
    if (GameCenterBaglansinmi == "Evet")
      Social.localUser.Authenticate (basarili => {});
  }

  void OnMouseDown ()
  {
    // Unity calls this only for objects with a collider, and the public field is set per object;
    // any other value, including the default "YOK", does nothing.
    switch (NesneKimligi)
    {
      case "SkorTablosu":
        Social.ShowLeaderboardUI ();
        break;
      case "KupalarTablosu":
        Social.ShowAchievementsUI ();
        break;
    }
  }//OnMouseDown

  private void ToplamUcusPuani ()
  {
    Application.LoadLevel (0);
    int ToplamUcusPuani = PlayerPrefs.GetInt ("F787_UcusPuani", 0);
  }
  private void ToplamBasariliUcus ()
  {
    int ToplamBasariliUcus = PlayerPrefs.GetInt ("F787_BasariliUcus", 0);
  }
  private void ToplamBasarisizUcus ()
  {
    Application.LoadLevel (0);
    int ToplamBasarisizUcus = PlayerPrefs.GetInt ("F787_BasarisizUcus", 0);
  }

  private void Forklift_KilidiAc ()
  {
    // Progress is a percentage, so 100.0 marks the achievement as fully complete; success or
    // failure is discarded.
    Social.ReportProgress ("F787_Forklift", 100.0, basarili => {});
  }
  private void Helikopter_KilidiAc ()
  {
  }
  private void B787_KilidiAc ()
  {
  }
  private void MD11_KilidiAc ()
  {
  }
  private void B737_KilidiAc ()
  {
  }
  private void A400M_KilidiAc ()
  {
  }
  private void A380_KilidiAc ()
  {
  }
  private void B747_KilidiAc ()
  {
  }
  private void F16_KilidiAc ()
  {
  }
  private void CRJ_KilidiAc ()
  {
  }

}
