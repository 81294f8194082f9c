/*
 * Runs a four-message conversation with Lila, in Spanish or English, while the player is inside
 * this 2D trigger and the player's ScriptMovimiento has canaccion raised. Entering the trigger
 * caches the player's components. OnGUI hides the controls and draws the text strip without a
 * portrait. Update sets the lines for the current message and advances one step per touch that
 * begins. After the fourth message it restores the controls and marks the action read. Leaving the
 * trigger drops the movement reference and rewinds to the first message.
 */
using System;
using UnityEngine;

[System.Serializable]
public class AccionLila01 : MonoBehaviour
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
    /// Message number in the range 1 to 4. A value of 5 or more closes the conversation on the next
    /// Update.
    /// </summary>
    public int num_mensaje = 1;

    public bool puede_hablar;

    public virtual void Start()
    {
        // BuscarScripts keeps Inspector assignments and fills only the empty Touches, save/load
        // and directional-pad references, each found by tag.
        InvokeRepeating( "BuscarScripts" , 0 , 0 );
    }
    public virtual void Update()
    {
        if ( ScriptCargarJuego )
        {
            // Each message number selects one pair of lines. Tap by tap the count goes 1 → 2 → 3 →
            // 4 → 5, and at 5 Update resets it to 1 and closes the conversation.
            if ( ! ScriptCargarJuego.ingles )
            {
                if ( num_mensaje == 1 )
                {
                    nombre_persona = "Lila : ";
                    mensaje_linea_2 = "Hola, lamento informarte que el puerto está cerrado";
                    mensaje_linea_3 = "por orden del rey de Tierra Media.";
                }
                if ( num_mensaje == 2 )
                {
                    nombre_persona = "Lila : ";
                    mensaje_linea_2 = "Si deseas viajar, puedes hablar con Iván, él generalmente";
                    mensaje_linea_3 = "no obedece de las ordenes del rey.";
                }
                if ( num_mensaje == 3 )
                {
                    nombre_persona = "Lila : ";
                    mensaje_linea_2 = "Ahora está varado en el puerto porque tiene problemas";
                    mensaje_linea_3 = "con su tripulación.";
                }
                if ( num_mensaje == 4 )
                {
                    nombre_persona = "Lila : ";
                    mensaje_linea_2 = "Lo puedes encontrar afuera del puerto.";
                    mensaje_linea_3 = "¡Buena suerte!";
                }

            }

            // This branch mirrors the Spanish one message for message. The text is refreshed every
            // frame, so changing the language mid-conversation swaps the current lines at once.
            if ( ScriptCargarJuego.ingles == true )
            {
                if ( num_mensaje == 1 )
                {
                    nombre_persona = "Lila : ";
                    mensaje_linea_2 = "Hello, I'm sorry to inform you that the port is closed";
                    mensaje_linea_3 = "by order of the king of Middle Land.";
                }
                if ( num_mensaje == 2 )
                {
                    nombre_persona = "Lila : ";
                    mensaje_linea_2 = "If you want to travel, you can talk with Ivan, he ";
                    mensaje_linea_3 = "generally does not obey of the orders of the king.";
                }
                if ( num_mensaje == 3 )
                {
                    nombre_persona = "Lila : ";
                    mensaje_linea_2 = "He is now stranded at the port because he has problems";
                    mensaje_linea_3 = "with him crew.";
                }
                if ( num_mensaje == 4 )
                {
                    nombre_persona = "Lila : ";
                    mensaje_linea_2 = "You can find him outside the port. ";
                    mensaje_linea_3 = "Good luck!";
                }

            }
        }
        // Because this check runs before the touch loop, the tap that moves past message 4 is
        // acted on one Update later. Clearing canaccion is what stops OnGUI from drawing.
        if ( num_mensaje > 4 )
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
                // Each touch beginning while canaccion is true adds one. Two fingers landing
                // together on message 1 jump straight to message 3.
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
        estilo_letras.fontSize = ( int ) ( Screen.width * 0.1f / 2.5f );
        estilo_letras.padding.left = ( int ) ( Screen.width * 0.2f );
        // The left padding of 20% of the width still applies here even though no portrait box is
        // drawn, so the text starts a fifth of the way across.
        estilo_letras.alignment = TextAnchor.MiddleLeft;
        // Drawing needs all three: a cached player movement script, its canaccion flag, and
        // puede_hablar from the trigger. This class only ever sets canaccion false.
        if ( ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true )
        {
            Touches.touches_visibles = false;
            direccionales.SetActive( false );
            Vidas.visible = false;
            BotonEscape.visible = false;
            GUILayout.BeginArea( new Rect( 0 , Screen.height * 0.7f , Screen.width , Screen.height * 0.3f ) );
            GUILayout.Label( nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3 , estilo_letras , GUILayout.Width( Screen.width ) , GUILayout.Height( Screen.height * 0.3f ) );
            GUILayout.EndArea();
        }
    }
    public virtual void OnTriggerEnter2D( Collider2D colision )
    {
        {
            if ( colision.gameObject.tag == "Player" )
            {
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
            // Walking away mid-conversation and coming back starts again at message 1. Vidas and
            // BotonEscape remain cached.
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
