/*
 * Shows the name and health bar of the last enemy the sword struck, with the same layout as the
 * shield display. A collision with an Enemy-tagged object stores its EnemyAi and enables drawing,
 * and Update disables drawing when that enemy is destroyed. The damage field is also written every
 * frame by Inventario.Update from the sword level.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class EspadaDamage : MonoBehaviour
{
    public int damage;

    public NivelPersonaje NivelPersonaje;

    public EnemyAi EnemyAi;

    public bool gui_activo;

    public GUIStyle hpbar_fondo;

    public GUIStyle hpbar_frente;

    public GUIStyle estilo_letras;

    public EspadaDamage()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        damage += NivelPersonaje.attack_power;
        if (EnemyAi == null) gui_activo = false;
    }

    public virtual void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.tag == "Enemy")
        {
            EnemyAi = (EnemyAi) other.gameObject.GetComponent("EnemyAi");
            gui_activo = true;
        }
    }

    public virtual void OnGUI()
    {
        // Font size follows screen width: 1000 pixels gives 1000 × 0.1 / 2.2 ≈ 45.45, truncated to
        // 45.
        estilo_letras.fontSize = (int) (Screen.width * 0.1f / 2.2f);
        estilo_letras.padding.left = 0;
        estilo_letras.alignment = TextAnchor.MiddleRight;
        // gui_activo is only set to true in the collision handler, right after EnemyAi is
        // assigned, so EnemyAi is set before this block first reads it.
        if (gui_activo == true)
        {
            GUILayout.BeginArea(new Rect(Screen.width * 0.5f, Screen.height * 0.02f, Screen.width * 0.3f, Screen.height * 0.2f));
            GUILayout.Label(EnemyAi.enemy_name, estilo_letras, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.1f));
            GUILayout.EndArea();
            GUILayout.BeginArea(new Rect(Screen.width * 0.5f, Screen.height * 0.1f, Screen.width * 0.3f, Screen.height * 0.2f));
            GUILayout.Box(string.Empty, hpbar_fondo, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f));
            GUILayout.EndArea();
            GUILayout.BeginArea(new Rect(Screen.width * 0.5f, Screen.height * 0.1f, Screen.width * 0.3f, Screen.height * 0.2f));
            GUILayout.Box(string.Empty, hpbar_frente, GUILayout.Width(Screen.width * 0.3f * EnemyAi.health_points / EnemyAi.max_health_points), GUILayout.Height(Screen.height * 0.08f));
            GUILayout.EndArea();
        }
    }

    public virtual void Main()
    {
    }
}
