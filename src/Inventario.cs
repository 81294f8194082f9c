/*
 * Holds the player's teleport and potion counts and the sword and shield levels. These are loaded
 * from PlayerPrefs for whichever of three save slots ScriptCargarJuego marks as being played.
 * Update clamps the counts to their caps and turns the two levels into damage values, writing them
 * into the linked EspadaDamage and EscudoDamage every frame. Leaving a trigger tagged Cofre writes
 * to that slot's PlayerPrefs keys.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Inventario : MonoBehaviour
{
    public EspadaDamage EspadaDamage;

    public EscudoDamage EscudoDamage;

    public int num_max_teleport;

    public int num_max_pociones;

    public int num_actual_teleport;

    public int num_actual_pociones;

    public int espada_nivel;

    public int escudo_nivel;

    public ScriptCargarJuego ScriptCargarJuego;

    public Inventario()
    {
        // Both counters default to a cap of 100, which Update enforces.
        num_max_teleport = 100;
        num_max_pociones = 100;
    }

    public virtual void Start()
    {
        // The tag lookup runs only when the Inspector left the field empty.
        if (!(bool) ScriptCargarJuego) ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
        if (ScriptCargarJuego.jugandoPartidaSlot1 == true)
        {
            // Teleports and both levels load only when all three keys exist. If any one is
            // missing, all three reset to 0, so a partly written slot starts from zero. Potions
            // are checked on their own.
            if (PlayerPrefs.HasKey("NumeroTeleportsS1") && PlayerPrefs.HasKey("EspadaNivelS1") && PlayerPrefs.HasKey("EscudoNivelS1"))
            {
                num_actual_teleport = PlayerPrefs.GetInt("NumeroTeleportsS1");
                espada_nivel = PlayerPrefs.GetInt("EspadaNivelS1");
                escudo_nivel = PlayerPrefs.GetInt("EscudoNivelS1");
            }
            else
            {
                num_actual_teleport = 0;
                espada_nivel = 0;
                escudo_nivel = 0;
            }

            if (PlayerPrefs.HasKey("NumeroPocionesS1")) num_actual_pociones = PlayerPrefs.GetInt("NumeroPocionesS1");
            else num_actual_pociones = 0;
        }

        // Slots are checked in the order 1, 2, 3 with no else, so if several flags were true, the
        // last slot's values would win.
        if (ScriptCargarJuego.jugandoPartidaSlot2 == true)
        {
            if (PlayerPrefs.HasKey("NumeroTeleportsS2") && PlayerPrefs.HasKey("EspadaNivelS2") && PlayerPrefs.HasKey("EscudoNivelS2"))
            {
                num_actual_teleport = PlayerPrefs.GetInt("NumeroTeleportsS2");
                espada_nivel = PlayerPrefs.GetInt("EspadaNivelS2");
                escudo_nivel = PlayerPrefs.GetInt("EscudoNivelS2");
            }
            else
            {
                num_actual_teleport = 0;
                espada_nivel = 0;
                escudo_nivel = 0;
            }

            if (PlayerPrefs.HasKey("NumeroPocionesS2")) num_actual_pociones = PlayerPrefs.GetInt("NumeroPocionesS2");
            else num_actual_pociones = 0;
        }

        if (ScriptCargarJuego.jugandoPartidaSlot3 != true) return;
        if (PlayerPrefs.HasKey("NumeroTeleportsS3") && PlayerPrefs.HasKey("EspadaNivelS3") && PlayerPrefs.HasKey("EscudoNivelS3"))
        {
            num_actual_teleport = PlayerPrefs.GetInt("NumeroTeleportsS3");
            espada_nivel = PlayerPrefs.GetInt("EspadaNivelS3");
            escudo_nivel = PlayerPrefs.GetInt("EscudoNivelS3");
        }
        else
        {
            num_actual_teleport = 0;
            espada_nivel = 0;
            escudo_nivel = 0;
        }

        if (PlayerPrefs.HasKey("NumeroPocionesS3")) num_actual_pociones = PlayerPrefs.GetInt("NumeroPocionesS3");
        else num_actual_pociones = 0;
    }

    public virtual void Update()
    {
        // Clamps to the cap, so a count of 105 with a cap of 100 becomes 100. Nothing clamps
        // values below zero.
        if (num_actual_teleport >= num_max_teleport) num_actual_teleport = num_max_teleport;
        if (num_actual_pociones >= num_max_pociones) num_actual_pociones = num_max_pociones;
        // Sword levels 0 to 6 each select a fixed damage, reapplied every frame. Any other level
        // leaves EspadaDamage.damage as it was.
        if (espada_nivel == 0) EspadaDamage.damage = 50;
        if (espada_nivel == 1) EspadaDamage.damage = 150;
        if (espada_nivel == 2) EspadaDamage.damage = 350;
        if (espada_nivel == 3) EspadaDamage.damage = 650;
        if (espada_nivel == 4) EspadaDamage.damage = 1050;
        if (espada_nivel == 5) EspadaDamage.damage = 1550;
        if (espada_nivel == 6) EspadaDamage.damage = 15;
        // Shield levels 0 to 5 map to damage 5 through 85. Level 6 or higher leaves
        // EscudoDamage.damage unchanged.
        if (escudo_nivel == 0) EscudoDamage.damage = 5;
        if (escudo_nivel == 1) EscudoDamage.damage = 10;
        if (escudo_nivel == 2) EscudoDamage.damage = 20;
        if (escudo_nivel == 3) EscudoDamage.damage = 35;
        if (escudo_nivel == 4) EscudoDamage.damage = 55;
        if (escudo_nivel == 5) EscudoDamage.damage = 85;
    }

    public virtual void OnTriggerExit2D(Collider2D other)
    {
        // Only leaving an object tagged Cofre writes to PlayerPrefs, using the key suffix of the
        // slot being played.
        if (other.gameObject.tag != "Cofre") return;
        if (ScriptCargarJuego.jugandoPartidaSlot1 == true)
        {
            PlayerPrefs.SetInt("NumeroTeleportsS1", num_actual_teleport);
            PlayerPrefs.SetInt("NumeroPocionesS1", num_actual_pociones);
        }

        if (ScriptCargarJuego.jugandoPartidaSlot2 == true)
        {
            PlayerPrefs.SetInt("NumeroTeleportsS2", num_actual_teleport);
            PlayerPrefs.SetInt("NumeroPocionesS2", num_actual_pociones);
        }

        if (ScriptCargarJuego.jugandoPartidaSlot3 != true) return;
        PlayerPrefs.SetInt("NumeroTeleportsS3", num_actual_teleport);
        PlayerPrefs.SetInt("NumeroPocionesS3", num_actual_pociones);
    }

    public virtual void Main()
    {
    }
}
