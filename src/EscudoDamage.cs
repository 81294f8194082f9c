/*
 * Shows the name and health bar of the last enemy this shield struck, and plays the shield sound
 * on each hit. A collision with an Enemy-tagged object stores its EnemyAi and turns the display
 * on. OnGUI then draws the name, a background bar and a foreground bar scaled to the enemy's
 * remaining health. Update turns the display off once that enemy is destroyed.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class EscudoDamage : MonoBehaviour
{
    public int damage;

    public AudioSource sonido_escudo;

    public EnemyAi EnemyAi;

    public bool gui_activo;

    public GUIStyle hpbar_fondo;

    public GUIStyle hpbar_frente;

    public GUIStyle estilo_letras;

    public EscudoDamage()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Unity's overloaded equality treats a destroyed component as null, so the bars vanish
        // once the enemy object is destroyed and OnGUI stops reading it.
        if (EnemyAi == null) gui_activo = false;
    }

    public virtual void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.tag == "Enemy")
        {
            EnemyAi = (EnemyAi) other.gameObject.GetComponent("EnemyAi");
            sonido_escudo.Play();
            gui_activo = true;
        }
    }

    public virtual void OnGUI()
    {
        estilo_letras.fontSize = (int) (Screen.width * 0.1f / 2.2f);
        estilo_letras.padding.left = 0;
        estilo_letras.alignment = TextAnchor.MiddleRight;
        if (gui_activo == true)
        {
            GUILayout.BeginArea(new Rect(Screen.width * 0.5f, Screen.height * 0.02f, Screen.width * 0.3f, Screen.height * 0.2f));
            GUILayout.Label(EnemyAi.enemy_name, estilo_letras, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.1f));
            GUILayout.EndArea();
            GUILayout.BeginArea(new Rect(Screen.width * 0.5f, Screen.height * 0.1f, Screen.width * 0.3f, Screen.height * 0.2f));
            GUILayout.Box(string.Empty, hpbar_fondo, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f));
            GUILayout.EndArea();
            GUILayout.BeginArea(new Rect(Screen.width * 0.5f, Screen.height * 0.1f, Screen.width * 0.3f, Screen.height * 0.2f));
            // Bar width is 30% of screen width times the health fraction: on a 1000-pixel-wide
            // screen with 50 of 200 health it is 300 × 50 / 200 = 75 pixels.
            GUILayout.Box(string.Empty, hpbar_frente, GUILayout.Width(Screen.width * 0.3f * EnemyAi.health_points / EnemyAi.max_health_points), GUILayout.Height(Screen.height * 0.08f));
            GUILayout.EndArea();
        }
    }

    public virtual void Main()
    {
    }
}
