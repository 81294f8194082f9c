/*
 * Draws the pause menu while menu_activado is true, hiding the on-screen direction controls and
 * touch input while it is open. Buttons resume play, open the inventory or quest log by setting
 * their flags, or save and load the MenuIntro scene. Labels follow ScriptCargarJuego.ingles. The
 * touch handler, save scripts and direction-control object are filled in by tag lookups in
 * BuscarScripts, and resuming or leaving both set Time.timeScale back to 1.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class MenuJuego : MonoBehaviour
{
    public ScriptCargarJuego ScriptCargarJuego;

    public AutomaticSaveGame AutomaticSaveGame;

    public BotonEscape BotonEscape;

    public TestInventario TestInventario;

    public QuestLog QuestLog;

    public GUISkin estilo_botones;

    public Touches Touches;

    public GameObject direccionales;

    public Texture2D backgroundMenu;

    public AudioSource sonido_seleccion;

    public AudioSource sonido_invalido;

    public bool menu_activado;

    public bool quest_activado;

    public MenuJuego()
    {
    }

    public virtual void Start()
    {
        InvokeRepeating("BuscarScripts", 0, 0);
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        GUI.skin = estilo_botones;
        // Button font is screen width / 20, so 1000 pixels gives 50.
        estilo_botones.button.fontSize = (int) (Screen.width * 0.1f / 2);
        estilo_botones.button.alignment = TextAnchor.MiddleCenter;
        if (menu_activado != true) return;
        // While the menu is open, these two are hidden again on every GUI pass, so they only come
        // back through the resume button.
        direccionales.SetActive(false);
        Touches.touches_visibles = false;
        GUILayout.BeginArea(new Rect(Screen.width * 0.1f, Screen.height * 0.05f, Screen.width * 0.8f, Screen.height * 0.9f));
        // This changes the box background of the estilo_botones asset itself, since GUI.skin was
        // just set to it, so other boxes drawn with that skin also use backgroundMenu.
        GUI.skin.box.normal.background = backgroundMenu;
        GUILayout.Box(string.Empty, GUILayout.Width(Screen.width * 0.8f), GUILayout.Height(Screen.height * 0.9f));
        GUILayout.EndArea();
        // The button column starts 28% across and 25% down the screen. Each button is 45% of the
        // width and 15% of the height.
        GUILayout.BeginArea(new Rect(Screen.width * 0.28f, Screen.height * 0.25f, Screen.width * 0.8f, Screen.height * 0.9f));
        GUILayout.BeginVertical();
        if (!ScriptCargarJuego.ingles)
        {
            if (GUILayout.Button("Reanudar Juego", GUILayout.Width(Screen.width * 0.45f), GUILayout.Height(Screen.height * 0.15f)))
            {
                // Resume closes the menu, restores normal time scale, and shows the escape button,
                // direction controls and touch input again.
                sonido_seleccion.Play();
                menu_activado = false;
                Time.timeScale = 1;
                BotonEscape.visible = true;
                direccionales.SetActive(true);
                Touches.touches_visibles = true;
            }

            if (GUILayout.Button("Inventario", GUILayout.Width(Screen.width * 0.45f), GUILayout.Height(Screen.height * 0.15f)))
            {
                // Inventory and Quest only set the other screen's flag and close this menu. Time
                // scale and the hidden controls are left as they are.
                TestInventario.inventario_activado = true;
                menu_activado = false;
                sonido_seleccion.Play();
            }

            if (GUILayout.Button("Quest", GUILayout.Width(Screen.width * 0.45f), GUILayout.Height(Screen.height * 0.15f)))
            {
                QuestLog.questLog_activo = true;
                menu_activado = false;
                sonido_seleccion.Play();
            }

            if (GUILayout.Button("Volver al inicio", GUILayout.Width(Screen.width * 0.45f), GUILayout.Height(Screen.height * 0.15f)))
            {
                sonido_seleccion.Play();
                // The game is saved before the scene load is requested. timeScale is global and
                // carries over between scenes, so it is reset here so that MenuIntro runs at
                // normal speed.
                AutomaticSaveGame.SalvarJuego();
                Application.LoadLevel("MenuIntro");
                Time.timeScale = 1;
            }
        }

        // The English block repeats the Spanish one with translated labels and identical actions.
        if (ScriptCargarJuego.ingles == true)
        {
            if (GUILayout.Button("Back to game", GUILayout.Width(Screen.width * 0.45f), GUILayout.Height(Screen.height * 0.15f)))
            {
                sonido_seleccion.Play();
                menu_activado = false;
                Time.timeScale = 1;
                BotonEscape.visible = true;
                direccionales.SetActive(true);
                Touches.touches_visibles = true;
            }

            if (GUILayout.Button("Inventory", GUILayout.Width(Screen.width * 0.45f), GUILayout.Height(Screen.height * 0.15f)))
            {
                TestInventario.inventario_activado = true;
                menu_activado = false;
                sonido_seleccion.Play();
            }

            if (GUILayout.Button("Quest", GUILayout.Width(Screen.width * 0.45f), GUILayout.Height(Screen.height * 0.15f)))
            {
                QuestLog.questLog_activo = true;
                menu_activado = false;
                sonido_seleccion.Play();
            }

            if (GUILayout.Button("Back to menu", GUILayout.Width(Screen.width * 0.45f), GUILayout.Height(Screen.height * 0.15f)))
            {
                sonido_seleccion.Play();
                AutomaticSaveGame.SalvarJuego();
                Application.LoadLevel("MenuIntro");
                Time.timeScale = 1;
            }
        }

        GUILayout.EndVertical();
        GUILayout.EndArea();
    }

    public virtual void BuscarScripts()
    {
        // Each reference is looked up only while it is still unset. The SaveLoadGame object
        // supplies both ScriptCargarJuego and AutomaticSaveGame.
        if (!(bool) Touches) Touches = (Touches) GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
        if (!(bool) ScriptCargarJuego) ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
        if (!(bool) direccionales) direccionales = GameObject.FindGameObjectWithTag("Direccionales");
        if (!(bool) AutomaticSaveGame) AutomaticSaveGame = (AutomaticSaveGame) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("AutomaticSaveGame");
    }

    public virtual void Main()
    {
    }
}
