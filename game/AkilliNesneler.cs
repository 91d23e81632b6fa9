/*
 * Moves or turns a target object one step per frame along a single axis, between a lower and an
 * upper bound set in the inspector. Update first applies an optional constant spin. It then picks
 * a branch by movement kind, direction and action, and steps the target's world position or Euler
 * angle through KonumAyarla or AciAyarla. OnTriggerEnter sets a touch flag that the waiting action
 * needs before it starts, and Update alone keeps the ping-pong flag from frame to frame.
 */
using UnityEngine;

[System.Serializable]
public class AkilliNesneler : MonoBehaviour
{
	/// <summary>
	/// The object that is moved or turned. It can be a different object from the one carrying this
	/// component and its trigger.
	/// </summary>
	public GameObject Nesne;
	
	public HareketTarzi HareketTipi;
	public AksiyonTarzi Aksiyon;
	public YonTarzi Yon;
	
	/// <summary>
	/// BaslangicDegeri is the lower bound and BitisDegeri the upper bound for every direction,
	/// positive or negative. Deger is added or subtracted once per Update call, so it is a
	/// per-frame step, not a per-second speed. With a Deger of zero a limit is never reached and
	/// the target stays where it is.
	/// </summary>
	public float BaslangicDegeri, Deger, BitisDegeri;

	/// <summary>
	/// Each flag set here spins the target by IkinciYetenekDegeri degrees per frame about that
	/// local axis. This spin runs every frame, whatever the movement kind and direction are.
	/// </summary>
	public bool IkinciYetenekRotasyonX, IkinciYetenekRotasyonY, IkinciYetenekRotasyonZ;
	public float IkinciYetenekDegeri;
	
	/// <summary>
	/// KarakterDegdimi stays true once set, because nothing in this class clears it. PingPongKomutu
	/// starts as false, so the first ping-pong leg heads toward the opposite bound from the one its
	/// direction names.
	/// </summary>
	private bool KarakterDegdimi, PingPongKomutu;

	/// <summary>
	/// Runs only when a collider enters a trigger on this GameObject. Any tag other than "Player"
	/// leaves the flag unchanged.
	/// </summary>
	public void OnTriggerEnter (Collider CarptigimSey ) {
		if (CarptigimSey.collider.tag == "Player")
			KarakterDegdimi = true;
	}

	/// <summary>
	/// Eksen is the component index: 0 for x, 1 for y, 2 for z. transform.position returns a copy
	/// of the struct, so the value is changed locally and then assigned back. The new value is not
	/// clamped, so a step can go past a bound.
	/// </summary>
	private void KonumAyarla (int Eksen, float YeniDeger) {
		Vector3 Konum = Nesne.transform.position;
		Konum[Eksen] = YeniDeger;
		Nesne.transform.position = Konum;
	}

	/// <summary>
	/// Unlike KonumAyarla, this clamps into [BaslangicDegeri, BitisDegeri]. For example, with
	/// BitisDegeri 90, an angle of 85 and Deger 10, the result is 95, which is clamped to 90. On
	/// the next frame 90 &gt;= 90 stops the step. Unity reports eulerAngles in the 0–360 range, so
	/// the bounds are compared against those readings.
	/// </summary>
	private void AciAyarla (int Eksen, float YeniDeger) {
		Vector3 Acilar = Nesne.transform.eulerAngles;
		Acilar[Eksen] = Mathf.Clamp(YeniDeger, BaslangicDegeri, BitisDegeri);
		Nesne.transform.eulerAngles = Acilar;
	}

