/*
 * Shows a single two-line remark from a soldier guarding supplies, in Spanish or English, while
 * the player stands inside this object's 2D trigger. Entering the trigger stores the player's
 * components and sets puede_hablar. Update fills in the text and counts touches, and OnGUI draws
 * the text at the bottom of the screen while hiding the HUD. One tap ends the talk: Update goes
 * back to message 1, restores the hidden controls and clears canaccion. BuscarScripts, run
 * repeatedly from Start, finds the tagged scene objects.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class SoldadoSuministros : MonoBehaviour
{
    public ScriptCargarJuego ScriptCargarJuego;

    public Touches Touches;

    public GameObject direccionales;

    public ScriptMovimiento ScriptMovimiento;

    public Vidas Vidas;

    public BotonEscape BotonEscape;

    public Texture2D background_text;

    public GUIStyle estilo_letras;

    public string nombre_persona;

    public string mensaje_linea_2;

    public string mensaje_linea_3;

    public int num_mensaje;

    public bool puede_hablar;

    public SoldadoSuministros()
    {
        num_mensaje = 1;
    }

    public virtual void Start()
    {
        InvokeRepeating("BuscarScripts", 0, 0);
    }

    public virtual void Update()
    {
    	
        if ((bool)ScriptCargarJuego)
        {
            // Only message 1 exists, and both language branches check for it. Once num_mensaje
            // passes 1, the strings keep their last text until the reset below.
            if (!ScriptCargarJuego.ingles && num_mensaje == 1)
            {
                nombre_persona = "Soldado : ";
                mensaje_linea_2 = "Me han ordenado cuidar estos suministros para evitar";
                mensaje_linea_3 = "los robos. No me distraigas.";
            }
            else if (ScriptCargarJuego.ingles == true && num_mensaje == 1)
            {
                nombre_persona = "Soldier : ";
                mensaje_linea_2 = "I have ordered take care of these supplies to prevent ";
                mensaje_linea_3 = "theft. Don't distract me.";
            }
        }
        
        // Any value above 1 means the remark was dismissed. This reset runs before the touch loop,
        // so a tap takes effect on the following frame.
        if (num_mensaje > 1)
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
    
        if ((bool)ScriptMovimiento)
        {
            // Every touch that begins this frame adds one. With a single message, one touch or
            // several end the talk the same way.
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
        // The style is rebuilt on every call, with text at 4% of screen width and left padding at
        // 20%.
        estilo_letras.fontSize = (int)(UnityEngine.Screen.width * 0.1f / 2.5f);
        estilo_letras.padding.left = (int)(UnityEngine.Screen.width * 0.2f);
        estilo_letras.normal.background = background_text;
        estilo_letras.alignment = TextAnchor.MiddleLeft;
    
        // Draws only while the player is in range and canaccion is true. Hiding the HUD repeats on
        // every GUI event until Update restores it.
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
        }
    }

    public virtual void OnTriggerEnter2D(Collider2D colision)
    {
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
            // Leaving drops the movement script, which stops drawing and touch counting, and
            // resets the message for the next visit.
            ScriptMovimiento = null;
            puede_hablar = false;
            num_mensaje = 1;
        }
    }

    public virtual void BuscarScripts()
    {
        // Each tag lookup runs only while its field is unset.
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
