/*
 * Opens a one-page talk box when the player enters this object's 2D trigger, and closes it after a
 * tap. OnTriggerEnter2D stores the player's ScriptMovimiento, Vidas and BotonEscape and sets
 * puede_hablar. Update loads the text in the language given by ScriptCargarJuego.ingles and counts
 * touches into num_mensaje. When num_mensaje exceeds 1, Update brings the HUD back and sets
 * canaccion false. OnGUI draws the text at the bottom of the screen and hides the HUD while the
 * player can act and is in range.
 */
using UnityEngine;
using System;
using Boo.Lang;

[System.Serializable]
public class Mujer02CPAccion : MonoBehaviour 
{

    /// <summary>
    /// Holds the ingles flag used to choose the text language; BuscarScripts finds it by the
    /// SaveLoadGame tag.
    /// </summary>
    public ScriptCargarJuego ScriptCargarJuego;
    public Touches Touches;
    /// <summary>
    /// Together with Touches, Vidas and BotonEscape, this is hidden while the dialogue shows and
    /// shown again when Update closes it.
    /// </summary>
    public GameObject direccionales;
    public ScriptMovimiento ScriptMovimiento;
    public Vidas Vidas;
    public BotonEscape BotonEscape;

    public Texture2D  background_text;
    public GUIStyle estilo_letras;
    public string nombre_persona ;
    public string mensaje_linea_2;
    public string mensaje_linea_3;
    /// <summary>
    /// Page counter: at 1 the text is displayed, and above 1 the dialogue closes on the next
    /// Update.
    /// </summary>
    public  int num_mensaje;
    /// <summary>
    /// Set on a Player-tagged trigger entry and cleared on its exit.
    /// </summary>
    public bool puede_hablar;

    public Mujer02CPAccion() : base()
    {
        this.num_mensaje = 1;
    }

    public virtual void  Start()
    {
        // Starts BuscarScripts through InvokeRepeating with zero delay and zero interval, so the
        // references are filled by tag lookup.
        this.InvokeRepeating("BuscarScripts", 0, 0); 
    }

    public virtual void  Update()
    {
        if (ScriptCargarJuego)
        {
            if (ScriptCargarJuego.ingles == false)
            {
                // Assigned every frame at page 1, so the text follows the current language flag.
                if (this.num_mensaje == 1)
                {
                    this.nombre_persona = "";
                    this.mensaje_linea_2 = "A mi hija le encanta los cuentos de fantasía, solo espero";
                    this.mensaje_linea_3 = "que no confunda la realidad.";
                }
            }
            if (ScriptCargarJuego.ingles == true)
            {
                if (this.num_mensaje == 1)
                {
                    this.nombre_persona = "";
                    this.mensaje_linea_2 = "My daughter loves the tales of fantasy, I only hope that";
                    this.mensaje_linea_3 = "she don't confuse the reality with that tales.";
                }
            }
        }
        // Checked before this frame's touches are counted. Example: a tap takes num_mensaje from 1
        // to 2, and the next frame lands here, resets it to 1 and clears canaccion, ending the
        // OnGUI drawing.
        if (this.num_mensaje > 1)
        {
            this.num_mensaje = 1;
            Touches.touches_visibles = true;
            this.direccionales.SetActive(true);
            if (ScriptMovimiento)
            {
                this.ScriptMovimiento.canaccion = false;
                this.ScriptMovimiento.accion_leido = true;
                this.Vidas.visible = true;
                this.BotonEscape.visible = true;
            }
        }
        // Counts only touches in the Began phase while canaccion is true; several simultaneous
        // touches can push the counter past 2, with the same closing result.
        if (this.ScriptMovimiento != null)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                if (Input.GetTouch(i).phase == TouchPhase.Began && this.ScriptMovimiento.canaccion == true)
                {
                    this.num_mensaje++;
                }
            }
        }
    }

    public virtual void  OnGUI()
    {
        // Font size and padding scale with the screen: at 1280 wide, font 51 and left padding 256.
        this.estilo_letras.fontSize =(int)( Screen.width * 0.10f / 2.5f);
        this.estilo_letras.padding.left = (int)(Screen.width * 0.2f);
        this.estilo_letras.normal.background = background_text;
        this.estilo_letras.alignment = TextAnchor.MiddleLeft;

        if (this.ScriptMovimiento != null)
        {
            if (this.ScriptMovimiento.canaccion == true)
            {
                if (this.puede_hablar == true)
                {
                    // The HUD is hidden on each GUI pass while the text shows; the restore happens
                    // in Update.
                    this.Touches.touches_visibles = false;
                    this.direccionales.SetActive(false);
                    this.Vidas.visible = false;
                    this.BotonEscape.visible = false;

                    // Bottom 30% of the screen at full width: at 720 high, top edge 504 and height
                    // 216.
                    GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
                    // The empty nombre_persona leaves the first line of the label blank.
                    GUILayout.Label(this.nombre_persona + "\n" + this.mensaje_linea_2 + "\n" + this.mensaje_linea_3, estilo_letras, new GUILayoutOption[]{GUILayout.Width(Screen.width), GUILayout.Height(Screen.height * 0.3f)});
                    GUILayout.EndArea();
                }
            }
        }
    }

    public virtual void  OnTriggerEnter2D(Collider2D colision)
    {
        if (colision.gameObject.tag == "Player")
        {
            // Looks up the player's components by type-name string and casts them.
            this.ScriptMovimiento = (ScriptMovimiento) colision.gameObject.GetComponent("ScriptMovimiento");
            this.Vidas = (Vidas) colision.gameObject.GetComponent("Vidas");
            this.BotonEscape = (BotonEscape) colision.gameObject.GetComponent("BotonEscape");
            this.puede_hablar = true;
        }
    }

    public virtual void  OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            // Nulling ScriptMovimiento stops the touch loop and OnGUI; num_mensaje returns to 1
            // for the next visit.
            this.ScriptMovimiento = null;
            this.puede_hablar = false;
            this.num_mensaje = 1;
        }
    }

    public virtual void  BuscarScripts()
    {
        // Each reference is searched for only while unset or destroyed. Keeping direccionales
        // means it survives later deactivation, which FindGameObjectWithTag could not find again.
        if (!this.Touches)
        {
            this.Touches = (Touches) GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
        }
        if (!this.ScriptCargarJuego)
        {
            this.ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
        }
        if (!this.direccionales)
        {
            this.direccionales = GameObject.FindGameObjectWithTag("Direccionales");
        }
    }

    public virtual void  Main()
    {
    }
}
