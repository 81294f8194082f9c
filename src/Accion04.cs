/*
 * Shows one two-line remark from Yusuke, in Spanish or English, with a portrait, while the player
 * stands in this 2D trigger and the player's ScriptMovimiento has canaccion set. The trigger
 * callbacks cache or drop the player's components. Update chooses the text and counts touches that
 * begin, and OnGUI draws the text strip and portrait while hiding the controls. A count above 1
 * ends the dialogue, shows the controls again and flags the action as read.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Accion04 : MonoBehaviour
{
    public ScriptCargarJuego ScriptCargarJuego;
    public Touches Touches;
    public GameObject direccionales;

    public ScriptMovimiento ScriptMovimiento;
    public Vidas Vidas;
    public BotonEscape BotonEscape;

    public Texture2D cara_yusuke_normal;
    public Texture2D background_text;
    public GUIStyle estilo_letras;
    public GUIStyle fondo_boxes;

    public string nombre_persona;
    public string mensaje_linea_2;
    public string mensaje_linea_3;

    /// <summary>
    /// Current message number, starting at 1. This dialogue has only message 1, so a value of 2 is
    /// the signal to close.
    /// </summary>
    public int num_mensaje = 1;

    public bool puede_hablar;

    public virtual void Start()
    {
        // BuscarScripts finds the Touches, save/load and directional-pad objects by tag. Each one
        // is looked up only while its field is still empty.
        InvokeRepeating( "BuscarScripts" , 0 , 0 );
    }
    public virtual void Update()
    {
        // The language check is done only on message 1. The Spanish branch runs when ingles is
        // false and the English branch when it is true, so exactly one of them sets the text.
        if ( ScriptCargarJuego && num_mensaje == 1 )
        {
            if ( ! ScriptCargarJuego.ingles )
            {
                fondo_boxes.normal.background = cara_yusuke_normal;
                nombre_persona = "Yusuke : ";
                mensaje_linea_2 = "Mamá estaba preparando el desayuno...";
                mensaje_linea_3 = "¿Qué habrá sucedido?";
            }
            if ( ScriptCargarJuego.ingles == true )
            {
                fondo_boxes.normal.background = cara_yusuke_normal;
                nombre_persona = "Yusuke : ";
                mensaje_linea_2 = "Mom was preparing breakfast...";
                mensaje_linea_3 = "What will happened?...";
            }

        }
        // Closing happens here rather than in the touch loop, so the tap that ends the dialogue
        // takes effect one Update later. Clearing canaccion is what keeps OnGUI from drawing the
        // box again.
        if ( num_mensaje > 1 )
        {
            num_mensaje = 1;
            Touches.touches_visibles = true;
            direccionales.SetActive( true );
            if ( ScriptMovimiento )
            {
                ScriptMovimiento.canaccion = false;
                ScriptMovimiento.accion_leido = true;
                Vidas.visible = true;
                BotonEscape.visible = true;
            }
        }
        if ( ScriptMovimiento )
        {
            for ( int i = 0; i < Input.touchCount; i++ )
            {
                // Touches are counted only while the player's action flag is up, so taps made
                // during normal play never advance the message.
                if ( Input.GetTouch( i ).phase == TouchPhase.Began && ScriptMovimiento.canaccion == true )
                {
                    num_mensaje ++;
                }
            }
        }


    }
    public virtual void OnGUI()
    {
        estilo_letras.normal.background = background_text;
        // Font size is 4% of screen width: at 800 px that is 32. The padding of 20% of the width
        // keeps the text clear of the portrait, which is 19% of the width wide.
        estilo_letras.fontSize = ( int ) ( Screen.width * 0.1f / 2.5f );
        estilo_letras.padding.left = ( int ) ( Screen.width * 0.2f );
        if ( ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true )
        {
            Touches.touches_visibles = false;
            direccionales.SetActive( false );
            Vidas.visible = false;
            BotonEscape.visible = false;
            GUILayout.BeginArea( new Rect( 0 , Screen.height * 0.7f , Screen.width , Screen.height * 0.3f ) );
            GUILayout.Label( nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3 , estilo_letras , GUILayout.Width( Screen.width ) , GUILayout.Height( Screen.height * 0.3f ) );
            GUILayout.EndArea();

            GUILayout.BeginArea( new Rect( 0 , Screen.height * 0.7f , Screen.width , Screen.height * 0.3f ) );

            GUILayout.Box( "" , fondo_boxes , GUILayout.Width( Screen.width * 0.19f ) , GUILayout.Height( Screen.width * 0.19f ) );

            GUILayout.EndArea();
        }

    }
    public virtual void OnTriggerEnter2D( Collider2D colision )
    {
        {
            if ( colision.gameObject.tag == "Player" )
            {
                // These components come from the player's object. Vidas and BotonEscape stay
                // cached after exit and are reused if the player comes back.
                ScriptMovimiento = ( ScriptMovimiento ) colision.gameObject.GetComponent( "ScriptMovimiento" );
                Vidas = ( Vidas ) colision.gameObject.GetComponent( "Vidas" );
                BotonEscape = ( BotonEscape ) colision.gameObject.GetComponent( "BotonEscape" );
                puede_hablar = true;
            }

        }
    }
    public virtual void OnTriggerExit2D( Collider2D other )
    {
        if ( other.gameObject.tag == "Player" )
        {
            // Clearing ScriptMovimiento turns off both the touch counting and the drawing. The
            // reset means a fresh entry shows message 1.
            ScriptMovimiento = null;
            puede_hablar = false;
            num_mensaje = 1;
        }
    }
    public virtual void BuscarScripts()
    {
        if ( ! Touches )
            Touches = ( Touches ) GameObject.FindGameObjectWithTag( "Touches" ).GetComponent( "Touches" );
        if ( ! ScriptCargarJuego )
            ScriptCargarJuego = ( ScriptCargarJuego ) GameObject.FindGameObjectWithTag( "SaveLoadGame" ).GetComponent( "ScriptCargarJuego" );
        if ( ! direccionales )
            direccionales = GameObject.FindGameObjectWithTag( "Direccionales" );
    }
}
