/*
 * Plays the opening story dialogue in which villagers confront Drawde, showing the text in a bar
 * at the bottom of the screen once the story player has come to a stop. Update picks the speaker,
 * lines and portrait for num_mensaje (1 to 5) in Spanish or English, following the ingles flag of
 * a ScriptCargarJuego found by tag. Message 4 spawns one explosion, and touches do not advance the
 * dialogue while an object tagged Explosion exists. Message 5 sets Drawde's huida flag, which
 * starts him moving along his waypoints.
 */
using System;
using UnityEngine;

[Serializable]
public class ScriptLeerHistoria1 : MonoBehaviour
{
    public ScriptCargarJuego ScriptCargarJuego;

    /// <summary>
    /// The horizontal speed of its Rigidbody2D decides when the dialogue bar starts to show.
    /// </summary>
    public GameObject playerHistoria;

    public GameObject explosion_prefab;

    /// <summary>
    /// Last object found with the Explosion tag. While it is set, touches do not advance the
    /// dialogue.
    /// </summary>
    public GameObject explosion;

    /// <summary>
    /// Keeps the explosion prefab from being instantiated more than once, even after the spawned
    /// object is gone and explosion is null again.
    /// </summary>
    public bool se_instancio_explosion;

    public waypointDrawde waypointDrawde;

    public Texture2D cara_drawde_normal;

    public Texture2D background_text;

    public GUIStyle fondo_boxes;

    public GUIStyle estilo_letras;

    public string nombre_persona;

    public string mensaje_linea_2;

    public string mensaje_linea_3;

    public int num_mensaje;

    /// <summary>
    /// Set once the player's rounded horizontal speed is zero. Nothing here clears it, so the bar
    /// stays visible afterwards.
    /// </summary>
    public bool mostrar_dialogos;

    public ScriptLeerHistoria1()
    {
        this.num_mensaje = 1;
    }

    public virtual void Start()
    {
        base.InvokeRepeating("BuscarScripts", 0, 0);
    }

