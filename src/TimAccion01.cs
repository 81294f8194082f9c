/*
 * Runs Tim's dialog while the player stands inside this object's 2D trigger, pausing Tim's
 * animation meanwhile; the text depends on story progress and language. Update picks one of four
 * scripts from ScriptCargarJuego.capitulo_finalizado (below 2, or 2 and above) and ingles: two
 * messages before that point, three after it. Touches that begin this frame advance num_mensaje.
 * Going past the branch's last message restores the HUD and clears canaccion. OnGUI draws the text
 * in the bottom strip with a square box at its left while canaccion is true, hiding the touch
 * controls, direction pad, lives and escape button. The trigger callbacks store or drop the
 * player's components.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class TimAccion01 : MonoBehaviour
{
    public ScriptCargarJuego ScriptCargarJuego;

    public Touches Touches;

    public GameObject direccionales;

    public ScriptMovimiento ScriptMovimiento;

    public Vidas Vidas;

    public BotonEscape BotonEscape;

    /// <summary>
    /// Disabled while the player is inside the trigger and enabled again on exit.
    /// </summary>
    public Animator tim_animador;

    public Texture2D background_text;

    public GUIStyle estilo_letras;

    /// <summary>
    /// Style of the square box drawn over the text strip; Update sets its background to null for
    /// every message.
    /// </summary>
    public GUIStyle fondo_boxes;

    public string nombre_persona;

    public string mensaje_linea_2;

    public string mensaje_linea_3;

    /// <summary>
    /// 1-based message index; the last valid value is 2 or 3, depending on capitulo_finalizado.
    /// </summary>
    public int num_mensaje;

    public bool puede_hablar;

    public TimAccion01()
    {
        num_mensaje = 1;
    }

    public virtual void Start()
    {
        // Runs BuscarScripts repeatedly with no delay, so the tagged scene references get filled
        // in.
        InvokeRepeating("BuscarScripts", 0, 0);
    }

    public virtual void Update()
    {
    	
        // Without the save/load script nothing here runs, including the end-of-dialog reset,
        // because that reset sits inside each branch.
        if ((bool)ScriptCargarJuego)
        {
            // Chapters finished below 2 give the two-message talk about clearing the path. For
            // example, capitulo_finalizado 1 with ingles false selects this branch.
            if (ScriptCargarJuego.capitulo_finalizado < 2 && !ScriptCargarJuego.ingles)
            {
                if (num_mensaje == 1)
                {
                    fondo_boxes.normal.background = null;
                    nombre_persona = "Tim : ";
                    mensaje_linea_2 = "Hola, mi nombre es Tim, mi hermano Tom y yo estamos";
                    mensaje_linea_3 = "limpiando el camino que quedó destruido tras la retirada";
                }
    
                if (num_mensaje == 2)
                {
                    fondo_boxes.normal.background = null;
                    nombre_persona = "Tim : ";
                    mensaje_linea_2 = "del demonio. Tendrás que esperar un poco para que";
                    mensaje_linea_3 = "puedas pasar.";
                }
    
                // On the third tap, go back to 1, restore the controls hidden by OnGUI and clear
                // canaccion, so drawing and touch counting stop.
                if (num_mensaje > 2)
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
            }
            else if (ScriptCargarJuego.capitulo_finalizado < 2 && ScriptCargarJuego.ingles == true)
            {
                if (num_mensaje == 1)
                {
                    fondo_boxes.normal.background = null;
                    nombre_persona = "Tim : ";
                    mensaje_linea_2 = "Hi, my name is Tim, my brother Tom and I are cleaning";
                    mensaje_linea_3 = "the path that was destroyed after the withdrawal of ";
                }
    
                if (num_mensaje == 2)
                {
                    fondo_boxes.normal.background = null;
                    nombre_persona = "Tim : ";
                    mensaje_linea_2 = "the demon. You'll have to wait a little so you can";
                    mensaje_linea_3 = "go ahead.";
                }
    
                if (num_mensaje > 2)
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
            }
            else if (ScriptCargarJuego.capitulo_finalizado >= 2 && !ScriptCargarJuego.ingles)
            {
                if (num_mensaje == 1)
                {
                    fondo_boxes.normal.background = null;
                    nombre_persona = "Tim : ";
                    mensaje_linea_2 = "Ya hemos logrado hacer un pequeño camino a través de";
                    mensaje_linea_3 = "estas rocas. Espero que dentro de poco las personas";
                }
    
                if (num_mensaje == 2)
                {
                    fondo_boxes.normal.background = null;
                    nombre_persona = "Tim : ";
                    mensaje_linea_2 = "puedan transitar libremente como antes. Aún así, ten ";
                    mensaje_linea_3 = "cuidado más adelante, sobretodo con los elfos traviesos.";
                }
    
                if (num_mensaje == 3)
                {
                    fondo_boxes.normal.background = null;
                    nombre_persona = "Tim : ";
                    mensaje_linea_2 = "Esos elfos te podrían robar tu espada o tu escudo sólo";
                    mensaje_linea_3 = "para molestarte.";
                }
    
                if (num_mensaje > 3)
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
            }
            else if (ScriptCargarJuego.capitulo_finalizado >= 2 && ScriptCargarJuego.ingles == true)
            {
                if (num_mensaje == 1)
                {
                    fondo_boxes.normal.background = null;
                    nombre_persona = "Tim : ";
                    mensaje_linea_2 = "We have already managed to make a small road through ";
                    mensaje_linea_3 = "these rocks. I hope that soon people can travel freely";
                }
    
                if (num_mensaje == 2)
                {
                    fondo_boxes.normal.background = null;
                    nombre_persona = "Tim : ";
                    mensaje_linea_2 = "as before. Even so, be careful, especially with the";
                    mensaje_linea_3 = "mischievous elves.";
                }
    
                if (num_mensaje == 3)
                {
                    fondo_boxes.normal.background = null;
                    nombre_persona = "Tim : ";
                    mensaje_linea_2 = "These elves could steal your sword or your shield only";
                    mensaje_linea_3 = "to bother you.";
                }
    
                if (num_mensaje > 3)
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
            }
        }
    
        // Counting runs after the branch checks, so a tap on the last message leaves its strings
        // in place until the reset on the next frame. Two touches that begin together advance two
        // messages.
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
        estilo_letras.normal.background = background_text;
        // Text size is 4% of screen width and left padding is 20%; for example, 1280 px wide gives
        // 51 px text indented 256 px. Alignment is not set here, so the style's inspector value
        // applies.
        estilo_letras.fontSize = (int)(UnityEngine.Screen.width * 0.1f / 2.5f);
        estilo_letras.padding.left = (int)(UnityEngine.Screen.width * 0.2f);
    
        if ((bool)ScriptMovimiento && this.ScriptMovimiento.canaccion == true && puede_hablar == true)
        {
            Touches.touches_visibles = false;
            direccionales.SetActive(false);
            Vidas.visible = false;
            BotonEscape.visible = false;
            GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
            GUILayout.Label(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(nombre_persona, "\n"), mensaje_linea_2), "\n"), mensaje_linea_3), estilo_letras, new GUILayoutOption[2]
                {
                    GUILayout.Width(Screen.width),
                    GUILayout.Height(Screen.height * 0.3f)
                });
            GUILayout.EndArea();
            // A second area over the same bottom strip holds a box 19% of screen width on each
            // side, drawn after the label so it sits on top. At 1280 px wide the box is 243 px,
            // just short of the 256 px text padding.
            GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
            GUILayout.Box(
                "",fondo_boxes,
                new GUILayoutOption[2]
                {
                    GUILayout.Width(Screen.width * 0.19f),
                    GUILayout.Height(Screen.width * 0.19f)
                });
            GUILayout.EndArea();
        }
    }

    public virtual void OnTriggerEnter2D(Collider2D colision)
    {
        if (colision.gameObject.tag == "Player")
        {
            // Components come from the object tagged Player; GetComponent by name returns null for
            // any that is missing.
            ScriptMovimiento = (ScriptMovimiento)(object)colision.gameObject.GetComponent("ScriptMovimiento");
            Vidas = (Vidas)(object)colision.gameObject.GetComponent("Vidas");
            BotonEscape = (BotonEscape)(object)colision.gameObject.GetComponent("BotonEscape");
            puede_hablar = true;
            // Tim's animation stays stopped for as long as the player is in range.
            tim_animador.enabled = false;
        }
    }

    public virtual void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            // Dropping the movement script stops drawing and counting. Resetting num_mensaje makes
            // the next visit start at message 1, and the animation resumes.
            ScriptMovimiento = null;
            puede_hablar = false;
            num_mensaje = 1;
            tim_animador.enabled = true;
        }
    }

    public virtual void BuscarScripts()
    {
        // Each lookup runs only while its field is unset, so references assigned in the inspector
        // are kept.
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