	/// <summary>
	/// The spin flags are handled before the bounded motion, so a spin on the same axis as a Donus
	/// branch is added before that branch reads the angle.
	/// </summary>
	public void Update () {
		
		bool Dogru = true;
		
		if (IkinciYetenekRotasyonX == Dogru)
			Nesne.transform.Rotate(IkinciYetenekDegeri, 0, 0);
					
		if (IkinciYetenekRotasyonY == Dogru)
			Nesne.transform.Rotate(0, IkinciYetenekDegeri, 0);
		
		if (IkinciYetenekRotasyonZ == Dogru)
			Nesne.transform.Rotate(0, 0, IkinciYetenekDegeri);
		
		// Each direction block compares one position component with the bounds. Positive
		// directions step up toward BitisDegeri and negative directions step down toward
		// BaslangicDegeri.
		if (HareketTipi == HareketTarzi.Yer_Degistirme) {
			
			if (Yon == YonTarzi.XPozitif) {
				
				switch (Aksiyon){
				
					// Waits until a Player has touched the trigger, then steps until the upper
					// bound is reached or passed.
					case AksiyonTarzi.Bekletme:
						
						if (KarakterDegdimi == Dogru)
							{
								if (!(Nesne.transform.position.x >= BitisDegeri)) KonumAyarla(0, Nesne.transform.position.x + Deger);
							}
						break;
						
					// Steps up until x >= BitisDegeri, then jumps back to the lower bound on that
					// frame without stepping. For example, with bounds 0 and 3, Deger 1 and a
					// start at 0, x goes 1, 2, 3, then 0.
					case AksiyonTarzi.SurekliDongu:
							if (!(Nesne.transform.position.x >= BitisDegeri)) KonumAyarla(0, Nesne.transform.position.x + Deger);
							else KonumAyarla(0, BaslangicDegeri);
						break;
						
					// Ping-pong between the bounds. The frame that reaches a bound only flips the
					// flag, so the target stays still for one frame at each end. With x=2, a lower
					// bound of 0 and Deger 1, the start flag of false gives 1, 0, then a pause,
					// then 1, 2, and so on.
					case AksiyonTarzi.SurekliDonguGeriye:
						
						if (PingPongKomutu == Dogru) 
							{
								if (!(Nesne.transform.position.x >= BitisDegeri))KonumAyarla(0, Nesne.transform.position.x + Deger);
								else PingPongKomutu = false;
							}
						else 
							{
								if (!(Nesne.transform.position.x <= BaslangicDegeri))KonumAyarla(0, Nesne.transform.position.x - Deger);
								else PingPongKomutu = true;
							}
						break;
						
					// Runs once and stops. It can overshoot: with x=9.5, BitisDegeri 10 and Deger
					// 1, x becomes 10.5 and then stays there.
					case AksiyonTarzi.Birkerelik:
							if (!(Nesne.transform.position.x >= BitisDegeri)) KonumAyarla(0, Nesne.transform.position.x + Deger);
						break;
					
				}
					
			}
			
			// Mirror of XPozitif: it steps down to BaslangicDegeri, and the bound roles of each
			// action are swapped.
			if (Yon == YonTarzi.XNegatif) {
				
				switch (Aksiyon){
				
					case AksiyonTarzi.Bekletme:
						
						if (KarakterDegdimi == Dogru)
							{
								if (!(Nesne.transform.position.x <= BaslangicDegeri)) KonumAyarla(0, Nesne.transform.position.x - Deger);
							}
						break;
						
					// At or below the lower bound, the target jumps to the upper bound, so the
					// loop runs downward.
					case AksiyonTarzi.SurekliDongu:
							if (!(Nesne.transform.position.x <= BaslangicDegeri)) KonumAyarla(0, Nesne.transform.position.x - Deger);
							else KonumAyarla(0, BitisDegeri);
						break;
						
					// The start flag of false means this first leg moves up toward BitisDegeri.
					case AksiyonTarzi.SurekliDonguGeriye:
						
						if (PingPongKomutu == Dogru) 
							{
								if (!(Nesne.transform.position.x <= BaslangicDegeri))KonumAyarla(0, Nesne.transform.position.x - Deger);
								else PingPongKomutu = false;
							}
						else 
							{
								if (!(Nesne.transform.position.x >= BitisDegeri))KonumAyarla(0, Nesne.transform.position.x + Deger);
								else PingPongKomutu = true;
							}
						break;
						
					// Stops once x <= BaslangicDegeri, and can overshoot below it by up to one
					// step.
					case AksiyonTarzi.Birkerelik:
							if (!(Nesne.transform.position.x <= BaslangicDegeri)) KonumAyarla(0, Nesne.transform.position.x - Deger);
						break;
					
				}
					
			}
			
			// The same four actions as the x blocks, on component 1.
			if (Yon == YonTarzi.YPozitif) {
				
				switch (Aksiyon){
				
					case AksiyonTarzi.Bekletme:

						if (KarakterDegdimi == Dogru)
							{
								if (!(Nesne.transform.position.y >= BitisDegeri)) KonumAyarla(1, Nesne.transform.position.y + Deger);
							}
						break;
						
					case AksiyonTarzi.SurekliDongu:
							if (!(Nesne.transform.position.y >= BitisDegeri)) KonumAyarla(1, Nesne.transform.position.y + Deger);
							else KonumAyarla(1, BaslangicDegeri);
						break;
						
					case AksiyonTarzi.SurekliDonguGeriye:
						
						if (PingPongKomutu == Dogru) 
							{
								if (!(Nesne.transform.position.y >= BitisDegeri))KonumAyarla(1, Nesne.transform.position.y + Deger);
								else PingPongKomutu = false;
							}
						else 
							{
								if (!(Nesne.transform.position.y <= BaslangicDegeri))KonumAyarla(1, Nesne.transform.position.y - Deger);
								else PingPongKomutu = true;
							}
						break;
						
					case AksiyonTarzi.Birkerelik:
							if (!(Nesne.transform.position.y >= BitisDegeri)) KonumAyarla(1, Nesne.transform.position.y + Deger);
						break;
					
				}
					
			}
			
			// Y mirror: the step goes down, and looping wraps to BitisDegeri.
			if (Yon == YonTarzi.YNegatif) {
				
				switch (Aksiyon){
				
					case AksiyonTarzi.Bekletme:
						
						if (KarakterDegdimi == Dogru)
							{
								if (!(Nesne.transform.position.y <= BaslangicDegeri)) KonumAyarla(1, Nesne.transform.position.y - Deger);
							}
						break;
						
					case AksiyonTarzi.SurekliDongu:
							if (!(Nesne.transform.position.y <= BaslangicDegeri)) KonumAyarla(1, Nesne.transform.position.y - Deger);
							else KonumAyarla(1, BitisDegeri);
						break;
						
					case AksiyonTarzi.SurekliDonguGeriye:
						
						if (PingPongKomutu == Dogru) 
							{
								if (!(Nesne.transform.position.y <= BaslangicDegeri))KonumAyarla(1, Nesne.transform.position.y - Deger);
								else PingPongKomutu = false;
							}
						else 
							{
								if (!(Nesne.transform.position.y >= BitisDegeri))KonumAyarla(1, Nesne.transform.position.y + Deger);
								else PingPongKomutu = true;
							}
						break;
						
					case AksiyonTarzi.Birkerelik:
							if (!(Nesne.transform.position.y <= BaslangicDegeri)) KonumAyarla(1, Nesne.transform.position.y - Deger);
						break;
						
				}
					
			}
			
			// The same pattern on component 2.
			if (Yon == YonTarzi.ZPozitif) {
				
				switch (Aksiyon){
				
					case AksiyonTarzi.Bekletme:
						
						if (KarakterDegdimi == Dogru)
							{
								if (!(Nesne.transform.position.z >= BitisDegeri)) KonumAyarla(2, Nesne.transform.position.z + Deger);
							}
						break;
						
					case AksiyonTarzi.SurekliDongu:
							if (!(Nesne.transform.position.z >= BitisDegeri)) KonumAyarla(2, Nesne.transform.position.z + Deger);
							else KonumAyarla(2, BaslangicDegeri);
						break;
						
					case AksiyonTarzi.SurekliDonguGeriye:
						
						if (PingPongKomutu == Dogru) 
							{
								if (!(Nesne.transform.position.z >= BitisDegeri))KonumAyarla(2, Nesne.transform.position.z + Deger);
								else PingPongKomutu = false;
							}
						else 
							{
								if (!(Nesne.transform.position.z <= BaslangicDegeri))KonumAyarla(2, Nesne.transform.position.z - Deger);
								else PingPongKomutu = true;
							}
						break;
						
					case AksiyonTarzi.Birkerelik:
							if (!(Nesne.transform.position.z >= BitisDegeri)) KonumAyarla(2, Nesne.transform.position.z + Deger);
						break;
					
				}
					
			}
			
			// Z mirror of the negative x logic.
			if (Yon == YonTarzi.ZNegatif) {
				
				switch (Aksiyon){
				
					case AksiyonTarzi.Bekletme:
						
						if (KarakterDegdimi == Dogru)
							{
								if (!(Nesne.transform.position.z <= BaslangicDegeri)) KonumAyarla(2, Nesne.transform.position.z - Deger);
							}
						break;
						
					case AksiyonTarzi.SurekliDongu:
							if (!(Nesne.transform.position.z <= BaslangicDegeri)) KonumAyarla(2, Nesne.transform.position.z - Deger);
							else KonumAyarla(2, BitisDegeri);
							break;
							
					case AksiyonTarzi.SurekliDonguGeriye:
							
						if (PingPongKomutu == Dogru) 
							{
								if (!(Nesne.transform.position.z <= BaslangicDegeri))KonumAyarla(2, Nesne.transform.position.z - Deger);
								else PingPongKomutu = false;
							}
						else 
							{
								if (!(Nesne.transform.position.z >= BitisDegeri))KonumAyarla(2, Nesne.transform.position.z + Deger);
								else PingPongKomutu = true;
							}
						break;
						
					case AksiyonTarzi.Birkerelik:
							if (!(Nesne.transform.position.z <= BaslangicDegeri)) KonumAyarla(2, Nesne.transform.position.z - Deger);
						break;
					
				}
					
			}
			
		}
		
		// Rotation branch: the same direction and action table, but it reads eulerAngles and
		// writes through AciAyarla. Because of the clamp, a step stops exactly on a bound instead
		// of passing it.
		if (HareketTipi == HareketTarzi.Donus) {
			
			if (Yon == YonTarzi.XPozitif) {
				
				switch (Aksiyon){
				
					case AksiyonTarzi.Bekletme:
						
						if (KarakterDegdimi == Dogru)
							{
								// Bounds below 0 or above 360 can never be met by the reading
								// here, since Unity reports angles in 0–360.
								if (!(Nesne.transform.eulerAngles.x >= BitisDegeri)) AciAyarla(0, Nesne.transform.eulerAngles.x + Deger);
							}
						break;
						
					case AksiyonTarzi.SurekliDongu:
							// With bounds 0 and 30 and Deger 10, the angle goes 10, 20, 30, then
							// back to 0 on the next frame.
							if (!(Nesne.transform.eulerAngles.x >= BitisDegeri)) AciAyarla(0, Nesne.transform.eulerAngles.x + Deger);
							else AciAyarla(0, BaslangicDegeri);
						break;
						
					// When the flag flips, the target pauses for one frame at each bound, just as
					// it does in the position ping-pong.
					case AksiyonTarzi.SurekliDonguGeriye:
						
						if (PingPongKomutu == Dogru) 
							{
								if (!(Nesne.transform.eulerAngles.x >= BitisDegeri))AciAyarla(0, Nesne.transform.eulerAngles.x + Deger);
								else PingPongKomutu = false;
							}
						else 
							{
								if (!(Nesne.transform.eulerAngles.x <= BaslangicDegeri))AciAyarla(0, Nesne.transform.eulerAngles.x - Deger);
								else PingPongKomutu = true;
							}
						break;
						
					case AksiyonTarzi.Birkerelik:
							if (!(Nesne.transform.eulerAngles.x >= BitisDegeri)) AciAyarla(0, Nesne.transform.eulerAngles.x + Deger);
						break;
					
				}
					
			}
			
			// The angle steps down toward BaslangicDegeri, and the clamp stops it exactly on that
			// bound.
			if (Yon == YonTarzi.XNegatif) {
				
				switch (Aksiyon){
				
					case AksiyonTarzi.Bekletme:
						
						if (KarakterDegdimi == Dogru)
							{
								if (!(Nesne.transform.eulerAngles.x <= BaslangicDegeri)) AciAyarla(0, Nesne.transform.eulerAngles.x - Deger);
							}
						break;
						
					case AksiyonTarzi.SurekliDongu:
							// A zero lower bound works here: 0 <= 0 is true, so the angle wraps to
							// BitisDegeri.
							if (!(Nesne.transform.eulerAngles.x <= BaslangicDegeri)) AciAyarla(0, Nesne.transform.eulerAngles.x - Deger);
							else AciAyarla(0, BitisDegeri);
						break;
						
					case AksiyonTarzi.SurekliDonguGeriye:
						
						if (PingPongKomutu == Dogru) 
							{
								if (!(Nesne.transform.eulerAngles.x <= BaslangicDegeri))AciAyarla(0, Nesne.transform.eulerAngles.x - Deger);
								else PingPongKomutu = false;
							}
						else 
							{
								if (!(Nesne.transform.eulerAngles.x >= BitisDegeri))AciAyarla(0, Nesne.transform.eulerAngles.x + Deger);
								else PingPongKomutu = true;
							}
						break;
						
					case AksiyonTarzi.Birkerelik:
							if (!(Nesne.transform.eulerAngles.x <= BaslangicDegeri)) AciAyarla(0, Nesne.transform.eulerAngles.x - Deger);
						break;
					
				}
					
			}
			
			// The same rotation logic on the y angle.
			if (Yon == YonTarzi.YPozitif) {
				
				switch (Aksiyon){
				
					case AksiyonTarzi.Bekletme:

						if (KarakterDegdimi == Dogru)
							{
								if (!(Nesne.transform.eulerAngles.y >= BitisDegeri)) AciAyarla(1, Nesne.transform.eulerAngles.y + Deger);
							}
						break;
						
					case AksiyonTarzi.SurekliDongu:
							if (!(Nesne.transform.eulerAngles.y >= BitisDegeri)) AciAyarla(1, Nesne.transform.eulerAngles.y + Deger);
							else AciAyarla(1, BaslangicDegeri);
						break;
						
					case AksiyonTarzi.SurekliDonguGeriye:
						
						if (PingPongKomutu == Dogru) 
							{
								if (!(Nesne.transform.eulerAngles.y >= BitisDegeri))AciAyarla(1, Nesne.transform.eulerAngles.y + Deger);
								else PingPongKomutu = false;
							}
						else 
							{
								if (!(Nesne.transform.eulerAngles.y <= BaslangicDegeri))AciAyarla(1, Nesne.transform.eulerAngles.y - Deger);
								else PingPongKomutu = true;
							}
						break;
						
					case AksiyonTarzi.Birkerelik:
							if (!(Nesne.transform.eulerAngles.y >= BitisDegeri)) AciAyarla(1, Nesne.transform.eulerAngles.y + Deger);
						break;
					
				}
					
			}
			
			// Y rotation mirror.
			if (Yon == YonTarzi.YNegatif) {
				
				switch (Aksiyon){
				
					case AksiyonTarzi.Bekletme:
						
						if (KarakterDegdimi == Dogru)
							{
								if (!(Nesne.transform.eulerAngles.y <= BaslangicDegeri)) AciAyarla(1, Nesne.transform.eulerAngles.y - Deger);
							}
						break;
						
					case AksiyonTarzi.SurekliDongu:
							if (!(Nesne.transform.eulerAngles.y <= BaslangicDegeri)) AciAyarla(1, Nesne.transform.eulerAngles.y - Deger);
							else AciAyarla(1, BitisDegeri);
						break;
						
					case AksiyonTarzi.SurekliDonguGeriye:
						
						if (PingPongKomutu == Dogru) 
							{
								if (!(Nesne.transform.eulerAngles.y <= BaslangicDegeri))AciAyarla(1, Nesne.transform.eulerAngles.y - Deger);
								else PingPongKomutu = false;
							}
						else 
							{
								if (!(Nesne.transform.eulerAngles.y >= BitisDegeri))AciAyarla(1, Nesne.transform.eulerAngles.y + Deger);
								else PingPongKomutu = true;
							}
						break;
						
					case AksiyonTarzi.Birkerelik:
							if (!(Nesne.transform.eulerAngles.y <= BaslangicDegeri)) AciAyarla(1, Nesne.transform.eulerAngles.y - Deger);
						break;
						
				}
					
			}
			
			// The same rotation logic on the z angle.
			if (Yon == YonTarzi.ZPozitif) {
				
				switch (Aksiyon){
				
					case AksiyonTarzi.Bekletme:
						
						if (KarakterDegdimi == Dogru)
							{
								if (!(Nesne.transform.eulerAngles.z >= BitisDegeri)) AciAyarla(2, Nesne.transform.eulerAngles.z + Deger);
							}
						break;
						
					case AksiyonTarzi.SurekliDongu:
							if (!(Nesne.transform.eulerAngles.z >= BitisDegeri)) AciAyarla(2, Nesne.transform.eulerAngles.z + Deger);
							else AciAyarla(2, BaslangicDegeri);
						break;
						
					case AksiyonTarzi.SurekliDonguGeriye:
						
						if (PingPongKomutu == Dogru) 
							{
								if (!(Nesne.transform.eulerAngles.z >= BitisDegeri))AciAyarla(2, Nesne.transform.eulerAngles.z + Deger);
								else PingPongKomutu = false;
							}
						else 
							{
								if (!(Nesne.transform.eulerAngles.z <= BaslangicDegeri))AciAyarla(2, Nesne.transform.eulerAngles.z - Deger);
								else PingPongKomutu = true;
							}
						break;
						
					case AksiyonTarzi.Birkerelik:
							if (!(Nesne.transform.eulerAngles.z >= BitisDegeri)) AciAyarla(2, Nesne.transform.eulerAngles.z + Deger);
						break;
					
				}
					
			}
			
			// Z rotation mirror. Its wrap and ping-pong rules match the negative x rotation block.
			if (Yon == YonTarzi.ZNegatif) {
				
				switch (Aksiyon){
				
					case AksiyonTarzi.Bekletme:
						
						if (KarakterDegdimi == Dogru)
							{
								if (!(Nesne.transform.eulerAngles.z <= BaslangicDegeri)) AciAyarla(2, Nesne.transform.eulerAngles.z - Deger);
							}
						break;
						
					case AksiyonTarzi.SurekliDongu:
							if (!(Nesne.transform.eulerAngles.z <= BaslangicDegeri)) AciAyarla(2, Nesne.transform.eulerAngles.z - Deger);
							else AciAyarla(2, BitisDegeri);
						break;
						
					case AksiyonTarzi.SurekliDonguGeriye:
						
						if (PingPongKomutu == Dogru) 
							{
								if (!(Nesne.transform.eulerAngles.z <= BaslangicDegeri))AciAyarla(2, Nesne.transform.eulerAngles.z - Deger);
								else PingPongKomutu = false;
							}
						else 
							{
								if (!(Nesne.transform.eulerAngles.z >= BitisDegeri))AciAyarla(2, Nesne.transform.eulerAngles.z + Deger);
								else PingPongKomutu = true;
							}
						break;
						
					case AksiyonTarzi.Birkerelik:
							// Stops once the z angle is at or below BaslangicDegeri. Because of
							// the clamp, it holds exactly at that bound.
							if (!(Nesne.transform.eulerAngles.z <= BaslangicDegeri)) AciAyarla(2, Nesne.transform.eulerAngles.z - Deger);
						break;
					
				}
					
			}
			
		}
		
	}
}
