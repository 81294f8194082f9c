/*
 * Runs an eight-message soldier dialog in Spanish or English while the player stands inside this
 * object's 2D trigger. OnTriggerEnter2D takes the player's ScriptMovimiento, Vidas and BotonEscape
 * components and sets puede_hablar, and OnTriggerExit2D drops ScriptMovimiento and goes back to
 * the first message. Update picks the text for num_mensaje from ScriptCargarJuego.ingles and
 * counts new touches to advance it. After the last message it restores the hidden controls and
 * clears canaccion. OnGUI draws the text in the bottom strip of the screen and hides the touch
 * controls, direction pad, lives and escape button while canaccion is true. BuscarScripts, started
 * from Start, fills in the scene references found by tag.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class SoldadoSalaEnt : MonoBehaviour
{
    /// <summary>
    /// Read for its ingles flag to choose between Spanish and English text; while it is unset,
    /// Update leaves the message strings unchanged.
    /// </summary>
    public ScriptCargarJuego ScriptCargarJuego;

    /// <summary>
    /// Its touches_visibles flag is cleared while the dialog is drawn and set again when the dialog
    /// ends.
    /// </summary>
    public Touches Touches;

    /// <summary>
    /// Direction controls object, deactivated during the dialog and reactivated when it ends.
    /// </summary>
    public GameObject direccionales;

    /// <summary>
    /// Non-null only between the player's trigger enter and exit; it gates touch counting and
    /// drawing, and its canaccion flag decides whether the dialog is showing.
    /// </summary>
    public ScriptMovimiento ScriptMovimiento;

    public Vidas Vidas;

    public BotonEscape BotonEscape;

    public Texture2D background_text;

    public GUIStyle estilo_letras;

    /// <summary>
    /// Header line of the dialog; OnGUI joins it with the two text lines, separated by newlines,
    /// into one three-line label.
    /// </summary>
    public string nombre_persona;

    public string mensaje_linea_2;

    public string mensaje_linea_3;

    /// <summary>
    /// 1-based index of the current message; a value above 8 means the talk has been read through.
    /// </summary>
    public int num_mensaje;

    /// <summary>
    /// True while the player is inside the trigger; OnGUI requires it before drawing.
    /// </summary>
    public bool puede_hablar;

    public SoldadoSalaEnt()
    {
        // Starts at the first message; a serialized inspector value, if set, replaces this default
        // when Unity loads the component.
        num_mensaje = 1;
    }

    public virtual void Start()
    {
        // Schedules BuscarScripts repeatedly with no delay, so the tagged scene objects are looked
        // up, and looked up again whenever a reference is unset.
        InvokeRepeating("BuscarScripts", 0, 0);
    }

    public virtual void Update()
    {
    	
        // Text is chosen only once the save/load script has been found; until then the strings
        // keep their serialized values.
        if ((bool)ScriptCargarJuego)
        {
            if (!ScriptCargarJuego.ingles)
            {
                if (num_mensaje == 1)
                {
                    nombre_persona = "Soldado : ";
                    mensaje_linea_2 = "Hola aprendiz, esta es la sala de entrenamiento y aquí";
                    mensaje_linea_3 = "podrás subir tu nivel y entrenar el tiempo que desees.";
                }
    
                if (num_mensaje == 2)
                {
                    nombre_persona = "Soldado : ";
                    mensaje_linea_2 = "La única manera de entrenar es derribando con tu";
                    mensaje_linea_3 = "espada los maderos que están más abajo.";
                }
    
                if (num_mensaje == 3)
                {
                    nombre_persona = "Soldado : ";
                    mensaje_linea_2 = "Cada madero tiene un nivel de dificultad y tiempo de";
                    mensaje_linea_3 = "recarga distinto.";
                }
    
                if (num_mensaje == 4)
                {
                    nombre_persona = "Soldado : ";
                    mensaje_linea_2 = "El madero que está a la izquierda tiene poca vida, da";
                    mensaje_linea_3 = "poca experiencia y reaparece cada 5 segundos.";
                }
    
                if (num_mensaje == 5)
                {
                    nombre_persona = "Soldado : ";
                    mensaje_linea_2 = "El madero que está al centro tiene regular vida, da";
                    mensaje_linea_3 = "regular experiencia pero reaparece cada 10 segundos.";
                }
    
                if (num_mensaje == 6)
                {
                    nombre_persona = "Soldado : ";
                    mensaje_linea_2 = "Y el madero que está a la derecha tiene mucha vida, da";
                    mensaje_linea_3 = "mucha experiencia pero reaparece cada 15 segundos.";
                }
    
                if (num_mensaje == 7)
                {
                    nombre_persona = "Soldado : ";
                    mensaje_linea_2 = "Elije cual de los 3 maderos deseas que te sirvan como ";
                    mensaje_linea_3 = "entrenamiento.";
                }
                if (num_mensaje == 8)
                {
                    nombre_persona = "Soldado : ";
                    mensaje_linea_2 = "¡¡¡Jojojo!!!... aunque a mi me gustan más los objetivos que";
                    mensaje_linea_3 = "pueden moverse y defenderse... ¡¡¡jojojo!!!.";
                }
            }
            else if (ScriptCargarJuego.ingles == true)
            {
                if (num_mensaje == 1)
                {
                    nombre_persona = "Soldier : ";
                    mensaje_linea_2 = "Hello apprentice, this is the training room and here you";
                    mensaje_linea_3 = "can up your level and train the time you want.";
                }
    
                if (num_mensaje == 2)
                {
                    nombre_persona = "Soldier : ";
                    mensaje_linea_2 = "The only way to train is knocking down with your sword ";
                    mensaje_linea_3 = "the timbers that are below.";
                }
    
                if (num_mensaje == 3)
                {
                    nombre_persona = "Soldier : ";
                    mensaje_linea_2 = "Each timber has a level of difficulty and different ";
                    mensaje_linea_3 = "recharge time.";
                }
    
                if (num_mensaje == 4)
                {
                    nombre_persona = "Soldier : ";
                    mensaje_linea_2 = "The timber that is left has  low  life, gives low experience";
                    mensaje_linea_3 = "and respawn every 5 seconds.";
                }
    
                if (num_mensaje == 5)
                {
                    nombre_persona = "Soldier : ";
                    mensaje_linea_2 = "The timber which is in the Center has regular life, gives ";
                    mensaje_linea_3 = "regular experience but respawn every 10 seconds.";
                }
    
                if (num_mensaje == 6)
                {
                    nombre_persona = "Soldier : ";
                    mensaje_linea_2 = "And the timber that is on the right has a lot of life, ";
                    mensaje_linea_3 = "gives a lot of experience but respawn every 15 seconds.";
                }
    
                if (num_mensaje == 7)
                {
                    nombre_persona = "Soldier : ";
                    mensaje_linea_2 = "Choose which of that 3 timbers want to use as training.";
                    mensaje_linea_3 = string.Empty;
                }
                if (num_mensaje == 8)
                {
                    nombre_persona = "Soldier : ";
                    mensaje_linea_2 = "Jojojo!!!...I like more the targets that can move and";
                    mensaje_linea_3 = "defend themselves... jojojo!!!.";
                }
            }
        }
        
        // Past the last message: go back to 1 and restore the controls that OnGUI hid. Clearing
        // canaccion stops OnGUI from drawing and the touch loop from advancing, and accion_leido
        // is set for ScriptMovimiento to read. This check runs before the touch loop, so a tap on
        // message 8 raises num_mensaje to 9 and the reset happens on the next frame.
        if (num_mensaje > 8)
        {
            num_mensaje = 1;
            Touches.touches_visibles = true;
            direccionales.SetActive(true);
            if ((bool)ScriptMovimiento)
            {
                ScriptMovimiento.canaccion = false;
                ScriptMovimiento.accion_leido = true;
                Vidas.visible = true;
                BotonEscape.visible = true;
            }
        }
    
        // Each touch that begins this frame advances one message, so two fingers landing together
        // skip one, for example from 3 to 5. Touches count only while the player is in range and
        // canaccion is true.
        if ((bool)ScriptMovimiento)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                if (Input.GetTouch(i).phase == TouchPhase.Began && ScriptMovimiento.canaccion == true)
                {
                    num_mensaje++;
                }
            }
        }
    }

    public virtual void OnGUI()
    {
        // Font size is 4% of screen width and left padding is 20%. On a 1280-pixel-wide screen
        // that gives 51 px text indented 256 px. The values are recomputed on every call, so they
        // follow resolution changes.
        estilo_letras.fontSize = (int)(UnityEngine.Screen.width * 0.1f / 2.5f);
        estilo_letras.padding.left = (int)(UnityEngine.Screen.width * 0.2f);
        estilo_letras.normal.background = background_text;
        estilo_letras.alignment = TextAnchor.MiddleLeft;
    
        // Draws only when the player is in the trigger, its movement component was found and
        // canaccion is raised. The HUD is hidden again on every GUI event while the dialog shows,
        // and only Update's reset makes it visible again.
        if ((bool)ScriptMovimiento && this.ScriptMovimiento.canaccion == true && puede_hablar == true)
        {
            Touches.touches_visibles = false;
            direccionales.SetActive(false);
            Vidas.visible = false;
            BotonEscape.visible = false;
            // The area spans the full width and the bottom 30% of the screen. On a 720-pixel-high
            // screen it covers y 504 to 720.
            GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
            GUILayout.Label(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(nombre_persona, "\n"), mensaje_linea_2), "\n"), mensaje_linea_3), estilo_letras, new GUILayoutOption[2]
                {
                    GUILayout.Width(Screen.width),
                    GUILayout.Height(Screen.height * 0.3f)
                });
            GUILayout.EndArea();
        }
    }

    public virtual void OnTriggerEnter2D(Collider2D colision)
    {
        // Only the object tagged Player opens the dialog. GetComponent by name returns null for
        // any component that object lacks.
        if (colision.gameObject.tag == "Player")
        {
            ScriptMovimiento = (ScriptMovimiento)(object)colision.gameObject.GetComponent("ScriptMovimiento");
            Vidas = (Vidas)(object)colision.gameObject.GetComponent("Vidas");
            BotonEscape = (BotonEscape)(object)colision.gameObject.GetComponent("BotonEscape");
            puede_hablar = true;
        }
    }

    public virtual void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            // Clearing ScriptMovimiento stops drawing and touch counting, and resetting
            // num_mensaje makes the next visit start from message 1.
            ScriptMovimiento = null;
            puede_hablar = false;
            num_mensaje = 1;
        }
    }

    /// <summary>
    /// Each lookup runs only while its field is unset, so references assigned in the inspector or
    /// on an earlier call are kept.
    /// </summary>
    public virtual void BuscarScripts()
    {
        if (!(bool)Touches)
            Touches = (Touches)(object)GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
        if (!(bool)ScriptCargarJuego)
            ScriptCargarJuego = (ScriptCargarJuego)(object)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
        if (!(bool)direccionales)
            direccionales = GameObject.FindGameObjectWithTag("Direccionales");
    }

    public virtual void Main()
    {

    }
}
