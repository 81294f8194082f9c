/*
 * Tracks a character's level, experience and combat stats, restoring them from PlayerPrefs for the
 * active save slot and advancing the level whenever experience reaches a per-level threshold.
 * Start resolves the save-load component and copies saved level, experience, attack and defense
 * for whichever slot flags are set. Each frame, Update checks for a level-up, clamps the level,
 * and then refreshes exp_next_level from a fixed table keyed by the current level. SubirNivel is
 * called from Update right after the level is incremented and applies the stat gains for the level
 * just reached, writing health into the shared Vidas component. Update also raises the level-up
 * flag on Mensaje, so both Vidas and Mensaje must be assigned before any level-up can happen.
 */
using UnityEngine;

[System.Serializable]
public class NivelPersonaje : MonoBehaviour
{
	
	/// <summary>
	/// May be left empty in the Inspector; Start then looks it up by tag before reading the slot
	/// flags from it.
	/// </summary>
	public ScriptCargarJuego ScriptCargarJuego;
	/// <summary>
	/// Must be assigned: SubirNivel raises maxHealth on it and Update refills curHealth from it on
	/// every level-up.
	/// </summary>
	public Vidas Vidas;
	/// <summary>
	/// Receives level_up = true on each level-up; nothing in this class sets it back to false.
	/// </summary>
	public Mensaje Mensaje;
	/// <summary>
	/// Starts at 1, and level 1 has no stat block in SubirNivel, so the field defaults here are the
	/// level-1 stats.
	/// </summary>
	public int nivel_personaje = 1;
	/// <summary>
	/// Upper clamp applied in Update; the level-up test itself checks the literal 100, not this
	/// field.
	/// </summary>
	public int max_level = 100;
	/// <summary>
	/// Experience carried toward the next level; each level-up subtracts the threshold it crossed
	/// and keeps the surplus.
	/// </summary>
	public int exp_total;
	/// <summary>
	/// Overwritten every frame from the table at the end of Update, so an Inspector value only
	/// matters until the first Update runs.
	/// </summary>
	public int exp_next_level;
	/// <summary>
	/// Changed only by loading in Start and by the flat per-level additions in SubirNivel.
	/// </summary>
	public int attack_power;
	/// <summary>
	/// Grows by a rounded percentage per level in SubirNivel, so its gains compound instead of
	/// adding a fixed amount.
	/// </summary>
	public int defensa = 15;
	
	/// <summary>
	/// Runs once before the first Update, so the loaded level is in place when Update first picks
	/// its threshold from the table.
	/// </summary>
	public virtual void  Start ()
{		
		
		// The fallback lookup needs an object tagged "SaveLoadGame" carrying a ScriptCargarJuego
		// component in the scene when Start runs, otherwise the lookup or the cast fails before
		// any slot is read.
		if (!ScriptCargarJuego)
		ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		
		// The three slot checks are separate ifs, not else-ifs, so if more than one flag is true,
		// a later slot overwrites whatever an earlier slot loaded for each key it holds. If no
		// flag is true, every stat keeps its default.
		if (ScriptCargarJuego.jugandoPartidaSlot1 == true){
			// Level and experience load only as a pair: if either key is missing both keep their
			// current values, which keeps a saved level from being paired with stale experience.
			// Attack and defense each load on their own key.
			if (PlayerPrefs.HasKey("NivelPersonajeS1") && PlayerPrefs.HasKey("ExpTotalS1")){
				nivel_personaje = PlayerPrefs.GetInt("NivelPersonajeS1");
				exp_total = PlayerPrefs.GetInt("ExpTotalS1");
			}
			if (PlayerPrefs.HasKey("ApS1"))
				attack_power = PlayerPrefs.GetInt("ApS1");
			
			if (PlayerPrefs.HasKey("DefS1"))
				defensa = PlayerPrefs.GetInt("DefS1");	
		}
		// Same key layout as slot 1 with an S2 suffix; runs after slot 1 and so overrides it.
		if (ScriptCargarJuego.jugandoPartidaSlot2 == true){
			if (PlayerPrefs.HasKey("NivelPersonajeS2") && PlayerPrefs.HasKey("ExpTotalS2")){
				nivel_personaje = PlayerPrefs.GetInt("NivelPersonajeS2");
				exp_total = PlayerPrefs.GetInt("ExpTotalS2");
			}
			if (PlayerPrefs.HasKey("ApS2"))
				attack_power = PlayerPrefs.GetInt("ApS2");
			
			if (PlayerPrefs.HasKey("DefS2"))
				defensa = PlayerPrefs.GetInt("DefS2");	
		}	
		// Same layout with an S3 suffix; being last, its present keys win over both other slots.
		if (ScriptCargarJuego.jugandoPartidaSlot3 == true){
			if (PlayerPrefs.HasKey("NivelPersonajeS3") && PlayerPrefs.HasKey("ExpTotalS3")){
				nivel_personaje = PlayerPrefs.GetInt("NivelPersonajeS3");
				exp_total = PlayerPrefs.GetInt("ExpTotalS3");
			}
			if (PlayerPrefs.HasKey("ApS3"))
				attack_power = PlayerPrefs.GetInt("ApS3");
			
			if (PlayerPrefs.HasKey("DefS3"))
				defensa = PlayerPrefs.GetInt("DefS3");	
		}
		
}

