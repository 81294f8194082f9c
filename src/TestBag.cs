/*
 * Keeps a slot-based inventory for a Unity 2D player. Four parallel arrays describe each slot: its
 * icon, item id, occupied flag and stackable flag. Separate integer fields hold the counts of
 * stackable items. Items come in through OnTriggerEnter2D when the player touches an object tagged
 * "Item", through AumentarItemComprado for purchases, and through RecuperarDatos, which Start
 * calls to reload slot ids and counts from PlayerPrefs for the active save slot. Pickups and
 * purchases give a stackable item one slot, found again by its id, while a non-stackable item
 * takes the first free slot every time. The same id-to-texture table is written out in
 * CheckEmptySlot, AumentarItemComprado and the rebuild loop of RecuperarDatos, so all copies must
 * change together.
 */
using UnityEngine;
using System;

[Serializable]
public class TestBag : MonoBehaviour {
	
	/// <summary>
	/// Icon shown for each slot; index i in all four casillero arrays describes the same slot, and
	/// RecuperarDatos writes indices 0 to 31, so each array needs at least 32 entries.
	/// </summary>
	public Texture2D[] casillero_icono;
	/// <summary>
	/// Item id held by each slot, with 0 in a slot that was cleared or never filled; lookups by
	/// Array.IndexOf find the first slot holding an id.
	/// </summary>
	public int[] casillero_identificador;
	/// <summary>
	/// Marks taken slots; the first false entry is where the next new item goes.
	/// </summary>
	public bool[] casillero_ocupado;
	/// <summary>
	/// True for ids whose quantity lives in a counter field rather than in extra slots: 1001, 1002,
	/// 1004 to 1007, 1014 and 1019.
	/// </summary>
	public bool[] casillero_item_stackeable;
	/// <summary>
	/// Provides the jugandoPartidaSlot flags that choose which PlayerPrefs key suffix
	/// RecuperarDatos reads.
	/// </summary>
	public ScriptCargarJuego ScriptCargarJuego;
	/// <summary>
	/// Holds the item from the latest trigger contact; CheckEmptySlot reads numID from it, so it
	/// must be set before that method runs.
	/// </summary>
	public  TestItem TestItem;
	/// <summary>
	/// Icon table indexed by item; from id 1008 upward the index is id minus 1001 (1015 uses
	/// texturas[14]), while lower ids use their own order (1004 uses 0, 1001 uses 1, 1002 uses 5),
	/// so at least 22 textures are needed.
	/// </summary>
	public Texture2D[] texturas;
	/// <summary>
	/// Counters for stackable items; a slot shows only the icon, and these hold how many the player
	/// has. Pickups add 1, purchases add the bought amount.
	/// </summary>
	public int cantidad_pociones_05hp = 0;
	public int cantidad_pociones_25hp = 0;
	public int cantidad_pociones_50hp = 0;
	public int cantidad_pociones_100hp = 0;
	public int cantidad_pociones_fullhp = 0;
	public int cantidad_mineral = 0;
	public int cantidad_teleports = 0;
	public int cantidad_boss_key = 0;
	/// <summary>
	/// Played on every contact with an "Item" object, even when no free slot is left and nothing is
	/// stored.
	/// </summary>
	public AudioSource sonido_pick;
	/// <summary>
	/// Running total fed by ContarItems; it only grows there, so callers read or reset it
	/// themselves between counts.
	/// </summary>
	public int items_iguales = 0;


	// Use this for initialization
	public virtual void Start () {
		// Looks the loader up by the "SaveLoadGame" tag only when none was assigned in the
		// inspector; RecuperarDatos on the next line dereferences it.
		if(!ScriptCargarJuego) ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		RecuperarDatos();

	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}

