/*
 * Places a spawned aircraft clone around a reference model and then flies it along the z axis.
 * Start first calls DeriDegistir to give the clone its own material with a randomly picked
 * texture. It then finds the reference model by the static AnaMenu.UcakTipi string and picks a
 * random direction, height offset and side offset. From these it sets the clone's position
 * relative to that model. The static KlonOlusturucu.Izin1 and Izin2 flags are shared with other
 * code: a true flag makes this clone spawn lined up with the model on x and y, and Start clears
 * that flag. Update then moves the clone every frame at a speed chosen by its direction and its
 * own type string.
 */
using UnityEngine;

[System.Serializable]
public class KlonUcak : MonoBehaviour
{

    /// <summary>
    /// Holds the material set before Start. DeriDegistir replaces it with a per-instance copy, so
    /// later texture changes affect only this clone.
    /// </summary>
    public Material UcakMateryali;
    /// <summary>
    /// Object the clone is positioned around. Start overwrites it with the GameObject.Find result
    /// for the matching menu type, and keeps its pre-set value when no type string matches.
    /// </summary>
    public GameObject UcakModel;
    /// <summary>
    /// 0 means the clone starts ahead on +z and flies toward -z facing y=180. 1 means it starts
    /// behind and flies toward +z facing y=0. Start sets it to 0 or 1.
    /// </summary>
    public int UcusYonu = 0;
    /// <summary>
    /// The clone's own type string, separate from AnaMenu.UcakTipi. It selects the texture list in
    /// DeriDegistir and the helicopter speed in Update.
    /// </summary>
    public string UcakTipim;
    // Use this for initialization
    public void Start()
    {
        // Compared with the static flags, so only a flag that is true selects the lined-up spawn.
        bool Izinim = true;
        // Material and texture are set before any positioning, keyed on UcakTipim rather than on
        // the menu's type.
        DeriDegistir();
        // Random.Range with int arguments excludes the maximum, so this yields 0 or 1 with equal
        // odds. Mathf.Round leaves the already-whole value unchanged.
        UcusYonu = (int)(Mathf.Round(Random.Range(0, 2)));
        // The comparisons are independent and the strings differ, so at most one assigns.
        // GameObject.Find returns null when no active object has that name.
        if (AnaMenu.UcakTipi == "Ucak787") { UcakModel = GameObject.Find("B787"); }
        if (AnaMenu.UcakTipi == "Ucak737") { UcakModel = GameObject.Find("Boeing737"); }
        if (AnaMenu.UcakTipi == "UcakMD11") { UcakModel = GameObject.Find("MD11"); }
        if (AnaMenu.UcakTipi == "UcakA400M") { UcakModel = GameObject.Find("A400M"); }
        if (AnaMenu.UcakTipi == "Ucak747") { UcakModel = GameObject.Find("Boeing747"); }
        if (AnaMenu.UcakTipi == "UcakA380") { UcakModel = GameObject.Find("A380"); }
        if (AnaMenu.UcakTipi == "UcakCrj1000") { UcakModel = GameObject.Find("Crj1000"); }
        if (AnaMenu.UcakTipi == "UcakF16") { UcakModel = GameObject.Find("Falcon16"); }
        float Yuks;
        // 0 places the clone below the model, 1 above it.
        int DikeyYon = (int)(Mathf.Round(Random.Range(0, 2)));
        float yan;
        // 0 places the clone at lower x than the model, 1 at higher x.
        int YanYon = (int)(Mathf.Round(Random.Range(0, 2)));
        // Both are int ranges with an exclusive max: the height offset is 0 to 149 units and the
        // side offset 0 to 299 units.
        Yuks = Mathf.Round(Random.Range(0, 150));
        yan = Mathf.Round(Random.Range(0, 300));
        // A raised flag overrides the random direction, so flagged clones always start on the +z
        // side and fly toward -z.
        if (KlonOlusturucu.Izin1 == Izinim || KlonOlusturucu.Izin2 == Izinim) { UcusYonu = 0; }

        if (UcusYonu == 0)
        {
            Vector3 konum = transform.position;
            // Starts 1000 units past the model on z. Moving at 50 units per second toward -z, it
            // needs 20 seconds to cover that gap if the model stays still.
            konum.z = UcakModel.transform.position.z + 1000;
            transform.position = konum;

            // Flagged clones go further out, to 2000 units, overwriting the 1000 just set.
            if (KlonOlusturucu.Izin1 == Izinim)  {
                Vector3 yeniKonum = transform.position;
                yeniKonum.z = UcakModel.transform.position.z + 2000;
                transform.position = yeniKonum;
            }

            // Same 2000-unit placement as the first flag, so both flags lead to the same spot.
            if (KlonOlusturucu.Izin2 == Izinim)
            {
                Vector3 yeniKonum = transform.position;
                yeniKonum.z = UcakModel.transform.position.z + 2000;
                transform.position = yeniKonum;
            }

        }
        else
        {
            Vector3 konum = transform.position;
            // Starts 1000 units behind the model. Against a still model it closes that gap in
            // about 1.8 seconds at 550 units per second, or 4 seconds at the helicopter's 250.
            konum.z = UcakModel.transform.position.z - 1000;
            transform.position = konum;
        }

        // For a flagged spawn, copy the model's y and x so the clone sits on the model's line,
        // then lower the flag so that this spawn consumes it.
        if (KlonOlusturucu.Izin1 == Izinim || KlonOlusturucu.Izin2 == Izinim)
        {
            Vector3 konumY = transform.position;
            konumY.y = UcakModel.transform.position.y;
            transform.position = konumY;

            Vector3 konumX = transform.position;
            konumX.x = UcakModel.transform.position.x;
            transform.position = konumX;
            // If both flags were true, this single clone clears both of them.
            if (KlonOlusturucu.Izin1 == Izinim)
            {
                KlonOlusturucu.Izin1 = false;
            }
            if (KlonOlusturucu.Izin2 == Izinim)
            {
                KlonOlusturucu.Izin2 = false;
            }
            
        }
        else
        {
            // Example: with the model at y 500 and Yuks 120, DikeyYon 0 gives y 380 and DikeyYon 1
            // gives y 620.
            if (DikeyYon == 0)
            {
                Vector3 konum = transform.position;
                konum.y = UcakModel.transform.position.y - Yuks;
                transform.position = konum;
            }
            else
            {
                Vector3 konum = transform.position;
                konum.y = UcakModel.transform.position.y + Yuks;
                transform.position = konum;
            }

            // Same pattern on x. With the model at x 0, YanYon 1 and yan 250 put the clone at x
            // 250, while YanYon 0 puts it at x -250.
            if (YanYon == 0)
            {
                Vector3 konum = transform.position;
                konum.x = UcakModel.transform.position.x - yan;
                transform.position = konum;
            }
            else
            {
                Vector3 konum = transform.position;
                konum.x = UcakModel.transform.position.x + yan;
                transform.position = konum;
            }

            // Random clones are removed 30 seconds after Start. A clone moving toward +z at 550
            // units per second travels 16500 units in that time. The flagged branch schedules no
            // removal here.
            GameObject.Destroy(gameObject, 30);    
        }
    }
    /// <summary>
    /// Runs every frame. It rewrites the y rotation from UcusYonu, then advances z by speed times
    /// Time.deltaTime, so the distance per second does not depend on frame rate.
    /// </summary>
    public void Update()
    {
        if (UcusYonu == 0)
        {
            Vector3 aci = transform.eulerAngles;
            // Only the y Euler angle is forced, and it is reapplied every frame. The x and z
            // angles are kept from the current transform.
            aci.y = 180;
            transform.eulerAngles = aci;


            Vector3 konum = transform.position;
            // At 60 frames per second deltaTime is about 0.0167, so this step moves roughly 0.83
            // units.
            konum.z = transform.position.z - Time.deltaTime * (50);
            transform.position = konum;
        }
        else
        {
            Vector3 aci = transform.eulerAngles;
            aci.y = 0;
            transform.eulerAngles = aci;


            // Only the +z direction checks the helicopter type. A clone moving toward -z goes at
            // 50 units per second whatever its type.
            if(UcakTipim == "HelikopterHava")
            {
                Vector3 konum = transform.position;
                // 250 units per second is about 4.2 units per frame at 60 frames per second.
                konum.z = transform.position.z + Time.deltaTime * (250);
                transform.position = konum;
            }
            else
            {
                Vector3 konum = transform.position;
                // 550 units per second is about 9.2 units per frame at 60 frames per second.
                konum.z = transform.position.z + Time.deltaTime * (550);
                transform.position = konum;
            }
            
        }
    }
    /// <summary>
    /// Gives this clone its own material. For recognised UcakTipim values it sets the main texture
    /// to one drawn at random from a fixed list loaded by name from Resources. An unrecognised type
    /// keeps the copied material's original texture. Start calls it before any positioning.
    /// </summary>
    public void DeriDegistir()
    {
        // new Material copies the current material. The copy goes to the renderer and back into
        // the field, so the SetTexture calls below never change the shared source material. A
        // second call would copy the copy.
        UcakMateryali = renderer.material = new Material(UcakMateryali);

        // Each type block draws an index whose exclusive upper bound equals its case count, so
        // every drawn value has a case. Here the index runs 0 to 3 for four textures.
        if (UcakTipim == "UcakMD11")
        {
            int rastgele = (int)(Mathf.Round(Random.Range(0, 4)));
            switch (rastgele)
            {
                case 0:
                    // "_MainTex" is the standard shader property for the main texture.
                    // Resources.Load returns null when no asset of that name exists under a
                    // Resources folder.
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("MD11_Fedex", typeof(Texture)));
                    break;
                case 1:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("MD11_Klm", typeof(Texture)));
                    break;
                case 2:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("MD11_Rus", typeof(Texture)));
                    break;
                case 3:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("MD11_Thy", typeof(Texture)));
                    break;

            }
        }
        if (UcakTipim == "UcakA400M")
        {
            // Two textures, so the index is 0 or 1.
            int rastgele = (int)(Mathf.Round(Random.Range(0, 2)));
            switch (rastgele)
            {
                case 0:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A400M_STD", typeof(Texture)));
                    break;
                case 1:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A400MTR", typeof(Texture)));
                    break;
            }
        }
        if (UcakTipim == "Ucak737")
        {
            // Sixteen textures, so the index runs 0 to 15.
            int rastgele = (int)(Mathf.Round(Random.Range(0, 16)));
            switch (rastgele)
            {
                case 0:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_AA", typeof(Texture)));
                    break;
                case 1:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_AirChina", typeof(Texture)));
                    break;
                case 2:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_Alaska", typeof(Texture)));
                    break;
                case 3:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_ANA", typeof(Texture)));
                    break;
                case 4:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_Azerbaijan", typeof(Texture)));
                    break;
                case 5:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_British", typeof(Texture)));
                    break;
                case 6:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_KLM", typeof(Texture)));
                    break;
                case 7:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_Lufthansa", typeof(Texture)));
                    break;
                case 8:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_Malaysia", typeof(Texture)));
                    break;
                case 9:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_Norwegian", typeof(Texture)));
                    break;
                case 10:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_Pegasus", typeof(Texture)));
                    break;
                case 11:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_SaudiArabia", typeof(Texture)));
                    break;
                case 12:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_Sourhwest", typeof(Texture)));
                    break;
                case 13:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_Thai", typeof(Texture)));
                    break;
                case 14:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_Thy", typeof(Texture)));
                    break;
                case 15:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("737_UPS", typeof(Texture)));
                    break;
            }
        }
        if (UcakTipim == "UcakA380")
        {
            // Ten textures, so the index runs 0 to 9.
            int rastgele = (int)(Mathf.Round(Random.Range(0, 10)));
            switch (rastgele)
            {
                case 0:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A380_British", typeof(Texture)));
                    break;
                case 1:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A380_Emirates", typeof(Texture)));
                    break;
                case 2:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A380_Etihad", typeof(Texture)));
                    break;
                case 3:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A380_France", typeof(Texture)));
                    break;
                case 4:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A380_Kingfisher", typeof(Texture)));
                    break;
                case 5:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A380_Lufthansa", typeof(Texture)));
                    break;
                case 6:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A380_Malaysia", typeof(Texture)));
                    break;
                case 7:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A380_Qantas", typeof(Texture)));
                    break;
                case 8:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A380_Qatar", typeof(Texture)));
                    break;
                case 9:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("A380_Singapore", typeof(Texture)));
                    break;
            }
        }
        if (UcakTipim == "UcakCrj1000")
        {
            // Also ten textures, so the index runs 0 to 9.
            int rastgele = (int)(Mathf.Round(Random.Range(0, 10)));
            switch (rastgele)
            {
                case 0:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Crj_Aegean", typeof(Texture)));
                    break;
                case 1:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Crj_AirKoryo", typeof(Texture)));
                    break;
                case 2:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Crj_American", typeof(Texture)));
                    break;
                case 3:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Crj_BoraJet", typeof(Texture)));
                    break;
                case 4:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Crj_Garuda", typeof(Texture)));
                    break;
                case 5:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Crj_Hop", typeof(Texture)));
                    break;
                case 6:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Crj_PeldaRen", typeof(Texture)));
                    break;
                case 7:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Crj_Nordica", typeof(Texture)));
                    break;
                case 8:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Crj_Nostrum", typeof(Texture)));
                    break;
                case 9:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Crj_Orjinal", typeof(Texture)));
                    break;
            }
        }
        if (UcakTipim == "Ucak747")
        {
            // Sixteen textures, so the index runs 0 to 15.
            int rastgele = (int)(Mathf.Round(Random.Range(0, 16)));
            switch (rastgele)
            {
                case 0:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Alitalia", typeof(Texture)));
                    break;
                case 1:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_British", typeof(Texture)));
                    break;
                case 2:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Cargolux", typeof(Texture)));
                    break;
                case 3:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_China", typeof(Texture)));
                    break;
                case 4:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Delta", typeof(Texture)));
                    break;
                case 5:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Eva", typeof(Texture)));
                    break;
                case 6:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Genetic", typeof(Texture)));
                    break;
                case 7:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Gruda", typeof(Texture)));
                    break;
                case 8:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Jal", typeof(Texture)));
                    break;
                case 9:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Klm", typeof(Texture)));
                    break;
                case 10:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Korean", typeof(Texture)));
                    break;
                case 11:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Lufthansa", typeof(Texture)));
                    break;
                case 12:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Malaysia", typeof(Texture)));
                    break;
                case 13:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Philippines", typeof(Texture)));
                    break;
                case 14:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Saudia", typeof(Texture)));
                    break;
                case 15:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("747_Thy", typeof(Texture)));
                    break;
            }
        }
        if (UcakTipim == "Ucak787")
        {
            // Forty-eight textures, so the index runs 0 to 47. When adding a texture, raise the
            // bound and add its case together. A case above the bound is never drawn, and a bound
            // above the last case leaves the texture unchanged for those draws, since there is no
            // default branch.
            int rastgele = (int)(Mathf.Round(Random.Range(0, 48)));
            switch (rastgele)
            {
                case 0:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("AA", typeof(Texture)));
                    break;
                case 1:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("AirBerlin", typeof(Texture)));
                    break;
                case 2:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Ana", typeof(Texture)));
                    break;
                case 3:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("British", typeof(Texture)));
                    break;
                case 4:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Emirates", typeof(Texture)));
                    break;
                case 5:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("JAL", typeof(Texture)));
                    break;
                case 6:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("KLM", typeof(Texture)));
                    break;
                case 7:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Lufthansa", typeof(Texture)));
                    break;
                case 8:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Malaysia", typeof(Texture)));
                    break;
                case 9:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Pegasus", typeof(Texture)));
                    break;
                case 10:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Qantas", typeof(Texture)));
                    break;
                case 11:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Rus", typeof(Texture)));
                    break;
                case 12:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Thai", typeof(Texture)));
                    break;
                case 13:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("TurkishAirlines", typeof(Texture)));
                    break;
                case 14:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Virgin", typeof(Texture)));
                    break;
                case 15:
                    // Cases are picked purely by index, so reordering or inserting cases changes
                    // which texture each drawn number loads but not the odds, which stay 1 in 48
                    // each.
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Unpainted", typeof(Texture)));
                    break;
                case 16:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Ottoman", typeof(Texture)));
                    break;
                case 17:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Turkiye", typeof(Texture)));
                    break;
                case 18:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("AirAsia", typeof(Texture)));
                    break;
                case 19:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("AirChina", typeof(Texture)));
                    break;
                case 20:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("AirFrance", typeof(Texture)));
                    break;
                case 21:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("AirSingapore", typeof(Texture)));
                    break;
                case 22:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("AnadoluJet", typeof(Texture)));
                    break;
                case 23:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("AtlasGlobal", typeof(Texture)));
                    break;
                case 24:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Azerbaijan", typeof(Texture)));
                    break;
                case 25:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Ethipoia", typeof(Texture)));
                    break;
                case 26:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("India", typeof(Texture)));
                    break;
                case 27:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("JetStar", typeof(Texture)));
                    break;
                case 28:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("MNG", typeof(Texture)));
                    break;
                case 29:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Norwegian", typeof(Texture)));
                    break;
                case 30:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("OnurAir", typeof(Texture)));
                    break;
                case 31:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Qatar", typeof(Texture)));
                    break;
                case 32:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("SuudiArabia", typeof(Texture)));
                    break;
                case 33:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("UPS", typeof(Texture)));
                    break;
                case 34:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("PAI", typeof(Texture)));
                    break;
                case 35:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Alaska", typeof(Texture)));
                    break;
                case 36:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("SouthWest", typeof(Texture)));
                    break;
                case 37:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("LOT", typeof(Texture)));
                    break;
                case 38:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("RealJordan", typeof(Texture)));
                    break;
                case 39:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Turkmenistan", typeof(Texture)));
                    break;
                case 40:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("SunExpress", typeof(Texture)));
                    break;
                case 41:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Fedex", typeof(Texture)));
                    break;
                case 42:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("AirCanada", typeof(Texture)));
                    break;
                case 43:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("ThyDc10", typeof(Texture)));
                    break;
                case 44:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Korean", typeof(Texture)));
                    break;
                case 45:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("CathayPisific", typeof(Texture)));
                    break;
                case 46:
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("Swiss", typeof(Texture)));
                    break;
                case 47:
                    // Last case. 47 is the highest value Random.Range(0, 48) can return.
                    UcakMateryali.SetTexture("_MainTex", (Texture)Resources.Load("ThemeXa", typeof(Texture)));
                    break;
            }
        }
    }
}
