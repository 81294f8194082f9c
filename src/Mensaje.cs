/*
 * Shows timed pop-up messages: an obtained item, a blocked hermit door, and a level-up with a
 * particle effect. The three flags are public, and trigger contacts set two of them. Update starts
 * a coroutine that clears all flags and hides the particle after two seconds. OnGUI draws each
 * active message in Spanish or English according to ScriptCargarJuego.ingles, and draws nothing
 * until that reference is found by tag.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Mensaje : MonoBehaviour
{
    public ScriptCargarJuego ScriptCargarJuego;

    public NivelPersonaje NivelPersonaje;

    public PuertaErmitano PuertaErmitano;

    public GameObject particula_levelup;

    public GUIStyle mensaje_background;

    public GUIStyle levelup_background;

    public bool mensaje_on;

    public string nombre_objeto;

    public bool level_up;

    public bool puerta_block;

    private bool desapareciendo;

    public Mensaje()
    {
        nombre_objeto = string.Empty;
    }

    private void OnEnable()
    {
        desapareciendo = false;
    }

    public virtual void Start()
    {
        InvokeRepeating("BuscarScripts", 0, 0);
    }

    public virtual void Update()
    {
        // For the first 2 seconds after a level loads, the item and level-up flags are forced off,
        // so setting them then shows nothing. puerta_block is not suppressed.
        if (!(Time.timeSinceLevelLoad >= 2))
        {
            mensaje_on = false;
            level_up = false;
        }

        // When a flag goes on and no DesaparecerMSG coroutine is running, one starts. It
        // finishes two seconds after the flag went on and clears all flags.
        if ((mensaje_on == true || puerta_block == true || level_up == true) && !desapareciendo)
        {
            desapareciendo = true;
            StartCoroutine_Auto(DesaparecerMSG(2));
        }
        if (level_up != true) return;
        particula_levelup.SetActive(true);
    }

    public virtual void OnGUI()
    {
        // Text scales with screen width: at 1000 pixels the message font is 1000 × 0.1 / 3 ≈ 33,
        // and the level-up font is 50.
        mensaje_background.fontSize = (int) (Screen.width * 0.1f / 3);
        mensaje_background.wordWrap = true;
        levelup_background.fontSize = (int) (Screen.width * 0.1f / 2);
        if (!(bool) ScriptCargarJuego) return;
        if (mensaje_on == true)
        {
            GUILayout.BeginArea(new Rect(Screen.width * 0.3f, Screen.height * 0.22f, Screen.width * 0.5f, Screen.height * 0.3f));
            // ingles false shows Spanish and true shows English. Both checks test the same bool,
            // so exactly one box is drawn.
            if (!ScriptCargarJuego.ingles)
                GUILayout.Box(RuntimeServices.op_Addition("Has obtenido ", nombre_objeto), mensaje_background, GUILayout.Width(Screen.width * 0.5f), GUILayout.Height(Screen.height * 0.18f));
            if (ScriptCargarJuego.ingles == true)
                GUILayout.Box(RuntimeServices.op_Addition("You have obtained\n", nombre_objeto), mensaje_background, GUILayout.Width(Screen.width * 0.5f), GUILayout.Height(Screen.height * 0.18f));
            GUILayout.EndArea();
        }

        if (puerta_block == true)
        {
            GUILayout.BeginArea(new Rect(Screen.width * 0.3f, Screen.height * 0.22f, Screen.width * 0.5f, Screen.height * 0.3f));
            if (!ScriptCargarJuego.ingles)
                GUILayout.Box("No puedes entrar", mensaje_background, GUILayout.Width(Screen.width * 0.5f), GUILayout.Height(Screen.height * 0.18f));
            if (ScriptCargarJuego.ingles == true) GUILayout.Box("You can't enter", mensaje_background, GUILayout.Width(Screen.width * 0.5f), GUILayout.Height(Screen.height * 0.18f));
            GUILayout.EndArea();
        }

        if (level_up != true) return;
        GUILayout.BeginArea(new Rect(Screen.width * 0.3f, Screen.height * 0.22f, Screen.width * 0.5f, Screen.height * 0.3f));
        GUILayout.Box("Level Up!", levelup_background, GUILayout.Width(Screen.width * 0.5f), GUILayout.Height(Screen.height * 0.18f));
        GUILayout.EndArea();
    }

    public virtual void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "ItemBonus") mensaje_on = true;
        if (other.gameObject.tag != "ErmitanoDoor") return;
        PuertaErmitano = (PuertaErmitano)other.gameObject.GetComponent("PuertaErmitano");
        // A door that can be entered produces no message. A locked one shows the block message and
        // moves this object 1 unit along positive x.
        if (PuertaErmitano.puede_entrar) return;
        puerta_block = true;
        float nueva_x = this.transform.position.x + 1;
        Vector3 posicion = this.transform.position;
        posicion.x = nueva_x;
        this.transform.position = posicion;
    }

    /// <summary>
    /// Clears every message flag at once, not only the one that started the coroutine, and hides
    /// the level-up particle.
    /// </summary>
    public virtual IEnumerator DesaparecerMSG(int time)
    {
        yield return new WaitForSeconds(time);
        mensaje_on = false;
        level_up = false;
        puerta_block = false;
        particula_levelup.SetActive(false);
        desapareciendo = false;
    }

    public virtual void BuscarScripts()
    {
        if (!(bool) ScriptCargarJuego) ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
    }

    public virtual void Main()
    {
    }
}