    public virtual void Update()
    {
        if (this.ScriptCargarJuego)
        {
            if (!this.ScriptCargarJuego.ingles)
            {
                // Message 1 sets no portrait, so the box shows whatever background fondo_boxes
                // already has.
                if (this.num_mensaje == 1)
                {
                    this.nombre_persona = "Aldeanos : ";
                    this.mensaje_linea_2 = "No dejaremos que te salgas nuevamente con la tuya";
                    this.mensaje_linea_3 = "DEMONIO!!!";
                }
                if (this.num_mensaje == 2)
                {
                    this.fondo_boxes.normal.background = this.cara_drawde_normal;
                    this.nombre_persona = "Drawde : ";
                    this.mensaje_linea_2 = "Jajaja, ¿Y ustedes creen que podrán derrotarme?!!!";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 3)
                {
                    this.fondo_boxes.normal.background = this.cara_drawde_normal;
                    this.nombre_persona = "Drawde : ";
                    this.mensaje_linea_2 = "¡¡¡ILUSOS!!!";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 4)
                {
                    this.fondo_boxes.normal.background = this.cara_drawde_normal;
                    this.nombre_persona = "Drawde : ";
                    this.mensaje_linea_2 = "¡¡¡Ahhhhhh...!!!";
                    this.mensaje_linea_3 = string.Empty;
                    // Spawns at the fixed world position (28, 2, -0.1). The flag check matters
                    // because explosion stays null until the tag search below finds the new
                    // object.
                    if (!this.explosion && !this.se_instancio_explosion)
                    {
                        UnityEngine.Object.Instantiate(this.explosion_prefab, new Vector3(28, 2, -0.1f), Quaternion.identity);
                        this.se_instancio_explosion = true;
                    }
                }
                if (this.num_mensaje == 5)
                {
                    this.fondo_boxes.normal.background = this.cara_drawde_normal;
                    this.nombre_persona = "Drawde : ";
                    this.mensaje_linea_2 = "¡¡¡JAJAJA!!!";
                    this.mensaje_linea_3 = string.Empty;
                    // Set on every frame while message 5 is shown. Drawde's waypoint script then
                    // moves him.
                    this.waypointDrawde.huida = true;
                }
            }
            if (this.ScriptCargarJuego.ingles == true)
            {
                if (this.num_mensaje == 1)
                {
                    this.nombre_persona = "Villagers : ";
                    this.mensaje_linea_2 = "We will not let you do what you want. DEMON!!!...";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 2)
                {
                    this.fondo_boxes.normal.background = this.cara_drawde_normal;
                    this.nombre_persona = "Drawde : ";
                    this.mensaje_linea_2 = "Hahaha, And you think can defeat me???!!!";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 3)
                {
                    this.fondo_boxes.normal.background = this.cara_drawde_normal;
                    this.nombre_persona = "Drawde : ";
                    this.mensaje_linea_2 = "Poor deluded!!!";
                    this.mensaje_linea_3 = string.Empty;
                }
                if (this.num_mensaje == 4)
                {
                    this.fondo_boxes.normal.background = this.cara_drawde_normal;
                    this.nombre_persona = "Drawde : ";
                    this.mensaje_linea_2 = "Ahhhhhh...!!!";
                    this.mensaje_linea_3 = string.Empty;
                    if (!this.explosion && !this.se_instancio_explosion)
                    {
                        UnityEngine.Object.Instantiate(this.explosion_prefab, new Vector3(28, 2, -0.1f), Quaternion.identity);
                        this.se_instancio_explosion = true;
                    }
                }
                if (this.num_mensaje == 5)
                {
                    this.fondo_boxes.normal.background = this.cara_drawde_normal;
                    this.nombre_persona = "Drawde : ";
                    this.mensaje_linea_2 = "Hahaha!!!";
                    this.mensaje_linea_3 = string.Empty;
                    this.waypointDrawde.huida = true;
                }
            }
        }
        // Message 5 is the last one. Extra touches are pulled back here so that it stays on
        // screen.
        if (this.num_mensaje > 5)
            this.num_mensaje = 5;
        // Searched every frame while null. FindGameObjectWithTag returns null when no object has
        // the tag, so this keeps track of whether an explosion currently exists.
        if (!this.explosion)
            this.explosion = GameObject.FindGameObjectWithTag("Explosion");
        // Mathf.Round makes speeds under 0.5 count as stopped: for example, 0.4 rounds to 0 and
        // 0.6 rounds to 1.
        if (Mathf.Round(this.playerHistoria.rigidbody2D.velocity.x) == 0)
            this.mostrar_dialogos = true;
        // Touches are ignored for the first three seconds after the level loads. After that, each
        // touch that begins while no explosion exists adds one message.
        if (!(Time.timeSinceLevelLoad <= 3))
        {
            if (Input.touches.Length <= 0)
                return;
            for (int i_1 = 0; i_1 < Input.touchCount; ++i_1)
                if (Input.GetTouch(i_1).phase == TouchPhase.Began && !this.explosion)
                    this.num_mensaje++;
        }
    }

    public virtual void OnGUI()
    {
        this.estilo_letras.normal.background = this.background_text;
        this.estilo_letras.fontSize = (int)((Screen.width * 0.1f) / 2.5f);
        this.estilo_letras.padding.left = (int)(Screen.width * 0.2f);
        if (this.mostrar_dialogos == true)
        {
            // The bar occupies the bottom 30% of the screen, starting at 0.7 of its height. The
            // portrait box shares the same origin so it overlaps the label's left edge.
            GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
            GUILayout.Label(this.nombre_persona + "\n" + this.mensaje_linea_2 + "\n" + this.mensaje_linea_3, this.estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height * 0.3f));
            GUILayout.EndArea();
            GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
            GUILayout.Box(string.Empty, this.fondo_boxes, GUILayout.Width(Screen.width * 0.19f), GUILayout.Height(Screen.width * 0.19f));
            GUILayout.EndArea();
        }
    }

    /// <summary>
    /// Resolves ScriptCargarJuego by the SaveLoadGame tag only while it is unset.
    /// </summary>
    public virtual void BuscarScripts()
    {
        if (!this.ScriptCargarJuego)
            this.ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
    }
}