	/// <summary>
	/// Called every frame; the level-up check runs before the table lookup, so a level-up always
	/// subtracts the threshold of the level being left.
	/// </summary>
	public virtual void  Update (){
		
		// At most one level is gained per frame; surplus experience can trigger another level-up
		// next frame. The 3-second guard also keeps the first frame, when exp_next_level may still
		// be its default 0, from granting a level. Example: level 1 with exp_total 70 against 50
		// passes the test.
		if (exp_total >= exp_next_level && nivel_personaje < 100 && !(Time.timeSinceLevelLoad <= 3)){
			// The level is raised before SubirNivel because SubirNivel selects its stat block by
			// the new level value.
			nivel_personaje = nivel_personaje + 1;
			// Continuing the example, 70 - 50 leaves 20 carried into level 2; the table below then
			// sets the level-2 threshold of 65 in this same frame.
			exp_total = exp_total - exp_next_level;
			SubirNivel();
			// Runs after SubirNivel so the refill uses the already raised maxHealth.
			Vidas.curHealth = Vidas.maxHealth;
			// Raised on every level-up; whatever reads it on Mensaje decides when to clear it.
			Mensaje.level_up = true;	
		}
		
		// Pulls the level back to max_level if it ever exceeds it, after the same 3-second delay.
		// Once the level is 100, the unnumbered if that follows pins exp_total to the current
		// threshold every frame, so experience stops accumulating, and the level-up test cannot
		// fire because it requires a level below 100.
		if (nivel_personaje >= max_level && !(Time.timeSinceLevelLoad <= 3)){
			nivel_personaje = max_level;
		} if (nivel_personaje == 100)
			exp_total = exp_next_level;
				
		// Threshold table: the one branch matching the current level sets the experience needed to
		// leave that level. A level outside 1 to 100 matches none and keeps the previous
		// threshold. Values rise from 50 at level 1 to 732000 at level 100.
		if (nivel_personaje == 1)
			exp_next_level = 50;
	
		if (nivel_personaje == 2)
			exp_next_level = 65;
		
		if (nivel_personaje == 3)
			exp_next_level = 85;
		
		if (nivel_personaje == 4)
			exp_next_level = 110;
		
		if (nivel_personaje == 5)
			exp_next_level = 140;
		
		if (nivel_personaje == 6)
			exp_next_level = 175;
		
		if (nivel_personaje == 7)
			exp_next_level = 215;
		
		if (nivel_personaje == 8)
			exp_next_level = 260;
		
		if (nivel_personaje == 9)
			exp_next_level = 310;
		
		if (nivel_personaje == 10)
			exp_next_level = 365;
		
		// From level 11 the gaps between thresholds widen sharply: level 10 needs 365, level 11
		// needs 470 and level 12 needs 620.
		if (nivel_personaje == 11)
			exp_next_level = 470;
		
		if (nivel_personaje == 12)
			exp_next_level = 620;
		
		if (nivel_personaje == 13)
			exp_next_level = 820;
		
		if (nivel_personaje == 14)
			exp_next_level = 1070;
		
		if (nivel_personaje == 15)
			exp_next_level = 1370;
		
		if (nivel_personaje == 16)
			exp_next_level = 1720;
		
		if (nivel_personaje == 17)
			exp_next_level = 2120;
		
		if (nivel_personaje == 18)
			exp_next_level = 2570;
		
		if (nivel_personaje == 19)
			exp_next_level = 3070;
		
		if (nivel_personaje == 20)
			exp_next_level = 3620;
		
		// Level 20 needs 3620 and level 21 needs 4320, a 700 step after the 550 step before it.
		if (nivel_personaje == 21)
			exp_next_level = 4320;
		
		if (nivel_personaje == 22)
			exp_next_level = 5120;
		
		if (nivel_personaje == 23)
			exp_next_level = 6020;
		
		if (nivel_personaje == 24)
			exp_next_level = 7020;
		
		if (nivel_personaje == 25)
			exp_next_level = 8120;
		
		if (nivel_personaje == 26)
			exp_next_level = 9320;
		
		if (nivel_personaje == 27)
			exp_next_level = 10620;
		
		if (nivel_personaje == 28)
			exp_next_level = 12020;
		
		if (nivel_personaje == 29)
			exp_next_level = 13520;
		
		if (nivel_personaje == 30)
			exp_next_level = 15120;
		
		if (nivel_personaje == 31)
			exp_next_level = 16900;
		
		if (nivel_personaje == 32)
			exp_next_level = 18850;
		
		if (nivel_personaje == 33)
			exp_next_level = 20950;
		
		if (nivel_personaje == 34)
			exp_next_level = 23200;
		
		if (nivel_personaje == 35)
			exp_next_level = 25600;
		
		if (nivel_personaje == 36)
			exp_next_level = 28150;
		
		if (nivel_personaje == 37)
			exp_next_level = 30850;
		
		if (nivel_personaje == 38)
			exp_next_level = 33700;
		
		if (nivel_personaje == 39)
			exp_next_level = 36700;
		
		if (nivel_personaje == 40)
			exp_next_level = 39850;
		
		if (nivel_personaje == 41)
			exp_next_level = 43200;
		
		if (nivel_personaje == 42)
			exp_next_level = 46750;
		
		if (nivel_personaje == 43)
			exp_next_level = 50500;
		
		if (nivel_personaje == 44)
			exp_next_level = 54450;
		
		if (nivel_personaje == 45)
			exp_next_level = 58600;
		
		if (nivel_personaje == 46)
			exp_next_level = 62950;
		
		if (nivel_personaje == 47)
			exp_next_level = 67500;
		
		if (nivel_personaje == 48)
			exp_next_level = 72250;
		
		if (nivel_personaje == 49)
			exp_next_level = 77200;
		
		// At level 50 the threshold is 82350, roughly 225 times the level-10 value of 365.
		if (nivel_personaje == 50)
			exp_next_level = 82350;
		
		if (nivel_personaje == 51)
			exp_next_level = 87750;
		
		if (nivel_personaje == 52)
			exp_next_level = 93400;
		
		if (nivel_personaje == 53)
			exp_next_level = 99300;
		
		if (nivel_personaje == 54)
			exp_next_level = 105450;
		
		if (nivel_personaje == 55)
			exp_next_level = 111850;
		
		if (nivel_personaje == 56)
			exp_next_level = 118500;
		
		if (nivel_personaje == 57)
			exp_next_level = 125400;
		
		if (nivel_personaje == 58)
			exp_next_level = 132550;
		
		if (nivel_personaje == 59)
			exp_next_level = 139950;
		
		if (nivel_personaje == 60)
			exp_next_level = 147600;
		
		if (nivel_personaje == 61)
			exp_next_level = 155500;
		
		if (nivel_personaje == 62)
			exp_next_level = 163700;
		
		if (nivel_personaje == 63)
			exp_next_level = 172200;
		
		if (nivel_personaje == 64)
			exp_next_level = 181000;
		
		if (nivel_personaje == 65)
			exp_next_level = 190100;
		
		if (nivel_personaje == 66)
			exp_next_level = 199500;
		
		if (nivel_personaje == 67)
			exp_next_level = 209200;
		
		if (nivel_personaje == 68)
			exp_next_level = 219200;
		
		if (nivel_personaje == 69)
			exp_next_level = 229500;
		
		if (nivel_personaje == 70)
			exp_next_level = 240100;
		
		if (nivel_personaje == 71)
			exp_next_level = 251000;
		
		if (nivel_personaje == 72)
			exp_next_level = 262250;
		
		if (nivel_personaje == 73)
			exp_next_level = 273850;
		
		if (nivel_personaje == 74)
			exp_next_level = 285800;
		
		if (nivel_personaje == 75)
			exp_next_level = 298100;
		
		if (nivel_personaje == 76)
			exp_next_level = 310750;
		
		if (nivel_personaje == 77)
			exp_next_level = 323750;
		
		if (nivel_personaje == 78)
			exp_next_level = 337100;
		
		if (nivel_personaje == 79)
			exp_next_level = 350800;
		
		if (nivel_personaje == 80)
			exp_next_level = 364850;
		
		if (nivel_personaje == 81)
			exp_next_level = 379250;
		
		if (nivel_personaje == 82)
			exp_next_level = 394050;
		
		if (nivel_personaje == 83)
			exp_next_level = 409250;
		
		if (nivel_personaje == 84)
			exp_next_level = 424850;
		
		if (nivel_personaje == 85)
			exp_next_level = 440850;
		
		if (nivel_personaje == 86)
			exp_next_level = 457250;
		
		if (nivel_personaje == 87)
			exp_next_level = 474050;
		
		if (nivel_personaje == 88)
			exp_next_level = 491250;
		
		if (nivel_personaje == 89)
			exp_next_level = 508850;
		
		if (nivel_personaje == 90)
			exp_next_level = 526850;
		
		if (nivel_personaje == 91)
			exp_next_level = 545300;
		
		if (nivel_personaje == 92)
			exp_next_level = 563750;
		
		if (nivel_personaje == 93)
			exp_next_level = 583100;
		
		if (nivel_personaje == 94)
			exp_next_level = 602900;
		
		if (nivel_personaje == 95)
			exp_next_level = 623150;
		
		if (nivel_personaje == 96)
			exp_next_level = 643850;
		
		if (nivel_personaje == 97)
			exp_next_level = 665000;
		
		if (nivel_personaje == 98)
			exp_next_level = 686600;
		
		if (nivel_personaje == 99)
			exp_next_level = 708650;
		
		// Level 100 is never left through the level-up test, so this value only serves the
		// exp_total pin in the clamp step above.
		if (nivel_personaje == 100)
			exp_next_level = 732000;
	}
	
