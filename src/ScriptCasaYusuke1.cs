/*
 * Plays a scripted conversation in which the mayor speaks to Yusuke, one numbered message at a
 * time, in Spanish or English depending on the ingles flag of a ScriptCargarJuego found by tag.
 * Update maps num_mensaje to a speaker name, two text lines and a portrait texture, and OnGUI
 * draws these in a dialogue bar at the top of the screen. Touches that begin after the first two
 * seconds advance num_mensaje, but only while puede_continuar is true. Some messages also drive
 * other objects: message 2 fades the scene sprites from black to white and starts the mayor's
 * walk, and message 9 arms the player. Moving past message 18 ends the conversation and records
 * the chapter as finished for the save slot being played.
 */
using System;
using UnityEngine;

[Serializable]
public class ScriptCasaYusuke1 : MonoBehaviour
{
    /// <summary>
    /// Must carry both a SpriteRenderer and an Animator. Update fetches them every frame, fades the
    /// renderer during message 2 and sets the Armado flag on the animator at message 9.
    /// </summary>
    public GameObject player_sprite;

    /// <summary>
    /// Like the roof and mayor objects, this must carry a SpriteRenderer. Its color is faded from
    /// black to white while message 2 is shown.
    /// </summary>
    public GameObject casa_sprite;

    public GameObject techo_sprite;

    /// <summary>
    /// Faded along with the other sprites during message 2. Only the player, house and roof colors
    /// are tested before advancing is allowed again.
    /// </summary>
    public GameObject alcalde_sprite;

    /// <summary>
    /// Multiplies the time since level load to give the fade's interpolation factor. With the
    /// default 1.5, at 0.4 s the factor is 0.6, and from about 0.67 s on it is 1, which is full
    /// white.
    /// </summary>
    public float delay_lerp;

    /// <summary>
    /// Portraits are assigned as the fondo_boxes background. The sad one is used for messages 5 to
    /// 7 in Spanish but only 5 to 6 in English.
    /// </summary>
    public Texture2D cara_alcalde_normal;

    public Texture2D cara_alcalde_triste;

    /// <summary>
    /// Background image for the text label, copied into estilo_letras on every OnGUI call.
    /// </summary>
    public Texture2D background_text;

    /// <summary>
    /// Its comienzo_conversa flag is set while message 2 is shown, which starts the mayor moving
    /// along his waypoints.
    /// </summary>
    public waypointAlcalde waypointAlcalde;

    /// <summary>
    /// Receives final_conversa once the dialogue moves past its last message.
    /// </summary>
    public waypointYusukeH1 waypointYusukeH1;

    /// <summary>
    /// Supplies the language flag and the save slot being played. BuscarScripts fills it in when it
    /// is not assigned in the inspector, and until then Update leaves the dialogue text unchanged.
    /// </summary>
    public ScriptCargarJuego ScriptCargarJuego;

    /// <summary>
    /// Gates touch input. Message 2 clears it on every frame, and the white check in Update sets it
    /// again once the player, house and roof sprites are all pure white.
    /// </summary>
    public bool puede_continuar;

    /// <summary>
    /// Style for the square portrait box. Update swaps its background texture per message, and
    /// OnGUI draws nothing else inside it.
    /// </summary>
    public GUIStyle fondo_boxes;

    public GUIStyle estilo_letras;

    /// <summary>
    /// Speaker name shown first. OnGUI joins it with the two message lines using newlines.
    /// </summary>
    public string nombre_persona;

    public string mensaje_linea_2;

    public string mensaje_linea_3;

    /// <summary>
    /// Current message number, starting at 1. Touches increment it, and Update pulls it back to 18
    /// whenever it goes past.
    /// </summary>
    public int num_mensaje;

    /// <summary>
    /// Defaults set here apply only until Unity fills the fields from serialized inspector values.
    /// </summary>
    public ScriptCasaYusuke1()
    {
        this.delay_lerp = 1.5f;
        this.num_mensaje = 1;
    }