	/// <summary>
	/// Adds a bought quantity for ids 1001, 1002 and 1004 to 1007; any other id leaves the bag
	/// unchanged on both branches. Example: buying 3 of 1001 with no 1001 slot and slot 2 as the
	/// first free one puts 1001 in slot 2 and raises cantidad_pociones_25hp by 3. A second purchase
	/// of 2 finds slot 2 by id and only adds 2, giving 5.
	/// </summary>
	public virtual void AumentarItemComprado(int id_item_comprado, int cantidad_item_comprado ){
		int indexx;
		// A result of -1 means no slot holds this id yet, so a slot has to be claimed; otherwise
		// only the counter changes.
		indexx = Array.IndexOf(casillero_identificador, id_item_comprado);
		if(indexx == -1){
			int index;
			// First slot whose occupied flag is false; -1 means the bag is full.
			index = Array.IndexOf (casillero_ocupado, false);
			// The -1 test comes first so the array is never indexed with -1; with a full bag the
			// purchase adds nothing, not even to the counter.
			if(index != -1 && !casillero_ocupado[index]){
				if(id_item_comprado == 1001){
					casillero_icono[index] = texturas[1];
					casillero_identificador[index] = 1001;
					casillero_ocupado[index] = true;
					casillero_item_stackeable[index] = true;
					cantidad_pociones_25hp = cantidad_pociones_25hp + cantidad_item_comprado;
				}
				if(id_item_comprado == 1002){
					casillero_icono[index] = texturas[5];
					casillero_identificador[index] = 1002;
					casillero_ocupado[index] = true;
					casillero_item_stackeable[index] = true;
					cantidad_teleports = cantidad_teleports + cantidad_item_comprado;
				}
				if(id_item_comprado == 1004){
					casillero_icono[index] = texturas[0];
					casillero_identificador[index] = 1004;
					casillero_ocupado[index] = true;
					casillero_item_stackeable[index] = true;
					cantidad_pociones_05hp = cantidad_pociones_05hp + cantidad_item_comprado;
				}
				if(id_item_comprado == 1005){
					casillero_icono[index] = texturas[2];
					casillero_identificador[index] = 1005;
					casillero_ocupado[index] = true;
					casillero_item_stackeable[index] = true;
					cantidad_pociones_50hp = cantidad_pociones_50hp + cantidad_item_comprado;
				}
				if(id_item_comprado == 1006){
					casillero_icono[index] = texturas[3];
					casillero_identificador[index] = 1006;
					casillero_ocupado[index] = true;
					casillero_item_stackeable[index] = true;
					cantidad_pociones_100hp = cantidad_pociones_100hp + cantidad_item_comprado;
				}
				if(id_item_comprado == 1007){
					casillero_icono[index] = texturas[4];
					casillero_identificador[index] = 1007;
					casillero_ocupado[index] = true;
					casillero_item_stackeable[index] = true;
					cantidad_pociones_fullhp = cantidad_pociones_fullhp + cantidad_item_comprado;
				}
			}
		}//primer if de indexx
		else{
			// The item already has a slot, so only the matching counter grows by the bought
			// amount.
			if(id_item_comprado == 1001){
					cantidad_pociones_25hp = cantidad_pociones_25hp + cantidad_item_comprado;
				}
				if(id_item_comprado == 1002){
					cantidad_teleports = cantidad_teleports + cantidad_item_comprado;
				}
				if(id_item_comprado == 1004){
					cantidad_pociones_05hp = cantidad_pociones_05hp + cantidad_item_comprado;
				}
				if(id_item_comprado == 1005){
					cantidad_pociones_50hp = cantidad_pociones_50hp + cantidad_item_comprado;
				}
				if(id_item_comprado == 1006){
					cantidad_pociones_100hp = cantidad_pociones_100hp + cantidad_item_comprado;
				}
				if(id_item_comprado == 1007){
					cantidad_pociones_fullhp = cantidad_pociones_fullhp + cantidad_item_comprado;
				}
		}
	}//AumentarItemComprado