	/// <summary>
	/// Applies the gains for the level Update just reached; calling it without first changing
	/// nivel_personaje would apply that level's gains a second time. Health and attack grow by flat
	/// amounts and defense by a rounded multiplier, each set by a ten-level tier.
	/// </summary>
	public virtual void  SubirNivel (){
		// Levels 2 to 9: +5 max health, +2 attack, defense times 1.10.
		if (nivel_personaje == 2){
			Vidas.maxHealth = Vidas.maxHealth + 5;
			attack_power = attack_power + 2;
			// Each multiply is rounded back to an int, so growth depends on the current value: a
			// defensa of 20 becomes 22.0 and rounds to 22.
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}		
		
		if (nivel_personaje == 3){
			Vidas.maxHealth = Vidas.maxHealth + 5;
			attack_power = attack_power + 2;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 4){
			Vidas.maxHealth = Vidas.maxHealth + 5;
			attack_power = attack_power + 2;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 5){
			Vidas.maxHealth = Vidas.maxHealth + 5;
			attack_power = attack_power + 2;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 6){
			Vidas.maxHealth = Vidas.maxHealth + 5;
			attack_power = attack_power + 2;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 7){
			Vidas.maxHealth = Vidas.maxHealth + 5;
			attack_power = attack_power + 2;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 8){
			Vidas.maxHealth = Vidas.maxHealth + 5;
			attack_power = attack_power + 2;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 9){
			Vidas.maxHealth = Vidas.maxHealth + 5;
			attack_power = attack_power + 2;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		// Level 10 keeps the +2 attack and 1.10 defense of the tier below but steps health up to
		// +10.
		if (nivel_personaje == 10){
			Vidas.maxHealth = Vidas.maxHealth + 10;
			attack_power = attack_power + 2;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		
		// Levels 11 to 19: +10 health, +5 attack, defense times 1.10.
		if (nivel_personaje == 11){
			Vidas.maxHealth = Vidas.maxHealth + 10;
			attack_power = attack_power + 5;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 12){
			Vidas.maxHealth = Vidas.maxHealth + 10;
			attack_power = attack_power + 5;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 13){
			Vidas.maxHealth = Vidas.maxHealth + 10;
			attack_power = attack_power + 5;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 14){
			Vidas.maxHealth = Vidas.maxHealth + 10;
			attack_power = attack_power + 5;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 15){
			Vidas.maxHealth = Vidas.maxHealth + 10;
			attack_power = attack_power + 5;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 16){
			Vidas.maxHealth = Vidas.maxHealth + 10;
			attack_power = attack_power + 5;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 17){
			Vidas.maxHealth = Vidas.maxHealth + 10;
			attack_power = attack_power + 5;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 18){
			Vidas.maxHealth = Vidas.maxHealth + 10;
			attack_power = attack_power + 5;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		if (nivel_personaje == 19){
			Vidas.maxHealth = Vidas.maxHealth + 10;
			attack_power = attack_power + 5;
			defensa = Mathf.RoundToInt(defensa*(1.10f));
		}
		
		// Level 20 raises health to +20 and lowers the defense multiplier to 1.08, while attack
		// stays at +5.
		if (nivel_personaje == 20){
			Vidas.maxHealth = Vidas.maxHealth + 20;
			attack_power = attack_power + 5;
			// At 1.08 a defensa of 20 becomes 21.6 and rounds to 22.
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		// Levels 21 to 29: +20 health, +10 attack, defense times 1.08.
		if (nivel_personaje == 21){
			Vidas.maxHealth = Vidas.maxHealth + 20;
			attack_power = attack_power + 10;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		
		if (nivel_personaje == 22){
			Vidas.maxHealth = Vidas.maxHealth + 20;
			attack_power = attack_power + 10;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 23){
			Vidas.maxHealth = Vidas.maxHealth + 20;
			attack_power = attack_power + 10;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 24){
			Vidas.maxHealth = Vidas.maxHealth + 20;
			attack_power = attack_power + 10;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 25){
			Vidas.maxHealth = Vidas.maxHealth + 20;
			attack_power = attack_power + 10;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 26){
			Vidas.maxHealth = Vidas.maxHealth + 20;
			attack_power = attack_power + 10;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 27){
			Vidas.maxHealth = Vidas.maxHealth + 20;
			attack_power = attack_power + 10;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 28){
			Vidas.maxHealth = Vidas.maxHealth + 20;
			attack_power = attack_power + 10;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 29){
			Vidas.maxHealth = Vidas.maxHealth + 20;
			attack_power = attack_power + 10;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		// Level 30 steps health to +30 and keeps +10 attack and the 1.08 multiplier.
		if (nivel_personaje == 30){
			Vidas.maxHealth = Vidas.maxHealth + 30;
			attack_power = attack_power + 10;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}

		// Levels 31 to 39: +30 health, +15 attack, defense times 1.08.
		if (nivel_personaje == 31){
			Vidas.maxHealth = Vidas.maxHealth + 30;
			attack_power = attack_power + 15;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 32){
			Vidas.maxHealth = Vidas.maxHealth + 30;
			attack_power = attack_power + 15;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 33){
			Vidas.maxHealth = Vidas.maxHealth + 30;
			attack_power = attack_power + 15;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 34){
			Vidas.maxHealth = Vidas.maxHealth + 30;
			attack_power = attack_power + 15;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 35){
			Vidas.maxHealth = Vidas.maxHealth + 30;
			attack_power = attack_power + 15;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 36){
			Vidas.maxHealth = Vidas.maxHealth + 30;
			attack_power = attack_power + 15;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 37){
			Vidas.maxHealth = Vidas.maxHealth + 30;
			attack_power = attack_power + 15;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 38){
			Vidas.maxHealth = Vidas.maxHealth + 30;
			attack_power = attack_power + 15;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		if (nivel_personaje == 39){
			Vidas.maxHealth = Vidas.maxHealth + 30;
			attack_power = attack_power + 15;
			defensa = Mathf.RoundToInt(defensa*(1.08f));
		}
		
		// Level 40 steps health to +40 and lowers the defense multiplier to 1.06; attack stays at
		// +15.
		if (nivel_personaje == 40){
			Vidas.maxHealth = Vidas.maxHealth + 40;
			attack_power = attack_power + 15;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}

		// Levels 41 to 49: +40 health, +20 attack, defense times 1.06.
		if (nivel_personaje == 41){
			Vidas.maxHealth = Vidas.maxHealth + 40;
			attack_power = attack_power + 20;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 42){
			Vidas.maxHealth = Vidas.maxHealth + 40;
			attack_power = attack_power + 20;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 43){
			Vidas.maxHealth = Vidas.maxHealth + 40;
			attack_power = attack_power + 20;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 44){
			Vidas.maxHealth = Vidas.maxHealth + 40;
			attack_power = attack_power + 20;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 45){
			Vidas.maxHealth = Vidas.maxHealth + 40;
			attack_power = attack_power + 20;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 46){
			Vidas.maxHealth = Vidas.maxHealth + 40;
			attack_power = attack_power + 20;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 47){
			Vidas.maxHealth = Vidas.maxHealth + 40;
			attack_power = attack_power + 20;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 48){
			Vidas.maxHealth = Vidas.maxHealth + 40;
			attack_power = attack_power + 20;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 49){
			Vidas.maxHealth = Vidas.maxHealth + 40;
			attack_power = attack_power + 20;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		// Level 50 steps health to +50 with +20 attack and the 1.06 multiplier.
		if (nivel_personaje == 50){
			Vidas.maxHealth = Vidas.maxHealth + 50;
			attack_power = attack_power + 20;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		// Levels 51 to 59: +50 health, +25 attack, defense times 1.06.
		if (nivel_personaje == 51){
			Vidas.maxHealth = Vidas.maxHealth + 50;
			attack_power = attack_power + 25;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		
		if (nivel_personaje == 52){
			Vidas.maxHealth = Vidas.maxHealth + 50;
			attack_power = attack_power + 25;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 53){
			Vidas.maxHealth = Vidas.maxHealth + 50;
			attack_power = attack_power + 25;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 54){
			Vidas.maxHealth = Vidas.maxHealth + 50;
			attack_power = attack_power + 25;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 55){
			Vidas.maxHealth = Vidas.maxHealth + 50;
			attack_power = attack_power + 25;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 56){
			Vidas.maxHealth = Vidas.maxHealth + 50;
			attack_power = attack_power + 25;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 57){
			Vidas.maxHealth = Vidas.maxHealth + 50;
			attack_power = attack_power + 25;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 58){
			Vidas.maxHealth = Vidas.maxHealth + 50;
			attack_power = attack_power + 25;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		if (nivel_personaje == 59){
			Vidas.maxHealth = Vidas.maxHealth + 50;
			attack_power = attack_power + 25;
			defensa = Mathf.RoundToInt(defensa*(1.06f));
		}
		
		// Level 60 steps health to +60 and lowers the defense multiplier to 1.04; attack stays at
		// +25.
		if (nivel_personaje == 60){
			Vidas.maxHealth = Vidas.maxHealth + 60;
			attack_power = attack_power + 25;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}

		// Levels 61 to 69: +60 health, +30 attack, defense times 1.04.
		if (nivel_personaje == 61){
			Vidas.maxHealth = Vidas.maxHealth + 60;
			attack_power = attack_power + 30;
			// At 1.04 a defensa of 20 becomes 20.8 and rounds to 21, a gain of one point.
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		
		if (nivel_personaje == 62){
			Vidas.maxHealth = Vidas.maxHealth + 60;
			attack_power = attack_power + 30;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 63){
			Vidas.maxHealth = Vidas.maxHealth + 60;
			attack_power = attack_power + 30;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 64){
			Vidas.maxHealth = Vidas.maxHealth + 60;
			attack_power = attack_power + 30;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 65){
			Vidas.maxHealth = Vidas.maxHealth + 60;
			attack_power = attack_power + 30;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 66){
			Vidas.maxHealth = Vidas.maxHealth + 60;
			attack_power = attack_power + 30;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 67){
			Vidas.maxHealth = Vidas.maxHealth + 60;
			attack_power = attack_power + 30;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 68){
			Vidas.maxHealth = Vidas.maxHealth + 60;
			attack_power = attack_power + 30;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 69){
			Vidas.maxHealth = Vidas.maxHealth + 60;
			attack_power = attack_power + 30;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		// Level 70 steps health to +70 with +30 attack and the 1.04 multiplier.
		if (nivel_personaje == 70){
			Vidas.maxHealth = Vidas.maxHealth + 70;
			attack_power = attack_power + 30;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		// Levels 71 to 79: +70 health, +35 attack, defense times 1.04.
		if (nivel_personaje == 71){
			Vidas.maxHealth = Vidas.maxHealth + 70;
			attack_power = attack_power + 35;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 72){
			Vidas.maxHealth = Vidas.maxHealth + 70;
			attack_power = attack_power + 35;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 73){
			Vidas.maxHealth = Vidas.maxHealth + 70;
			attack_power = attack_power + 35;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 74){
			Vidas.maxHealth = Vidas.maxHealth + 70;
			attack_power = attack_power + 35;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 75){
			Vidas.maxHealth = Vidas.maxHealth + 70;
			attack_power = attack_power + 35;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 76){
			Vidas.maxHealth = Vidas.maxHealth + 70;
			attack_power = attack_power + 35;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 77){
			Vidas.maxHealth = Vidas.maxHealth + 70;
			attack_power = attack_power + 35;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 78){
			Vidas.maxHealth = Vidas.maxHealth + 70;
			attack_power = attack_power + 35;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		if (nivel_personaje == 79){
			Vidas.maxHealth = Vidas.maxHealth + 70;
			attack_power = attack_power + 35;
			defensa = Mathf.RoundToInt(defensa*(1.04f));
		}
		
		// Level 80 steps health to +80 and lowers the defense multiplier to 1.02; attack stays at
		// +35.
		if (nivel_personaje == 80){
			Vidas.maxHealth = Vidas.maxHealth + 80;
			attack_power = attack_power + 35;
			// At 1.02 small values can stop growing: a defensa of 20 gives 20.4, which rounds back
			// to 20.
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		// Levels 81 to 89: +80 health, +40 attack, defense times 1.02.
		if (nivel_personaje == 81){
			Vidas.maxHealth = Vidas.maxHealth + 80;
			attack_power = attack_power + 40;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 82){
			Vidas.maxHealth = Vidas.maxHealth + 80;
			attack_power = attack_power + 40;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 83){
			Vidas.maxHealth = Vidas.maxHealth + 80;
			attack_power = attack_power + 40;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 84){
			Vidas.maxHealth = Vidas.maxHealth + 80;
			attack_power = attack_power + 40;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 85){
			Vidas.maxHealth = Vidas.maxHealth + 80;
			attack_power = attack_power + 40;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 86){
			Vidas.maxHealth = Vidas.maxHealth + 80;
			attack_power = attack_power + 40;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 87){
			Vidas.maxHealth = Vidas.maxHealth + 80;
			attack_power = attack_power + 40;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 88){
			Vidas.maxHealth = Vidas.maxHealth + 80;
			attack_power = attack_power + 40;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 89){
			Vidas.maxHealth = Vidas.maxHealth + 80;
			attack_power = attack_power + 40;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		// Level 90 steps health to +90 with +40 attack and the 1.02 multiplier.
		if (nivel_personaje == 90){
			Vidas.maxHealth = Vidas.maxHealth + 90;
			attack_power = attack_power + 40;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		
		// Levels 91 to 99: +90 health, +45 attack, defense times 1.02.
		if (nivel_personaje == 91){
			Vidas.maxHealth = Vidas.maxHealth + 90;
			attack_power = attack_power + 45;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 92){
			Vidas.maxHealth = Vidas.maxHealth + 90;
			attack_power = attack_power + 45;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 93){
			Vidas.maxHealth = Vidas.maxHealth + 90;
			attack_power = attack_power + 45;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 94){
			Vidas.maxHealth = Vidas.maxHealth + 90;
			attack_power = attack_power + 45;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 95){
			Vidas.maxHealth = Vidas.maxHealth + 90;
			attack_power = attack_power + 45;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 96){
			Vidas.maxHealth = Vidas.maxHealth + 90;
			attack_power = attack_power + 45;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 97){
			Vidas.maxHealth = Vidas.maxHealth + 90;
			attack_power = attack_power + 45;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 98){
			Vidas.maxHealth = Vidas.maxHealth + 90;
			attack_power = attack_power + 45;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		if (nivel_personaje == 99){
			Vidas.maxHealth = Vidas.maxHealth + 90;
			attack_power = attack_power + 45;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
		
		// Level 100 is the last block and the only one with +100 health and +50 attack; Update
		// allows no level beyond it.
		if (nivel_personaje == 100){
			Vidas.maxHealth = Vidas.maxHealth + 100;
			attack_power = attack_power + 50;
			defensa = Mathf.RoundToInt(defensa*(1.02f));
		}
	}
}