    public virtual void Start()
    {
        this.puede_continuar = true;
        // Schedules BuscarScripts with no initial delay so that ScriptCargarJuego is located by
        // its tag.
        base.InvokeRepeating("BuscarScripts", 0, 0);
    }

    public virtual void Update()
    {
        // Components are fetched again every frame. If a referenced object lacks them, the casts
        // yield null and the later color or animator calls throw.
        SpriteRenderer sprite_player = (SpriteRenderer)this.player_sprite.GetComponent(typeof(SpriteRenderer));
        SpriteRenderer sprite_casa = (SpriteRenderer)this.casa_sprite.GetComponent(typeof(SpriteRenderer));
        SpriteRenderer sprite_techo = (SpriteRenderer)this.techo_sprite.GetComponent(typeof(SpriteRenderer));
        SpriteRenderer sprite_alcalde = (SpriteRenderer)this.alcalde_sprite.GetComponent(typeof(SpriteRenderer));
        Animator animador_player = (Animator)this.player_sprite.GetComponent(typeof(Animator));
        // The two language branches below use the same message numbers, so the side effects at
        // messages 2 and 9 happen in either language.
        if (this.ScriptCargarJuego)
        {
            if (!this.ScriptCargarJuego.ingles)
            {
                // The messages are tested one after another without else, but num_mensaje can
                // match only one of them in a frame.
                if (this.num_mensaje == 1)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "¡¡¡Yusuke!!!";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 2)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "Despierta muchacho...";
                    this.mensaje_linea_3 = string.Empty;
                    // Color.Lerp clamps its factor to 0..1. Touches are ignored for the first two
                    // seconds, so when message 2 is reached by a touch the factor is already at
                    // least 3 and the sprites turn white at once.
                    sprite_player.color = Color.Lerp(Color.black, Color.white, Time.timeSinceLevelLoad * this.delay_lerp);
                    sprite_casa.color = Color.Lerp(Color.black, Color.white, Time.timeSinceLevelLoad * this.delay_lerp);
                    sprite_techo.color = Color.Lerp(Color.black, Color.white, Time.timeSinceLevelLoad * this.delay_lerp);
                    sprite_alcalde.color = Color.Lerp(Color.black, Color.white, Time.timeSinceLevelLoad * this.delay_lerp);
                    // Starts the mayor's walk. Nothing here clears the flag afterwards.
                    this.waypointAlcalde.comienzo_conversa = true;
                    // Cleared on every frame of message 2. The white check further down can set it
                    // back in the same frame, so a touch only moves past this message once the
                    // checked sprites are white.
                    this.puede_continuar = false;
                }
                if (this.num_mensaje == 3)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "Veo que también estuviste durante el ataque del";
                    this.mensaje_linea_3 = "demonio...";
                }
                if (this.num_mensaje == 4)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "Tienes mucha suerte de no haber muerto en ese ";
                    this.mensaje_linea_3 = "momento.";
                }
                if (this.num_mensaje == 5)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_triste;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "Sin embargo mucha gente no tuvo tu misma suerte.";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 6)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_triste;
                    this.nombre_persona = "Alcalde : ";
                    // Sentences are split across consecutive messages, so message 6 continues in
                    // message 7. Reordering the numbers would break the text.
                    this.mensaje_linea_2 = "Entre ellos están mi querido hijo y tu padre. Ellos dieron";
                    this.mensaje_linea_3 = "sus vidas con la esperanza de poder detener al demonio";
                }
                if (this.num_mensaje == 7)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_triste;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "y romper ese pacto maldito que tanto dolor y muerte";
                    this.mensaje_linea_3 = "nos ha traído desde hace más de 18 generaciones.";
                }
                if (this.num_mensaje == 8)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "Pero la esperanza aún sigue viva en nuestros corazones.";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 9)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "Toma esto Yusuke, son la espada y el escudo de tu padre...";
                    this.mensaje_linea_3 = string.Empty;
                    // Switches the player's animator to its armed state. The bool stays true after
                    // this message because nothing here resets it.
                    animador_player.SetBool("Armado", true);
                }
                if (this.num_mensaje == 10)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "Necesito que hagas algo por todos nosotros. Por favor, ";
                    this.mensaje_linea_3 = "recupera a nuestras mujeres y entre ellas a tu madre.";
                }
                if (this.num_mensaje == 11)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "Ellas fueron secuestradas por DRAWDE y llevadas a su";
                    this.mensaje_linea_3 = "castillo.";
                }
                if (this.num_mensaje == 12)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "Nadie conoce el camino para llegar hasta el castillo de";
                    this.mensaje_linea_3 = "Drawde, y ninguno de los que quedamos vivos tiene la ";
                }
                if (this.num_mensaje == 13)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "fuerza necesaria para tal hazaña. Es por eso que te lo";
                    this.mensaje_linea_3 = "estoy pidiendo a tí.";
                }
                if (this.num_mensaje == 14)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "Al este de la aldea, hay una montaña llamada:";
                    this.mensaje_linea_3 = "'La Montaña Silenciosa'.";
                }
                if (this.num_mensaje == 15)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "En la cima de esta montaña, vive un ermitaño.";
                    this.mensaje_linea_3 = "Ese ermitaño es muy sabio y probablemente sepa como...";
                }
                if (this.num_mensaje == 16)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "puedes vencer a DRAWDE y acabar con la maldición de la";
                    this.mensaje_linea_3 = "aldea.";
                }
                if (this.num_mensaje == 17)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "El camino al ermitaño es peligroso, ten mucho cuidado.";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 18)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Alcalde : ";
                    this.mensaje_linea_2 = "Mucha suerte joven valiente.";
                    this.mensaje_linea_3 = string.Empty;
                }
            }
            // Mirrors the Spanish branch message for message. The only difference beyond the text
            // is that message 7 uses the normal portrait.
            if (this.ScriptCargarJuego.ingles == true)
            {
                if (this.num_mensaje == 1)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "Yusuke!!!";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 2)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "Wake up boy";
                    this.mensaje_linea_3 = string.Empty;
                    // Same fade and the same start of the mayor's walk as in the Spanish branch.
                    sprite_player.color = Color.Lerp(Color.black, Color.white, Time.timeSinceLevelLoad * this.delay_lerp);
                    sprite_casa.color = Color.Lerp(Color.black, Color.white, Time.timeSinceLevelLoad * this.delay_lerp);
                    sprite_techo.color = Color.Lerp(Color.black, Color.white, Time.timeSinceLevelLoad * this.delay_lerp);
                    sprite_alcalde.color = Color.Lerp(Color.black, Color.white, Time.timeSinceLevelLoad * this.delay_lerp);
                    this.waypointAlcalde.comienzo_conversa = true;
                    this.puede_continuar = false;
                }
                if (this.num_mensaje == 3)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "I know that you were during the attack of the demon";
                    this.mensaje_linea_3 = "too.";
                }
                if (this.num_mensaje == 4)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "You are very lucky to not have died at that time.";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 5)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_triste;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "However, many people didn't have your same lucky.";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 6)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_triste;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "Among them are my dear son and your father. They gave ";
                    this.mensaje_linea_3 = "their lives trying to stop the demon and break ... ";
                }
                if (this.num_mensaje == 7)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "the cursed Pact to so much pain and death has brought";
                    this.mensaje_linea_3 = "us from more than 18 generations ago.";
                }
                if (this.num_mensaje == 8)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "But hope is still alive in our hearts.";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 9)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "Yusuke takes this, there are the sword and the shield ";
                    this.mensaje_linea_3 = "of your father...";
                    animador_player.SetBool("Armado", true);
                }
                if (this.num_mensaje == 10)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "I need that you do something for all of us. Please, rescue";
                    this.mensaje_linea_3 = "our women including your mother.";
                }
                if (this.num_mensaje == 11)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "They were abducted by DRAWDE and taken to his Castle.";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 12)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "Nobody knows the way to go to the Drawde's Castle and ";
                    this.mensaje_linea_3 = "none of those who stayed alive has the force necessary ";
                }
                if (this.num_mensaje == 13)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "for such feat. That is why I'm asking you.";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 14)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "To the East of the village, there is a mountain called:";
                    this.mensaje_linea_3 = "\'Silence Mountain\'.";
                }
                if (this.num_mensaje == 15)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "At the top of this mountain, lives a hermit.";
                    this.mensaje_linea_3 = "The hermit is very wise and probably know how you can";
                }
                if (this.num_mensaje == 16)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "defeat DRAWDE and put an end to the curse of the village.";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 17)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "The road to the hermit is dangerous, be very careful.";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 18)
                {
                    this.fondo_boxes.normal.background = this.cara_alcalde_normal;
                    this.nombre_persona = "Mayor : ";
                    this.mensaje_linea_2 = "Good luck, brave boy.";
                    this.mensaje_linea_3 = string.Empty;
                }
            }
        }
        // Runs in the frame after a touch moves past the last message. It holds num_mensaje at 18
        // so the final line stays on screen, signals the end of the conversation, and writes a
        // completion flag for each slot marked as being played. It also catches two touches
        // landing together on message 17, which jump straight to 19.
        if (this.num_mensaje > 18)
        {
            this.num_mensaje = 18;
            this.waypointYusukeH1.final_conversa = true;
            // Each slot has its own PlayerPrefs key, so only the slot being played is marked as
            // finished.
            if (this.ScriptCargarJuego.jugandoPartidaSlot1 == true)
                PlayerPrefs.SetInt("CapituloFinalizadoS1", 1);
            if (this.ScriptCargarJuego.jugandoPartidaSlot2 == true)
                PlayerPrefs.SetInt("CapituloFinalizadoS2", 1);
            if (this.ScriptCargarJuego.jugandoPartidaSlot3 == true)
                PlayerPrefs.SetInt("CapituloFinalizadoS3", 1);
        }
        // Exact equality with white holds once the lerp factor has clamped to 1. The mayor sprite
        // is not part of this test.
        if (sprite_player.color == Color.white && sprite_casa.color == Color.white && sprite_techo.color == Color.white)
            this.puede_continuar = true;
        // No touches this frame, so input handling is skipped.
        if (Input.touches.Length <= 0)
            return;
        // Each touch that begins this frame adds one, so two fingers landing together advance two
        // messages. Touches in the first two seconds after the level loads are ignored.
        for (int i_1 = 0; i_1 < Input.touchCount; ++i_1)
            if (!(Time.timeSinceLevelLoad <= 2))
                if (Input.GetTouch(i_1).phase == TouchPhase.Began && this.puede_continuar == true)
                    this.num_mensaje++;
    }

    public virtual void OnGUI()
    {
        this.estilo_letras.normal.background = this.background_text;
        // Text scales with screen width: the font size is width × 0.04 and the left padding is
        // width × 0.2. On a 1280-pixel-wide screen that gives 51 and 256 pixels, leaving room for
        // the 243-pixel portrait box (0.19 of the width).
        this.estilo_letras.fontSize = (int)((Screen.width * 0.1f) / 2.5f);
        this.estilo_letras.padding.left = (int)(Screen.width * 0.2f);
        // The label fills the top 30% of the screen. The portrait is laid out in a second area
        // with the same origin, so it overlaps the label's padded left edge instead of being
        // stacked below it.
        GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height * 0.3f));
        GUILayout.Label(this.nombre_persona + "\n" + this.mensaje_linea_2 + "\n" + this.mensaje_linea_3, this.estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height * 0.3f));
        GUILayout.EndArea();
        GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height * 0.3f));
        // The box has no content besides the fondo_boxes background, which is the current
        // portrait. Its height is also taken from the screen width so that it stays square.
        GUILayout.Box(string.Empty, this.fondo_boxes, GUILayout.Width(Screen.width * 0.19f), GUILayout.Height(Screen.width * 0.19f));
        GUILayout.EndArea();
    }

    public virtual void BuscarScripts()
    {
        // Looks up the object tagged SaveLoadGame only while no ScriptCargarJuego is set. Once one
        // is found, later calls do nothing.
        if (!this.ScriptCargarJuego)
            this.ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
    }
}