	/// <summary>
	/// Runs on 2D trigger contact; objects without the "Item" tag are ignored.
	/// </summary>
	public virtual void OnTriggerEnter2D(Collider2D col){
		if(col.gameObject.tag == "Item"){
			sonido_pick.Play();
			// Stored in the field rather than a local because CheckEmptySlot reads TestItem.numID
			// from it.
			TestItem = (TestItem)col.gameObject.GetComponent("TestItem");
			// Stackable items first look for an existing slot with their id; non-stackable ones go
			// straight to CheckEmptySlot and take a new slot for every copy.
			if( TestItem.item_stackable == true){


				int indexx;
				indexx = Array.IndexOf(casillero_identificador, TestItem.numID);
				// No slot has this id yet, so CheckEmptySlot claims a free slot and also adds the
				// first unit to the counter.
				if(indexx == -1){
					CheckEmptySlot();
				}//primer if de indexx
				else{
					// Existing slot: each contact adds exactly 1 to the matching counter. Ids with
					// no branch here leave everything unchanged.
					if(TestItem.numID == 1001 ){
					cantidad_pociones_25hp = cantidad_pociones_25hp + 1;
					}
					if(TestItem.numID == 1002 ){
					cantidad_teleports = cantidad_teleports + 1;
					}
					if(TestItem.numID == 1004 ){
					cantidad_pociones_05hp = cantidad_pociones_05hp + 1;
					}
					if(TestItem.numID == 1005 ){
					cantidad_pociones_50hp = cantidad_pociones_50hp + 1;
					}
					if(TestItem.numID == 1006 ){
					cantidad_pociones_100hp = cantidad_pociones_100hp + 1;
					}
					if(TestItem.numID == 1007 ){
					cantidad_pociones_fullhp = cantidad_pociones_fullhp + 1;
					}
					if(TestItem.numID == 1014 ){
					cantidad_mineral = cantidad_mineral + 1;
					}
					if(TestItem.numID == 1019 ){
					cantidad_boss_key = cantidad_boss_key + 1;
					}
				}//else de indexx
			}//if de stackable
			else{
				// Non-stackable items never look for an existing slot, so picking up two of id
				// 1008 fills two slots.
				CheckEmptySlot();
			}
		}//primer if
	}

