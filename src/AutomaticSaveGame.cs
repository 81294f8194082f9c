/*
 * Copies the player's state into PlayerPrefs for whichever save slot ScriptCargarJuego marks as in
 * play, about once per second. Start schedules SalvarJuego on a one-second repeat, and Update
 * keeps pos_actual_player in step with the player every frame. Each tick, SalvarJuego finds the
 * player by tag and skips five named scenes outright. It then fetches the player's six stat
 * components. For each active slot it writes only a respawn position when health is exactly zero,
 * and otherwise writes stats, position, 32 bag entries and item counts. The three slots are kept
 * apart only by the S1, S2 and S3 suffixes on the key strings.
 */
using UnityEngine;

/// <summary>
/// Handles automatic game saving based on current level and player state
/// </summary>
[System.Serializable]
public class AutomaticSaveGame : MonoBehaviour
{
    /// <summary>
    /// Must be assigned in the Inspector. SalvarJuego reads its slot flags and posicion_inicial on
    /// every tick but never looks the object up, so once a player is found an empty field makes
    /// each tick throw before anything is written.
    /// </summary>
    [Header("Script References")]
    public ScriptCargarJuego ScriptCargarJuego;

    /// <summary>
    /// pos_actual_player is the last known player position. Update refreshes it every frame, and
    /// SalvarJuego refreshes it again at the start of each tick. It is the value stored as the slot
    /// position in scenes that are not on the fixed-position list.
    /// </summary>
    [Header("Player References")]
    public Vector3 pos_actual_player;
    /// <summary>
    /// Either set in the Inspector or filled by the first tick that finds an object tagged Player.
    /// Unity's overloaded null check treats a destroyed player as missing, so a replacement player
    /// is picked up by the next tick's search.
    /// </summary>
    public GameObject player;

    /// <summary>
    /// These six fields are overwritten by GetComponent on the player during each tick that gets
    /// past the skipped-scene check, so any Inspector assignment here is replaced at that point.
    /// </summary>
    [Header("Component References")]
    public ContadordePreguntas ContadordePreguntas;
    /// <summary>
    /// Only estado_Yusuke is read from this component.
    /// </summary>
    public ScriptMovimiento ScriptMovimiento;
    /// <summary>
    /// Supplies curHealth, which chooses between the death branch and the full-save branch for each
    /// slot, along with maxHealth and numero_de_coins.
    /// </summary>
    public Vidas Vidas;
    /// <summary>
    /// Supplies espada_nivel and escudo_nivel for every slot.
    /// </summary>
    public Inventario Inventario;
    /// <summary>
    /// Supplies the character level, total experience, attack_power and defensa values.
    /// </summary>
    public NivelPersonaje NivelPersonaje;
    /// <summary>
    /// casillero_identificador is read at fixed indices 0 through 31, so it needs at least 32
    /// entries. With fewer, the tick throws IndexOutOfRangeException partway through, and the keys
    /// of that slot written before the failing index stay written.
    /// </summary>
    public TestBag TestBag;

    /// <summary>
    /// Start saving once per second
    /// </summary>
    public void Start()
    {
        // The method is named by string, so renaming SalvarJuego breaks the schedule without a
        // compile error. The first call comes 1 second after Start, then one call every second, so
        // at most about a second of progress is unsaved between ticks.
        InvokeRepeating("SalvarJuego", 1f, 1f);
    }

    /// <summary>
    /// Update current player position
    /// </summary>
    public void Update()
    {
        // The bool conversion also treats a destroyed player as absent, so the cached position
        // simply stops changing instead of throwing.
        if (player)
        {
            // SalvarJuego overwrites this value before saving, so within this class the per-frame
            // copy has no effect on what gets stored.
            pos_actual_player = player.transform.position;
        }
    }

