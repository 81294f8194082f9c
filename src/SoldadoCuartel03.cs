/*
 * Shows a one-page, unnamed soldier remark in Spanish or English while the player is inside this
 * object's 2D trigger and the player's ScriptMovimiento has canaccion set. OnTriggerEnter2D stores
 * the player's ScriptMovimiento, Vidas and BotonEscape and sets puede_hablar. OnGUI draws the
 * remark and hides the touch controls, directional pad, lives and escape button. Update selects
 * the language via ScriptCargarJuego.ingles and counts new touches into num_mensaje. When the
 * count goes past 1, Update restores those controls, clears canaccion and sets accion_leido;
 * leaving the trigger drops the movement reference and sets the page back to 1.
 */
using UnityEngine;
using System;

[System.Serializable]
public class SoldadoCuartel03 : MonoBehaviour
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
    /// <summary>
    /// One-based page index. The constructor, the close branch and OnTriggerExit2D each set it to
    /// 1.
    /// </summary>
    public int num_mensaje;
    public bool puede_hablar;

    public SoldadoCuartel03()
    {
        this.num_mensaje = 1;
    }

    public virtual void Start()
    {
        // Zero delay and zero repeat rate. Each lookup in BuscarScripts is skipped once its
        // reference is set.
        base.InvokeRepeating("BuscarScripts", 0, 0);
    }

    public virtual void Update()
    {
        if (this.ScriptCargarJuego)
        {
            if (!this.ScriptCargarJuego.ingles)
            {
                if (num_mensaje == 1)
                {
                    // No speaker name, so the label's first line is blank and the text fills lines
                    // two and three.
                    this.nombre_persona = string.Empty;
                    this.mensaje_linea_2 = "Los soldados somos fieros guerreros, dispuestos a dar";
                    this.mensaje_linea_3 = "nuestra vida por la nación y por el rey.";
                }
            }
            if (this.ScriptCargarJuego.ingles == true)
            {
                if (num_mensaje == 1)
                {
                    this.nombre_persona = string.Empty;
                    this.mensaje_linea_2 = "The soldiers are fierce warriors, ready to give our";
                    this.mensaje_linea_3 = "lives for the nation and the King.";
                }
            }
        }
        // Checked before the touch loop, so a tap raising the index to 2 closes the box on the
        // next frame.
        if (num_mensaje > 1)
        {
            num_mensaje = 1;
            this.Touches.touches_visibles = true;
            direccionales.SetActive(true);
            if (this.ScriptMovimiento)
            {
                // Clearing canaccion hides the box in OnGUI and stops the loop below from counting
                // touches.
                this.ScriptMovimiento.canaccion = false;
                this.ScriptMovimiento.accion_leido = true;
                this.Vidas.visible = true;
                this.BotonEscape.visible = true;
            }
        }
        if (this.ScriptMovimiento)
        {
            int i = 0;
            while (i < Input.touchCount)
            {
                // One increment per touch in its Began phase, so simultaneous fingers add more
                // than one.
                if ((Input.GetTouch(i).phase == TouchPhase.Began) && (this.ScriptMovimiento.canaccion == true))
                {
                    num_mensaje++;
                }
                ++i;
            }
        }
    }

    public virtual void OnGUI()
    {
        // Follows the screen width. At 1000 pixels, fontSize is 1000 * 0.1 / 2.5 = 40 and the left
        // padding is 200.
        this.estilo_letras.fontSize = ((int) ((Screen.width * 0.1f) / 2.5f));
        this.estilo_letras.padding.left = ((int) (Screen.width * 0.2f));
        this.estilo_letras.normal.background = this.background_text;
        this.estilo_letras.alignment = TextAnchor.LowerLeft;
        if (this.ScriptMovimiento && ((this.ScriptMovimiento.canaccion == true) && (this.puede_hablar == true)))
        {
            this.Touches.touches_visibles = false;
            direccionales.SetActive(false);
            this.Vidas.visible = false;
            this.BotonEscape.visible = false;
            // Bottom 30% of the screen. For 800 pixels high, the area begins at y 560 and is 240
            // tall.
            GUILayout.BeginArea(new Rect(0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));
            GUILayout.Label(((((this.nombre_persona + "\n") + this.mensaje_linea_2) + "\n") + this.mensaje_linea_3), this.estilo_letras, new GUILayoutOption[] {GUILayout.Width(Screen.width),GUILayout.Height(Screen.height * 0.3f)});
            GUILayout.EndArea();
        }
    }

    public virtual void OnTriggerEnter2D(Collider2D colision)
    {
        if (colision.gameObject.tag == "Player")
        {
            this.ScriptMovimiento = (ScriptMovimiento) colision.gameObject.GetComponent(typeof(ScriptMovimiento));
            this.Vidas = (Vidas) colision.gameObject.GetComponent(typeof(Vidas));
            this.BotonEscape = (BotonEscape) colision.gameObject.GetComponent(typeof(BotonEscape));
            this.puede_hablar = true;
        }
    }

    public virtual void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            // Once this is null, Update ignores touches and OnGUI draws nothing.
            this.ScriptMovimiento = null;
            this.puede_hablar = false;
            this.num_mensaje = 1;
        }
    }

    public virtual void BuscarScripts()
    {
        if (this.Touches == null)
        {
            this.Touches = (Touches) GameObject.FindGameObjectWithTag("Touches").GetComponent(typeof(Touches));
        }
        if (this.ScriptCargarJuego == null)
        {
            this.ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent(typeof(ScriptCargarJuego));
        }
        if (direccionales == null)
        {
            direccionales = GameObject.FindGameObjectWithTag("Direccionales");
        }
    }

    public virtual void Main() {}
}