	/// <summary>
	/// Puts TestItem.numID into the first free slot, setting icon, id, occupied and stackable flags
	/// together. Stackable ids also add 1 to their counter. Nothing happens when the bag is full or
	/// when the id falls outside 1001 to 1022.
	/// </summary>
	public virtual void CheckEmptySlot () {
		int index;
		index = Array.IndexOf (casillero_ocupado, false);
		// The -1 check comes first so no slot is read when every slot is occupied.
		if(index != -1 && !casillero_ocupado[index]){
			if(TestItem.numID ==1001){
				casillero_icono[index] = texturas[1];
				casillero_identificador[index] = 1001;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = true;
				cantidad_pociones_25hp = cantidad_pociones_25hp + 1;
			}
			if(TestItem.numID ==1002){
				casillero_icono[index] = texturas[5];
				casillero_identificador[index] = 1002;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = true;
				cantidad_teleports = cantidad_teleports + 1;
			}
			// Non-stackable ids such as 1003 fill the slot but change no counter, since the slot
			// itself is the only record.
			if(TestItem.numID ==1003){
				casillero_icono[index] = texturas[6];
				casillero_identificador[index] = 1003;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			if(TestItem.numID ==1004){
				casillero_icono[index] = texturas[0];
				casillero_identificador[index] = 1004;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = true;
				cantidad_pociones_05hp = cantidad_pociones_05hp + 1;
			}
			if(TestItem.numID ==1005){
				casillero_icono[index] = texturas[2];
				casillero_identificador[index] = 1005;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = true;
				cantidad_pociones_50hp = cantidad_pociones_50hp + 1;
			}
			if(TestItem.numID ==1006){
				casillero_icono[index] = texturas[3];
				casillero_identificador[index] = 1006;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = true;
				cantidad_pociones_100hp = cantidad_pociones_100hp + 1;
			}
			if(TestItem.numID ==1007){
				casillero_icono[index] = texturas[4];
				casillero_identificador[index] = 1007;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = true;
				cantidad_pociones_fullhp = cantidad_pociones_fullhp + 1;
			}
			if(TestItem.numID ==1008){
				casillero_icono[index] = texturas[7];
				casillero_identificador[index] = 1008;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			if(TestItem.numID ==1009){
				casillero_icono[index] = texturas[8];
				casillero_identificador[index] = 1009;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			if(TestItem.numID ==1010){
				casillero_icono[index] = texturas[9];
				casillero_identificador[index] = 1010;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			if(TestItem.numID ==1011){
				casillero_icono[index] = texturas[10];
				casillero_identificador[index] = 1011;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			if(TestItem.numID ==1012){
				casillero_icono[index] = texturas[11];
				casillero_identificador[index] = 1012;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			if(TestItem.numID ==1013){
				casillero_icono[index] = texturas[12];
				casillero_identificador[index] = 1013;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			if(TestItem.numID ==1014){
				casillero_icono[index] = texturas[13];
				casillero_identificador[index] = 1014;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = true;
				cantidad_mineral = cantidad_mineral + 1;
			}
			if(TestItem.numID ==1015){
				casillero_icono[index] = texturas[14];
				casillero_identificador[index] = 1015;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			if(TestItem.numID ==1016){
				casillero_icono[index] = texturas[15];
				casillero_identificador[index] = 1016;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			if(TestItem.numID ==1017){
				casillero_icono[index] = texturas[16];
				casillero_identificador[index] = 1017;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			if(TestItem.numID ==1018){
				casillero_icono[index] = texturas[17];
				casillero_identificador[index] = 1018;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			if(TestItem.numID ==1019){
				casillero_icono[index] = texturas[18];
				casillero_identificador[index] = 1019;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = true;
				cantidad_boss_key = cantidad_boss_key + 1;
			}
			if(TestItem.numID ==1020){
				casillero_icono[index] = texturas[19];
				casillero_identificador[index] = 1020;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			if(TestItem.numID ==1021){
				casillero_icono[index] = texturas[20];
				casillero_identificador[index] = 1021;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			if(TestItem.numID ==1022){
				casillero_icono[index] = texturas[21];
				casillero_identificador[index] = 1022;
				casillero_ocupado[index] = true;
				casillero_item_stackeable[index] = false;
			}
			
		}//if de EmptyArray
	}//metodo

	/// <summary>
	/// Loads slot ids and counters for whichever save slot ScriptCargarJuego marks as active, then
	/// rebuilds the other slot arrays from the ids. Keys follow "Cas{slot}IDS{save}" for ids, plus
	/// one counter key per item and save slot. If several flags are true, later blocks overwrite
	/// earlier ones. If none is true, the ids and counters keep their inspector values.
	/// </summary>
	public virtual void RecuperarDatos(){
		if(ScriptCargarJuego.jugandoPartidaSlot1 == true){

			// PlayerPrefs.GetInt returns 0 for a key that was never stored, so a fresh save slot
			// yields id 0, which the rebuild loop below treats as no item.
			casillero_identificador[0] = PlayerPrefs.GetInt("Cas0IDS1");
			casillero_identificador[1] = PlayerPrefs.GetInt("Cas1IDS1");
			casillero_identificador[2] = PlayerPrefs.GetInt("Cas2IDS1");
			casillero_identificador[3] = PlayerPrefs.GetInt("Cas3IDS1");
			casillero_identificador[4] = PlayerPrefs.GetInt("Cas4IDS1");
			casillero_identificador[5] = PlayerPrefs.GetInt("Cas5IDS1");
			casillero_identificador[6] = PlayerPrefs.GetInt("Cas6IDS1");
			casillero_identificador[7] = PlayerPrefs.GetInt("Cas7IDS1");
			casillero_identificador[8] = PlayerPrefs.GetInt("Cas8IDS1");
			casillero_identificador[9] = PlayerPrefs.GetInt("Cas9IDS1");
			casillero_identificador[10] = PlayerPrefs.GetInt("Cas10IDS1");
			casillero_identificador[11] = PlayerPrefs.GetInt("Cas11IDS1");
			casillero_identificador[12] = PlayerPrefs.GetInt("Cas12IDS1");
			casillero_identificador[13] = PlayerPrefs.GetInt("Cas13IDS1");
			casillero_identificador[14] = PlayerPrefs.GetInt("Cas14IDS1");
			casillero_identificador[15] = PlayerPrefs.GetInt("Cas15IDS1");
			casillero_identificador[16] = PlayerPrefs.GetInt("Cas16IDS1");
			casillero_identificador[17] = PlayerPrefs.GetInt("Cas17IDS1");
			casillero_identificador[18] = PlayerPrefs.GetInt("Cas18IDS1");
			casillero_identificador[19] = PlayerPrefs.GetInt("Cas19IDS1");
			casillero_identificador[20] = PlayerPrefs.GetInt("Cas20IDS1");
			casillero_identificador[21] = PlayerPrefs.GetInt("Cas21IDS1");
			casillero_identificador[22] = PlayerPrefs.GetInt("Cas22IDS1");
			casillero_identificador[23] = PlayerPrefs.GetInt("Cas23IDS1");
			casillero_identificador[24] = PlayerPrefs.GetInt("Cas24IDS1");
			casillero_identificador[25] = PlayerPrefs.GetInt("Cas25IDS1");
			casillero_identificador[26] = PlayerPrefs.GetInt("Cas26IDS1");
			casillero_identificador[27] = PlayerPrefs.GetInt("Cas27IDS1");
			casillero_identificador[28] = PlayerPrefs.GetInt("Cas28IDS1");
			casillero_identificador[29] = PlayerPrefs.GetInt("Cas29IDS1");
			casillero_identificador[30] = PlayerPrefs.GetInt("Cas30IDS1");
			casillero_identificador[31] = PlayerPrefs.GetInt("Cas31IDS1");

			cantidad_pociones_05hp = PlayerPrefs.GetInt("NumPots05HPS1");
			cantidad_pociones_50hp = PlayerPrefs.GetInt("NumPots50HPS1");
			cantidad_pociones_100hp = PlayerPrefs.GetInt("NumPots100HPS1");
			cantidad_pociones_fullhp = PlayerPrefs.GetInt("NumPotsFullHPS1");
			// The 25hp potion and teleport counters use the "NumeroPociones" and "NumeroTeleports"
			// key names rather than the NumPots pattern; the key text has to match exactly what
			// was stored.
			cantidad_pociones_25hp = PlayerPrefs.GetInt("NumeroPocionesS1");
			cantidad_teleports = PlayerPrefs.GetInt("NumeroTeleportsS1");
			cantidad_mineral = PlayerPrefs.GetInt("NumMineralS1");

			cantidad_boss_key = PlayerPrefs.GetInt("NumBossKeyS1");
	    }
		if(ScriptCargarJuego.jugandoPartidaSlot2 == true){

			casillero_identificador[0] = PlayerPrefs.GetInt("Cas0IDS2");
			casillero_identificador[1] = PlayerPrefs.GetInt("Cas1IDS2");
			casillero_identificador[2] = PlayerPrefs.GetInt("Cas2IDS2");
			casillero_identificador[3] = PlayerPrefs.GetInt("Cas3IDS2");
			casillero_identificador[4] = PlayerPrefs.GetInt("Cas4IDS2");
			casillero_identificador[5] = PlayerPrefs.GetInt("Cas5IDS2");
			casillero_identificador[6] = PlayerPrefs.GetInt("Cas6IDS2");
			casillero_identificador[7] = PlayerPrefs.GetInt("Cas7IDS2");
			casillero_identificador[8] = PlayerPrefs.GetInt("Cas8IDS2");
			casillero_identificador[9] = PlayerPrefs.GetInt("Cas9IDS2");
			casillero_identificador[10] = PlayerPrefs.GetInt("Cas10IDS2");
			casillero_identificador[11] = PlayerPrefs.GetInt("Cas11IDS2");
			casillero_identificador[12] = PlayerPrefs.GetInt("Cas12IDS2");
			casillero_identificador[13] = PlayerPrefs.GetInt("Cas13IDS2");
			casillero_identificador[14] = PlayerPrefs.GetInt("Cas14IDS2");
			casillero_identificador[15] = PlayerPrefs.GetInt("Cas15IDS2");
			casillero_identificador[16] = PlayerPrefs.GetInt("Cas16IDS2");
			casillero_identificador[17] = PlayerPrefs.GetInt("Cas17IDS2");
			casillero_identificador[18] = PlayerPrefs.GetInt("Cas18IDS2");
			casillero_identificador[19] = PlayerPrefs.GetInt("Cas19IDS2");
			casillero_identificador[20] = PlayerPrefs.GetInt("Cas20IDS2");
			casillero_identificador[21] = PlayerPrefs.GetInt("Cas21IDS2");
			casillero_identificador[22] = PlayerPrefs.GetInt("Cas22IDS2");
			casillero_identificador[23] = PlayerPrefs.GetInt("Cas23IDS2");
			casillero_identificador[24] = PlayerPrefs.GetInt("Cas24IDS2");
			casillero_identificador[25] = PlayerPrefs.GetInt("Cas25IDS2");
			casillero_identificador[26] = PlayerPrefs.GetInt("Cas26IDS2");
			casillero_identificador[27] = PlayerPrefs.GetInt("Cas27IDS2");
			casillero_identificador[28] = PlayerPrefs.GetInt("Cas28IDS2");
			casillero_identificador[29] = PlayerPrefs.GetInt("Cas29IDS2");
			casillero_identificador[30] = PlayerPrefs.GetInt("Cas30IDS2");
			casillero_identificador[31] = PlayerPrefs.GetInt("Cas31IDS2");

			cantidad_pociones_05hp = PlayerPrefs.GetInt("NumPots05HPS2");
			cantidad_pociones_50hp = PlayerPrefs.GetInt("NumPots50HPS2");
			cantidad_pociones_100hp = PlayerPrefs.GetInt("NumPots100HPS2");
			cantidad_pociones_fullhp = PlayerPrefs.GetInt("NumPotsFullHPS2");
			cantidad_pociones_25hp = PlayerPrefs.GetInt("NumeroPocionesS2");
			cantidad_teleports = PlayerPrefs.GetInt("NumeroTeleportsS2");
			cantidad_mineral = PlayerPrefs.GetInt("NumMineralS2");

			cantidad_boss_key = PlayerPrefs.GetInt("NumBossKeyS2");
	    }
	    if(ScriptCargarJuego.jugandoPartidaSlot3 == true){

			casillero_identificador[0] = PlayerPrefs.GetInt("Cas0IDS3");
			casillero_identificador[1] = PlayerPrefs.GetInt("Cas1IDS3");
			casillero_identificador[2] = PlayerPrefs.GetInt("Cas2IDS3");
			casillero_identificador[3] = PlayerPrefs.GetInt("Cas3IDS3");
			casillero_identificador[4] = PlayerPrefs.GetInt("Cas4IDS3");
			casillero_identificador[5] = PlayerPrefs.GetInt("Cas5IDS3");
			casillero_identificador[6] = PlayerPrefs.GetInt("Cas6IDS3");
			casillero_identificador[7] = PlayerPrefs.GetInt("Cas7IDS3");
			casillero_identificador[8] = PlayerPrefs.GetInt("Cas8IDS3");
			casillero_identificador[9] = PlayerPrefs.GetInt("Cas9IDS3");
			casillero_identificador[10] = PlayerPrefs.GetInt("Cas10IDS3");
			casillero_identificador[11] = PlayerPrefs.GetInt("Cas11IDS3");
			casillero_identificador[12] = PlayerPrefs.GetInt("Cas12IDS3");
			casillero_identificador[13] = PlayerPrefs.GetInt("Cas13IDS3");
			casillero_identificador[14] = PlayerPrefs.GetInt("Cas14IDS3");
			casillero_identificador[15] = PlayerPrefs.GetInt("Cas15IDS3");
			casillero_identificador[16] = PlayerPrefs.GetInt("Cas16IDS3");
			casillero_identificador[17] = PlayerPrefs.GetInt("Cas17IDS3");
			casillero_identificador[18] = PlayerPrefs.GetInt("Cas18IDS3");
			casillero_identificador[19] = PlayerPrefs.GetInt("Cas19IDS3");
			casillero_identificador[20] = PlayerPrefs.GetInt("Cas20IDS3");
			casillero_identificador[21] = PlayerPrefs.GetInt("Cas21IDS3");
			casillero_identificador[22] = PlayerPrefs.GetInt("Cas22IDS3");
			casillero_identificador[23] = PlayerPrefs.GetInt("Cas23IDS3");
			casillero_identificador[24] = PlayerPrefs.GetInt("Cas24IDS3");
			casillero_identificador[25] = PlayerPrefs.GetInt("Cas25IDS3");
			casillero_identificador[26] = PlayerPrefs.GetInt("Cas26IDS3");
			casillero_identificador[27] = PlayerPrefs.GetInt("Cas27IDS3");
			casillero_identificador[28] = PlayerPrefs.GetInt("Cas28IDS3");
			casillero_identificador[29] = PlayerPrefs.GetInt("Cas29IDS3");
			casillero_identificador[30] = PlayerPrefs.GetInt("Cas30IDS3");
			casillero_identificador[31] = PlayerPrefs.GetInt("Cas31IDS3");

			cantidad_pociones_05hp = PlayerPrefs.GetInt("NumPots05HPS3");
			cantidad_pociones_50hp = PlayerPrefs.GetInt("NumPots50HPS3");
			cantidad_pociones_100hp = PlayerPrefs.GetInt("NumPots100HPS3");
			cantidad_pociones_fullhp = PlayerPrefs.GetInt("NumPotsFullHPS3");
			cantidad_pociones_25hp = PlayerPrefs.GetInt("NumeroPocionesS3");
			cantidad_teleports = PlayerPrefs.GetInt("NumeroTeleportsS3");
			cantidad_mineral = PlayerPrefs.GetInt("NumMineralS3");

			cantidad_boss_key = PlayerPrefs.GetInt("NumBossKeyS3");
	    }


		// Only ids are saved, so icons and flags are rebuilt here with the same table
		// CheckEmptySlot uses. A slot whose id matches no branch, such as 0, keeps whatever icon
		// and flags it already had.
		for(int i=0; i < casillero_identificador.Length; i++){
			if(casillero_identificador[i]==1001){
				casillero_icono[i] = texturas[1];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = true;
			}
			if(casillero_identificador[i]==1002){
				casillero_icono[i] = texturas[5];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = true;
			}
			if(casillero_identificador[i]==1003){
				casillero_icono[i] = texturas[6];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
			if(casillero_identificador[i]==1004){
				casillero_icono[i] = texturas[0];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = true;
			}
			if(casillero_identificador[i]==1005){
				casillero_icono[i] = texturas[2];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = true;
			}
			if(casillero_identificador[i]==1006){
				casillero_icono[i] = texturas[3];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = true;
			}
			if(casillero_identificador[i]==1007){
				casillero_icono[i] = texturas[4];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = true;
			}
			if(casillero_identificador[i]==1008){
				casillero_icono[i] = texturas[7];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
			if(casillero_identificador[i]==1009){
				casillero_icono[i] = texturas[8];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
			if(casillero_identificador[i]==1010){
				casillero_icono[i] = texturas[9];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
			if(casillero_identificador[i]==1011){
				casillero_icono[i] = texturas[10];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
			if(casillero_identificador[i]==1012){
				casillero_icono[i] = texturas[11];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
			if(casillero_identificador[i]==1013){
				casillero_icono[i] = texturas[12];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
			if(casillero_identificador[i]==1014){
				casillero_icono[i] = texturas[13];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = true;
			}
			if(casillero_identificador[i]==1015){
				casillero_icono[i] = texturas[14];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
			if(casillero_identificador[i]==1016){
				casillero_icono[i] = texturas[15];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
			if(casillero_identificador[i]==1017){
				casillero_icono[i] = texturas[16];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
			if(casillero_identificador[i]==1018){
				casillero_icono[i] = texturas[17];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
			if(casillero_identificador[i]==1019){
				casillero_icono[i] = texturas[18];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = true;
			}
			if(casillero_identificador[i]==1020){
				casillero_icono[i] = texturas[19];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
			if(casillero_identificador[i]==1021){
				casillero_icono[i] = texturas[20];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
			if(casillero_identificador[i]==1022){
				casillero_icono[i] = texturas[21];
				casillero_ocupado[i] = true;
				casillero_item_stackeable[i] = false;
			}
		}//fin for
	
	}//FIN METODO RECUPERAR DE BAG


/// <summary>
/// Adds to items_iguales the number of slots holding id_item, without resetting it first. Example:
/// with two slots holding 1008 and items_iguales at 0, one call gives 2 and a second call gives 4.
/// </summary>
public virtual void ContarItems(int id_item, int num_items){
	for(int i=0; i < casillero_identificador.Length; i++){
		if(casillero_identificador[i] == id_item){
			items_iguales = items_iguales+1;
		}//if
	}//FOR
}

/// <summary>
/// Empties every slot holding id 1014 by resetting all four slot fields; cantidad_mineral is left
/// as it is.
/// </summary>
public virtual void BorrarMinerales(){
	for(int i=0; i < casillero_identificador.Length; i++){
		if(casillero_identificador[i]==1014){
			casillero_identificador[i] = 0;
			casillero_icono[i] = null;
			casillero_ocupado[i] = false;
			casillero_item_stackeable[i] = false;
		}

	}
}

/// <summary>
/// Empties every slot whose id equals any of the three arguments, so all copies of a non-stackable
/// item go. A slot emptied by an earlier check in the same pass has id 0, so it only matches a
/// later check if that argument is 0. Counters are not changed here.
/// </summary>
public virtual void BorrarItemQuest(int id_item1, int id_item2, int id_item3){
	for(int i=0; i < casillero_identificador.Length; i++){
		if(casillero_identificador[i]==id_item1){
			casillero_identificador[i] = 0;
			casillero_icono[i] = null;
			casillero_ocupado[i] = false;
			casillero_item_stackeable[i] = false;
		}
		if(casillero_identificador[i]==id_item2){
			casillero_identificador[i] = 0;
			casillero_icono[i] = null;
			casillero_ocupado[i] = false;
			casillero_item_stackeable[i] = false;
		}
		if(casillero_identificador[i]==id_item3){
			casillero_identificador[i] = 0;
			casillero_icono[i] = null;
			casillero_ocupado[i] = false;
			casillero_item_stackeable[i] = false;
		}

	}
}
}