    /// <summary>
    /// Save game data based on current level and savegame file status
    /// </summary>
    public void SalvarJuego()
    {

        // Try to find player if not assigned
        if (!player)
        {
            // FindGameObjectWithTag returns null when nothing carries the Player tag. In that case
            // the whole tick does nothing, and the search runs again one second later.
            player = GameObject.FindGameObjectWithTag("Player");
        }

        if (player)
        {
            // Read fresh here so the stored position matches the player at this tick rather than
            // at the last Update.
            pos_actual_player = player.transform.position;

            // Levels where no saving takes place
            if (Application.loadedLevelName == "MarSur" ||
                Application.loadedLevelName == "Boss4" ||
                Application.loadedLevelName == "MarNorte" ||
                Application.loadedLevelName == "LaberintoNorte" ||
                Application.loadedLevelName == "LoadingRoom")
            {
                // Nothing at all is written in these five scenes, not even the death position, so
                // each slot keeps whatever was saved before the scene was entered. The return also
                // comes before the component lookups, so the component fields keep their earlier
                // values too.
                return;
            }

            // Get references to player components
            ContadordePreguntas = player.GetComponent<ContadordePreguntas>();
            // GetComponent returns null for a missing component. Every component fetched here is
            // used below without a null check, so the player must carry all six or the tick throws
            // at the first access.
            ScriptMovimiento = player.GetComponent<ScriptMovimiento>();
            Vidas = player.GetComponent<Vidas>();
            Inventario = player.GetComponent<Inventario>();
            NivelPersonaje = player.GetComponent<NivelPersonaje>();
            TestBag = player.GetComponent<TestBag>();

            // Handle death in slot 1
            if (ScriptCargarJuego.jugandoPartidaSlot1 == true && Vidas.curHealth == 0)
            {
                // This is the death case for slot 1, guarded by curHealth == 0 exactly; a negative
                // value takes the full-save branch instead. Only the three position keys change,
                // so stats, items and bag keep their last living values. The nine scenes listed
                // get fixed coordinates, and every other scene gets
                // ScriptCargarJuego.posicion_inicial. For example, dying in Boss3 stores (0, 0,
                // -0.1), while dying in any unlisted scene stores whatever posicion_inicial holds
                // at that moment.
                if (Application.loadedLevelName == "Boss1" ||
                    Application.loadedLevelName == "CastilloArslan-C2" ||
                    Application.loadedLevelName == "Boss2" ||
                    Application.loadedLevelName == "CuevaOlvido-C5" ||
                    Application.loadedLevelName == "Boss3" ||
                    Application.loadedLevelName == "VolcanIgneoC8" ||
                    Application.loadedLevelName == "IslaMaldita" ||
                    Application.loadedLevelName == "Boss5" ||
                    Application.loadedLevelName == "Boss6")
                {
                    PlayerPrefs.SetFloat("PosicionX-S1", 0);
                    PlayerPrefs.SetFloat("PosicionY-S1", 0);
                    PlayerPrefs.SetFloat("PosicionZ-S1", -0.1f);
                }
                else
                {
                    // posicion_inicial is read on each tick, so the slot stores whatever
                    // ScriptCargarJuego holds there at the time of death.
                    PlayerPrefs.SetFloat("PosicionX-S1", ScriptCargarJuego.posicion_inicial.x);
                    PlayerPrefs.SetFloat("PosicionY-S1", ScriptCargarJuego.posicion_inicial.y);
                    PlayerPrefs.SetFloat("PosicionZ-S1", ScriptCargarJuego.posicion_inicial.z);
                }
            }

            // Handle death in slot 2
            if (ScriptCargarJuego.jugandoPartidaSlot2 == true && Vidas.curHealth == 0)
            {
                // Same death rule as slot 1, writing the -S2 position keys. The slot blocks are
                // independent if statements, so if more than one slot flag were true, each
                // matching slot would be written in the same tick.
                if (Application.loadedLevelName == "Boss1" ||
                    Application.loadedLevelName == "CastilloArslan-C2" ||
                    Application.loadedLevelName == "Boss2" ||
                    Application.loadedLevelName == "CuevaOlvido-C5" ||
                    Application.loadedLevelName == "Boss3" ||
                    Application.loadedLevelName == "VolcanIgneoC8" ||
                    Application.loadedLevelName == "IslaMaldita" ||
                    Application.loadedLevelName == "Boss5" ||
                    Application.loadedLevelName == "Boss6")
                {
                    PlayerPrefs.SetFloat("PosicionX-S2", 0);
                    PlayerPrefs.SetFloat("PosicionY-S2", 0);
                    PlayerPrefs.SetFloat("PosicionZ-S2", -0.1f);
                }
                else
                {
                    PlayerPrefs.SetFloat("PosicionX-S2", ScriptCargarJuego.posicion_inicial.x);
                    PlayerPrefs.SetFloat("PosicionY-S2", ScriptCargarJuego.posicion_inicial.y);
                    PlayerPrefs.SetFloat("PosicionZ-S2", ScriptCargarJuego.posicion_inicial.z);
                }
            }

            // Handle death in slot 3
            if (ScriptCargarJuego.jugandoPartidaSlot3 == true && Vidas.curHealth == 0)
            {
                // For each slot, the death branch and the full-save branch are mutually exclusive.
                // They test curHealth == 0 and curHealth != 0 on the same value, and nothing in
                // this method changes that value between the two tests.
                if (Application.loadedLevelName == "Boss1" ||
                    Application.loadedLevelName == "CastilloArslan-C2" ||
                    Application.loadedLevelName == "Boss2" ||
                    Application.loadedLevelName == "CuevaOlvido-C5" ||
                    Application.loadedLevelName == "Boss3" ||
                    Application.loadedLevelName == "VolcanIgneoC8" ||
                    Application.loadedLevelName == "IslaMaldita" ||
                    Application.loadedLevelName == "Boss5" ||
                    Application.loadedLevelName == "Boss6")
                {
                    PlayerPrefs.SetFloat("PosicionX-S3", 0);
                    PlayerPrefs.SetFloat("PosicionY-S3", 0);
                    PlayerPrefs.SetFloat("PosicionZ-S3", -0.1f);
                }
                else
                {
                    PlayerPrefs.SetFloat("PosicionX-S3", ScriptCargarJuego.posicion_inicial.x);
                    PlayerPrefs.SetFloat("PosicionY-S3", ScriptCargarJuego.posicion_inicial.y);
                    PlayerPrefs.SetFloat("PosicionZ-S3", ScriptCargarJuego.posicion_inicial.z);
                }
            }

            // ========== SAVE SLOT 1 DATA ==========
            if (ScriptCargarJuego.jugandoPartidaSlot1 == true && Vidas.curHealth != 0)
            {
                // Basic player stats
                PlayerPrefs.SetInt("NumPreguntasS1", ContadordePreguntas.preguntas_vistas);
                // Slot 1 full save, reached only while curHealth is nonzero. Each value is copied
                // as-is with no clamping. The key string alone decides where a value lands, and
                // the keys for slots 2 and 3 differ only in their suffix.
                PlayerPrefs.SetInt("EstadoYusukeS1", ScriptMovimiento.estado_Yusuke);
                PlayerPrefs.SetInt("MaxHealthS1", Vidas.maxHealth);
                // Because this block is skipped at zero health, this method never writes
                // CurHealthS1 as zero.
                PlayerPrefs.SetInt("CurHealthS1", Vidas.curHealth);
                PlayerPrefs.SetInt("NivelPersonajeS1", NivelPersonaje.nivel_personaje);
                PlayerPrefs.SetInt("ExpTotalS1", NivelPersonaje.exp_total);
                PlayerPrefs.SetInt("ApS1", NivelPersonaje.attack_power);
                PlayerPrefs.SetInt("DefS1", NivelPersonaje.defensa);
                // Coins are read from Vidas, not from the bag or the inventory.
                PlayerPrefs.SetInt("NumCoinsS1", Vidas.numero_de_coins);
                PlayerPrefs.SetInt("EspadaNivelS1", Inventario.espada_nivel);
                PlayerPrefs.SetInt("EscudoNivelS1", Inventario.escudo_nivel);

                // Position saving (with level-specific exceptions)
                if (Application.loadedLevelName == "Boss1" ||
                    Application.loadedLevelName == "CastilloArslan-C2" ||
                    Application.loadedLevelName == "Boss2" ||
                    Application.loadedLevelName == "CuevaOlvido-C5" ||
                    Application.loadedLevelName == "Boss3" ||
                    Application.loadedLevelName == "VolcanIgneoC8" ||
                    Application.loadedLevelName == "IslaMaldita" ||
                    Application.loadedLevelName == "Boss5" ||
                    Application.loadedLevelName == "Boss6")
                {
                    // Same fixed-position rule as the death case. In the nine listed scenes the
                    // live position is ignored, and the slot holds (0, 0, -0.1) wherever the
                    // player stands.
                    PlayerPrefs.SetFloat("PosicionX-S1", 0);
                    PlayerPrefs.SetFloat("PosicionY-S1", 0);
                    PlayerPrefs.SetFloat("PosicionZ-S1", -0.1f);
                }
                else
                {
                    // In every other scene the position read at the top of this tick is stored.
                    // For example, a player at (12.5, -3, 0) writes those three floats to
                    // PosicionX-S1, PosicionY-S1 and PosicionZ-S1.
                    PlayerPrefs.SetFloat("PosicionX-S1", pos_actual_player.x);
                    PlayerPrefs.SetFloat("PosicionY-S1", pos_actual_player.y);
                    PlayerPrefs.SetFloat("PosicionZ-S1", pos_actual_player.z);
                }

                // Save inventory bag (casillero - locker system)
                PlayerPrefs.SetInt("Cas0IDS1", TestBag.casillero_identificador[0]);
                // Key CasNIDS1 holds entry N of casillero_identificador, for N from 0 to 31. The
                // count is fixed, so entries beyond index 31 are never saved for this slot.
                PlayerPrefs.SetInt("Cas1IDS1", TestBag.casillero_identificador[1]);
                PlayerPrefs.SetInt("Cas2IDS1", TestBag.casillero_identificador[2]);
                PlayerPrefs.SetInt("Cas3IDS1", TestBag.casillero_identificador[3]);
                PlayerPrefs.SetInt("Cas4IDS1", TestBag.casillero_identificador[4]);
                PlayerPrefs.SetInt("Cas5IDS1", TestBag.casillero_identificador[5]);
                PlayerPrefs.SetInt("Cas6IDS1", TestBag.casillero_identificador[6]);
                PlayerPrefs.SetInt("Cas7IDS1", TestBag.casillero_identificador[7]);
                PlayerPrefs.SetInt("Cas8IDS1", TestBag.casillero_identificador[8]);
                PlayerPrefs.SetInt("Cas9IDS1", TestBag.casillero_identificador[9]);
                PlayerPrefs.SetInt("Cas10IDS1", TestBag.casillero_identificador[10]);
                PlayerPrefs.SetInt("Cas11IDS1", TestBag.casillero_identificador[11]);
                PlayerPrefs.SetInt("Cas12IDS1", TestBag.casillero_identificador[12]);
                PlayerPrefs.SetInt("Cas13IDS1", TestBag.casillero_identificador[13]);
                PlayerPrefs.SetInt("Cas14IDS1", TestBag.casillero_identificador[14]);
                PlayerPrefs.SetInt("Cas15IDS1", TestBag.casillero_identificador[15]);
                PlayerPrefs.SetInt("Cas16IDS1", TestBag.casillero_identificador[16]);
                PlayerPrefs.SetInt("Cas17IDS1", TestBag.casillero_identificador[17]);
                PlayerPrefs.SetInt("Cas18IDS1", TestBag.casillero_identificador[18]);
                PlayerPrefs.SetInt("Cas19IDS1", TestBag.casillero_identificador[19]);
                PlayerPrefs.SetInt("Cas20IDS1", TestBag.casillero_identificador[20]);
                PlayerPrefs.SetInt("Cas21IDS1", TestBag.casillero_identificador[21]);
                PlayerPrefs.SetInt("Cas22IDS1", TestBag.casillero_identificador[22]);
                PlayerPrefs.SetInt("Cas23IDS1", TestBag.casillero_identificador[23]);
                PlayerPrefs.SetInt("Cas24IDS1", TestBag.casillero_identificador[24]);
                PlayerPrefs.SetInt("Cas25IDS1", TestBag.casillero_identificador[25]);
                PlayerPrefs.SetInt("Cas26IDS1", TestBag.casillero_identificador[26]);
                PlayerPrefs.SetInt("Cas27IDS1", TestBag.casillero_identificador[27]);
                PlayerPrefs.SetInt("Cas28IDS1", TestBag.casillero_identificador[28]);
                PlayerPrefs.SetInt("Cas29IDS1", TestBag.casillero_identificador[29]);
                PlayerPrefs.SetInt("Cas30IDS1", TestBag.casillero_identificador[30]);
                // Index 31 is the last bag entry stored for slot 1.
                PlayerPrefs.SetInt("Cas31IDS1", TestBag.casillero_identificador[31]);

                // Save item counts
                PlayerPrefs.SetInt("NumeroTeleportsS1", TestBag.cantidad_teleports);
                // NumeroPocionesS1 holds the 25hp potion count, while the other potion sizes use
                // keys with the NumPots prefix.
                PlayerPrefs.SetInt("NumeroPocionesS1", TestBag.cantidad_pociones_25hp);
                PlayerPrefs.SetInt("NumPots05HPS1", TestBag.cantidad_pociones_05hp);
                PlayerPrefs.SetInt("NumPots50HPS1", TestBag.cantidad_pociones_50hp);
                PlayerPrefs.SetInt("NumPots100HPS1", TestBag.cantidad_pociones_100hp);
                PlayerPrefs.SetInt("NumPotsFullHPS1", TestBag.cantidad_pociones_fullhp);
                PlayerPrefs.SetInt("NumMineralS1", TestBag.cantidad_mineral);
                // Item counts are written last for slot 1, while slots 2 and 3 write them before
                // the weapon levels. The order has no effect on the result, because each key is
                // set independently.
                PlayerPrefs.SetInt("NumBossKeyS1", TestBag.cantidad_boss_key);
            }

            // ========== SAVE SLOT 2 DATA ==========
            if (ScriptCargarJuego.jugandoPartidaSlot2 == true && Vidas.curHealth != 0)
            {
                // Player stats
                PlayerPrefs.SetInt("NumPreguntasS2", ContadordePreguntas.preguntas_vistas);
                // Slot 2 full save mirrors slot 1, with the S2 suffix on every key, including the
                // -S2 position keys.
                PlayerPrefs.SetInt("EstadoYusukeS2", ScriptMovimiento.estado_Yusuke);
                PlayerPrefs.SetInt("MaxHealthS2", Vidas.maxHealth);
                PlayerPrefs.SetInt("CurHealthS2", Vidas.curHealth);
                PlayerPrefs.SetInt("NivelPersonajeS2", NivelPersonaje.nivel_personaje);
                PlayerPrefs.SetInt("ExpTotalS2", NivelPersonaje.exp_total);
                PlayerPrefs.SetInt("ApS2", NivelPersonaje.attack_power);
                PlayerPrefs.SetInt("DefS2", NivelPersonaje.defensa);
                PlayerPrefs.SetInt("NumCoinsS2", Vidas.numero_de_coins);

                // Item counts
                PlayerPrefs.SetInt("NumeroTeleportsS2", TestBag.cantidad_teleports);
                // Same potion key layout as slot 1: the 25hp count goes under NumeroPocionesS2,
                // and the other sizes use NumPots keys.
                PlayerPrefs.SetInt("NumeroPocionesS2", TestBag.cantidad_pociones_25hp);
                PlayerPrefs.SetInt("NumPots05HPS2", TestBag.cantidad_pociones_05hp);
                PlayerPrefs.SetInt("NumPots50HPS2", TestBag.cantidad_pociones_50hp);
                PlayerPrefs.SetInt("NumPots100HPS2", TestBag.cantidad_pociones_100hp);
                PlayerPrefs.SetInt("NumPotsFullHPS2", TestBag.cantidad_pociones_fullhp);
                PlayerPrefs.SetInt("NumMineralS2", TestBag.cantidad_mineral);
                PlayerPrefs.SetInt("NumBossKeyS2", TestBag.cantidad_boss_key);
                // Weapon levels come after the item counts here, unlike slot 1; the stored values
                // are identical either way.
                PlayerPrefs.SetInt("EspadaNivelS2", Inventario.espada_nivel);
                PlayerPrefs.SetInt("EscudoNivelS2", Inventario.escudo_nivel);

                // Position
                if (Application.loadedLevelName == "Boss1" ||
                    Application.loadedLevelName == "CastilloArslan-C2" ||
                    Application.loadedLevelName == "Boss2" ||
                    Application.loadedLevelName == "CuevaOlvido-C5" ||
                    Application.loadedLevelName == "Boss3" ||
                    Application.loadedLevelName == "VolcanIgneoC8" ||
                    Application.loadedLevelName == "IslaMaldita" ||
                    Application.loadedLevelName == "Boss5" ||
                    Application.loadedLevelName == "Boss6")
                {
                    // Fixed (0, 0, -0.1) in the nine listed scenes, as for slot 1.
                    PlayerPrefs.SetFloat("PosicionX-S2", 0);
                    PlayerPrefs.SetFloat("PosicionY-S2", 0);
                    PlayerPrefs.SetFloat("PosicionZ-S2", -0.1f);
                }
                else
                {
                    // In all other scenes, the live position read at the top of this tick.
                    PlayerPrefs.SetFloat("PosicionX-S2", pos_actual_player.x);
                    PlayerPrefs.SetFloat("PosicionY-S2", pos_actual_player.y);
                    PlayerPrefs.SetFloat("PosicionZ-S2", pos_actual_player.z);
                }

                // Save inventory bag
                PlayerPrefs.SetInt("Cas0IDS2", TestBag.casillero_identificador[0]);
                // Bag entries 0 to 31 go under Cas0IDS2 through Cas31IDS2. The 32-entry
                // requirement on casillero_identificador applies here as well.
                PlayerPrefs.SetInt("Cas1IDS2", TestBag.casillero_identificador[1]);
                PlayerPrefs.SetInt("Cas2IDS2", TestBag.casillero_identificador[2]);
                PlayerPrefs.SetInt("Cas3IDS2", TestBag.casillero_identificador[3]);
                PlayerPrefs.SetInt("Cas4IDS2", TestBag.casillero_identificador[4]);
                PlayerPrefs.SetInt("Cas5IDS2", TestBag.casillero_identificador[5]);
                PlayerPrefs.SetInt("Cas6IDS2", TestBag.casillero_identificador[6]);
                PlayerPrefs.SetInt("Cas7IDS2", TestBag.casillero_identificador[7]);
                PlayerPrefs.SetInt("Cas8IDS2", TestBag.casillero_identificador[8]);
                PlayerPrefs.SetInt("Cas9IDS2", TestBag.casillero_identificador[9]);
                PlayerPrefs.SetInt("Cas10IDS2", TestBag.casillero_identificador[10]);
                PlayerPrefs.SetInt("Cas11IDS2", TestBag.casillero_identificador[11]);
                PlayerPrefs.SetInt("Cas12IDS2", TestBag.casillero_identificador[12]);
                PlayerPrefs.SetInt("Cas13IDS2", TestBag.casillero_identificador[13]);
                PlayerPrefs.SetInt("Cas14IDS2", TestBag.casillero_identificador[14]);
                PlayerPrefs.SetInt("Cas15IDS2", TestBag.casillero_identificador[15]);
                PlayerPrefs.SetInt("Cas16IDS2", TestBag.casillero_identificador[16]);
                PlayerPrefs.SetInt("Cas17IDS2", TestBag.casillero_identificador[17]);
                PlayerPrefs.SetInt("Cas18IDS2", TestBag.casillero_identificador[18]);
                PlayerPrefs.SetInt("Cas19IDS2", TestBag.casillero_identificador[19]);
                PlayerPrefs.SetInt("Cas20IDS2", TestBag.casillero_identificador[20]);
                PlayerPrefs.SetInt("Cas21IDS2", TestBag.casillero_identificador[21]);
                PlayerPrefs.SetInt("Cas22IDS2", TestBag.casillero_identificador[22]);
                PlayerPrefs.SetInt("Cas23IDS2", TestBag.casillero_identificador[23]);
                PlayerPrefs.SetInt("Cas24IDS2", TestBag.casillero_identificador[24]);
                PlayerPrefs.SetInt("Cas25IDS2", TestBag.casillero_identificador[25]);
                PlayerPrefs.SetInt("Cas26IDS2", TestBag.casillero_identificador[26]);
                PlayerPrefs.SetInt("Cas27IDS2", TestBag.casillero_identificador[27]);
                PlayerPrefs.SetInt("Cas28IDS2", TestBag.casillero_identificador[28]);
                PlayerPrefs.SetInt("Cas29IDS2", TestBag.casillero_identificador[29]);
                PlayerPrefs.SetInt("Cas30IDS2", TestBag.casillero_identificador[30]);
                PlayerPrefs.SetInt("Cas31IDS2", TestBag.casillero_identificador[31]);
            }

            // ========== SAVE SLOT 3 DATA ==========
            if (ScriptCargarJuego.jugandoPartidaSlot3 == true && Vidas.curHealth != 0)
            {
                // Player stats
                PlayerPrefs.SetInt("NumPreguntasS3", ContadordePreguntas.preguntas_vistas);
                // Slot 3 full save, identical in content to slot 2, with the S3 suffix on every
                // key.
                PlayerPrefs.SetInt("EstadoYusukeS3", ScriptMovimiento.estado_Yusuke);
                PlayerPrefs.SetInt("MaxHealthS3", Vidas.maxHealth);
                PlayerPrefs.SetInt("CurHealthS3", Vidas.curHealth);
                PlayerPrefs.SetInt("NivelPersonajeS3", NivelPersonaje.nivel_personaje);
                PlayerPrefs.SetInt("ExpTotalS3", NivelPersonaje.exp_total);
                PlayerPrefs.SetInt("ApS3", NivelPersonaje.attack_power);
                PlayerPrefs.SetInt("DefS3", NivelPersonaje.defensa);
                PlayerPrefs.SetInt("NumCoinsS3", Vidas.numero_de_coins);

                // Item counts
                PlayerPrefs.SetInt("NumeroTeleportsS3", TestBag.cantidad_teleports);
                PlayerPrefs.SetInt("NumeroPocionesS3", TestBag.cantidad_pociones_25hp);
                PlayerPrefs.SetInt("NumPots05HPS3", TestBag.cantidad_pociones_05hp);
                PlayerPrefs.SetInt("NumPots50HPS3", TestBag.cantidad_pociones_50hp);
                PlayerPrefs.SetInt("NumPots100HPS3", TestBag.cantidad_pociones_100hp);
                PlayerPrefs.SetInt("NumPotsFullHPS3", TestBag.cantidad_pociones_fullhp);
                PlayerPrefs.SetInt("NumMineralS3", TestBag.cantidad_mineral);
                PlayerPrefs.SetInt("NumBossKeyS3", TestBag.cantidad_boss_key);
                PlayerPrefs.SetInt("EspadaNivelS3", Inventario.espada_nivel);
                PlayerPrefs.SetInt("EscudoNivelS3", Inventario.escudo_nivel);

                // Position
                if (Application.loadedLevelName == "Boss1" ||
                    Application.loadedLevelName == "CastilloArslan-C2" ||
                    Application.loadedLevelName == "Boss2" ||
                    Application.loadedLevelName == "CuevaOlvido-C5" ||
                    Application.loadedLevelName == "Boss3" ||
                    Application.loadedLevelName == "VolcanIgneoC8" ||
                    Application.loadedLevelName == "IslaMaldita" ||
                    Application.loadedLevelName == "Boss5" ||
                    Application.loadedLevelName == "Boss6")
                {
                    // Fixed position for the nine listed scenes, written to the -S3 keys.
                    PlayerPrefs.SetFloat("PosicionX-S3", 0);
                    PlayerPrefs.SetFloat("PosicionY-S3", 0);
                    PlayerPrefs.SetFloat("PosicionZ-S3", -0.1f);
                }
                else
                {
                    // In all other scenes, the position captured at the start of this tick.
                    PlayerPrefs.SetFloat("PosicionX-S3", pos_actual_player.x);
                    PlayerPrefs.SetFloat("PosicionY-S3", pos_actual_player.y);
                    PlayerPrefs.SetFloat("PosicionZ-S3", pos_actual_player.z);
                }

                // Save inventory bag
                PlayerPrefs.SetInt("Cas0IDS3", TestBag.casillero_identificador[0]);
                // Bag entries for slot 3. SalvarJuego never calls PlayerPrefs.Save, so when these
                // writes reach disk is left to Unity's own PlayerPrefs handling.
                PlayerPrefs.SetInt("Cas1IDS3", TestBag.casillero_identificador[1]);
                PlayerPrefs.SetInt("Cas2IDS3", TestBag.casillero_identificador[2]);
                PlayerPrefs.SetInt("Cas3IDS3", TestBag.casillero_identificador[3]);
                PlayerPrefs.SetInt("Cas4IDS3", TestBag.casillero_identificador[4]);
                PlayerPrefs.SetInt("Cas5IDS3", TestBag.casillero_identificador[5]);
                PlayerPrefs.SetInt("Cas6IDS3", TestBag.casillero_identificador[6]);
                PlayerPrefs.SetInt("Cas7IDS3", TestBag.casillero_identificador[7]);
                PlayerPrefs.SetInt("Cas8IDS3", TestBag.casillero_identificador[8]);
                PlayerPrefs.SetInt("Cas9IDS3", TestBag.casillero_identificador[9]);
                PlayerPrefs.SetInt("Cas10IDS3", TestBag.casillero_identificador[10]);
                PlayerPrefs.SetInt("Cas11IDS3", TestBag.casillero_identificador[11]);
                PlayerPrefs.SetInt("Cas12IDS3", TestBag.casillero_identificador[12]);
                PlayerPrefs.SetInt("Cas13IDS3", TestBag.casillero_identificador[13]);
                PlayerPrefs.SetInt("Cas14IDS3", TestBag.casillero_identificador[14]);
                PlayerPrefs.SetInt("Cas15IDS3", TestBag.casillero_identificador[15]);
                PlayerPrefs.SetInt("Cas16IDS3", TestBag.casillero_identificador[16]);
                PlayerPrefs.SetInt("Cas17IDS3", TestBag.casillero_identificador[17]);
                PlayerPrefs.SetInt("Cas18IDS3", TestBag.casillero_identificador[18]);
                PlayerPrefs.SetInt("Cas19IDS3", TestBag.casillero_identificador[19]);
                PlayerPrefs.SetInt("Cas20IDS3", TestBag.casillero_identificador[20]);
                PlayerPrefs.SetInt("Cas21IDS3", TestBag.casillero_identificador[21]);
                PlayerPrefs.SetInt("Cas22IDS3", TestBag.casillero_identificador[22]);
                PlayerPrefs.SetInt("Cas23IDS3", TestBag.casillero_identificador[23]);
                PlayerPrefs.SetInt("Cas24IDS3", TestBag.casillero_identificador[24]);
                PlayerPrefs.SetInt("Cas25IDS3", TestBag.casillero_identificador[25]);
                PlayerPrefs.SetInt("Cas26IDS3", TestBag.casillero_identificador[26]);
                PlayerPrefs.SetInt("Cas27IDS3", TestBag.casillero_identificador[27]);
                PlayerPrefs.SetInt("Cas28IDS3", TestBag.casillero_identificador[28]);
                PlayerPrefs.SetInt("Cas29IDS3", TestBag.casillero_identificador[29]);
                PlayerPrefs.SetInt("Cas30IDS3", TestBag.casillero_identificador[30]);
                // This is the last write of the tick; nothing more is stored until the next
                // scheduled call one second later.
                PlayerPrefs.SetInt("Cas31IDS3", TestBag.casillero_identificador[31]);
            }
        }
    }
}
