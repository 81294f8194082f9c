/*
 * Draws the battle screen with immediate-mode GUI once IniciadorBatalla raises iniciar_batalla,
 * and hides the touch controls while the battle is up. While time runs, Update keeps re-rolling
 * the enemy count and the order of the enemigos textures, so the pause at battle start freezes the
 * last roll. OnGUI draws the backgrounds, portrait, message, player HP and up to three enemy
 * buttons, with stats from StatsEnemies. It then draws the main menu or the fight menu, picked by
 * the principal and pelear flags. Update turns the flags OnGUI sets into the message text, and
 * fleeing restores Time.timeScale to 1.
 */
using UnityEngine;

public class Batallador : MonoBehaviour {
public IniciadorBatalla IniciadorBatalla;
public TestPlayerStatus TestPlayerStatus;

public GUIStyle Style;
public GUIStyle Style_botones;
public GUIStyle Style_Yusuke_status;

public GameObject touches;

public Texture2D fondoBatalla;
public Texture2D fondoEnemigo;

public Texture2D carayusuke_normal;

public bool principal = true;
public bool pelear;

public int num_enemigos;
public Texture2D[] enemigos;
public int[] orden_de_ataque;

/// <summary>
/// Per-slot enemy stats, indexed like enemigos; StatsEnemies writes slots 0 to 2, so each array
/// needs at least three entries.
/// </summary>
public int[] enemigo_attack_power;
public int[] enemigo_attack_speed;
public int[] enemigo_evasion;
public int[] enemigo_healt_point;

public int turno_de_ataque;

public string mensaje = "";

public bool inicio;
public bool nohuir;
public bool seleccionar_accion;
public bool seleccionar_objetivo;

public bool ataque_normal;
public bool selecciono_enemigo_0;
public bool selecciono_enemigo_1;
public bool selecciono_enemigo_2;

public GameObject animacion_golpe;

void Start ()
{	
	InvokeRepeating( "Check4Player", 0, 3.0f);
}

void Update () 
{
	// Later checks overwrite earlier ones, so seleccionar_objetivo beats seleccionar_accion, which
	// beats nohuir, which beats inicio.
	if(inicio == true)
	mensaje = "Enemigos han aparecido.";
	
	if(nohuir == true)
	mensaje = "No puedes huir.";
		
	if(seleccionar_accion == true)
	mensaje = "Selecciona la accion a tomar";
	
	if(seleccionar_objetivo == true)
	mensaje = "Selecciona el objetivo.";	
		
	// Once IniciadorBatalla sets timeScale to 0, the count, order and stats stop changing for the battle.
	if(Time.timeScale == 1)
	{
	// Rounding a float in [1,3] gives 1 for 1.0-1.5, 2 for 1.5-2.5 and 3 for 2.5-3.0, so two
	// enemies come up about half the time.
	num_enemigos = Mathf.RoundToInt(Random.Range(1.0f, 3.0f));
	RandomizeBuiltinArray(enemigos);	
	StatsEnemies();
	}
}

void OnGUI () 
{
	// Font sizes follow screen width: on an 800-pixel-wide screen Style and Style_Yusuke_status
	// get 40 and Style_botones 32.
	Style.fontSize = (int)(Screen.width * 0.1f / 2);
	
	Style_botones.fontSize = (int)(Screen.width * 0.1f / 2.5f);
	
	Style_Yusuke_status.fontSize = (int)(Screen.width * 0.1f / 2);
		
	if(IniciadorBatalla)
	{
		if(IniciadorBatalla.iniciar_batalla == true)
		{
		// Stays hidden for the whole battle; the else branch shows the controls again once
		// iniciar_batalla is false.
		touches.SetActive(false);
	
		GUILayout.BeginArea(new Rect(Screen.width * 0.005f, Screen.height * 0.005f, Screen.width * 0.97f, Screen.height * 0.97f));
		GUI.skin.box.normal.background = fondoBatalla;
		GUILayout.Box ("", GUILayout.Width(Screen.width * 0.97f), GUILayout.Height(Screen.height * 0.97f));
		GUI.skin = null;
		GUILayout.EndArea();
		
		GUILayout.BeginArea(new Rect(Screen.width * 0.005f, Screen.height * 0.5f, Screen.width * 0.97f, Screen.height * 0.47f));
		GUI.skin.box.normal.background = fondoBatalla;
		GUILayout.Box ("", GUILayout.Width(Screen.width * 0.97f), GUILayout.Height(Screen.height * 0.47f));
		GUI.skin = null;
		GUILayout.EndArea();
				
		GUILayout.BeginArea(new Rect(Screen.width * 0.02f, Screen.height * 0.55f, Screen.width * 0.27f, Screen.height * 0.4f));
		GUI.skin.box.normal.background = carayusuke_normal;
		GUILayout.Box ("", GUILayout.Width(Screen.width * 0.27f), GUILayout.Height(Screen.height * 0.4f));
		GUI.skin = null;
		GUILayout.EndArea();
		
		GUILayout.BeginArea(new Rect(Screen.width * 0.3f, Screen.height * 0.55f, Screen.width * 0.5f, Screen.height * 0.2f));
		GUILayout.Label (mensaje, Style, GUILayout.Width(Screen.width * 0.5f), GUILayout.Height(Screen.height * 0.2f));
		GUILayout.EndArea();
		
		GUILayout.BeginArea(new Rect(Screen.width * 0.3f, Screen.height * 0.83f, Screen.width * 0.5f, Screen.height * 0.2f));
		GUILayout.Label ("Yusuke HP : " + TestPlayerStatus.curHealth+ " / " + TestPlayerStatus.maxHealth ,  Style_Yusuke_status, GUILayout.Width(Screen.width * 0.5f), GUILayout.Height(Screen.height * 0.2f));
		GUILayout.EndArea();
										
		// The centre slot shows enemigos[0] from one enemy, the left shows enemigos[1] from two,
		// and the right shows enemigos[2] only at three; each HP label sits over its button's top
		// edge. A beaten enemy (no HP left) is not drawn.
		GUI.BeginGroup (new Rect (Screen.width * 0.1f, Screen.height * 0.08f, Screen.width * 0.2f, Screen.height * 0.4f));
		if(num_enemigos >= 2 && enemigo_healt_point[1] > 0)
		{
		// Clicks only count while a target is being chosen after Atacar.
		if(GUI.Button (new Rect(0,0, Screen.width * 0.2f, Screen.height * 0.4f), enemigos[1]))
		{
		selecciono_enemigo_1 = seleccionar_objetivo;
		if(seleccionar_objetivo == true)
		IniciarBatalla();		
		}
		
		GUI.Label (new Rect(0,0, Screen.width * 0.2f, Screen.height * 0.1f), "Hp : " + enemigo_healt_point[1], Style);
		}
		GUI.EndGroup ();									
		
		GUI.BeginGroup (new Rect (Screen.width * 0.4f, Screen.height * 0.08f, Screen.width * 0.2f, Screen.height * 0.4f));
		if(num_enemigos >= 1 && enemigo_healt_point[0] > 0)
		{
		if(GUI.Button (new Rect(0,0, Screen.width * 0.2f, Screen.height * 0.4f), enemigos[0]))
		{
		selecciono_enemigo_0 = seleccionar_objetivo;
		if(seleccionar_objetivo == true)
		IniciarBatalla();		
		}
		
		GUI.Label (new Rect(0,0, Screen.width * 0.2f, Screen.height * 0.1f), "Hp : " + enemigo_healt_point[0], Style);
		}
		GUI.EndGroup ();		
	
		GUI.BeginGroup (new Rect (Screen.width * 0.7f, Screen.height * 0.08f, Screen.width * 0.2f, Screen.height * 0.4f));
		if(num_enemigos == 3 && enemigo_healt_point[2] > 0)
		{
		if(GUI.Button (new Rect(0,0, Screen.width * 0.2f, Screen.height * 0.4f), enemigos[2]))
		{
		selecciono_enemigo_2 = seleccionar_objetivo;
		if(seleccionar_objetivo == true)
		IniciarBatalla();
		}
		
		GUI.Label (new Rect(0,0, Screen.width * 0.2f, Screen.height * 0.1f), "Hp : " + enemigo_healt_point[2], Style);
		}
		GUI.EndGroup ();
					
		// Drawing this menu keeps inicio true, so the appearance message stays until a later flag
		// overrides it.
		if(principal == true)
		{
		inicio = true;
				
		GUILayout.BeginArea(new Rect(Screen.width * 0.3f, Screen.height * 0.63f, Screen.width * 0.3f, Screen.height * 0.15f));

		if (GUILayout.Button ("Pelear", Style_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.15f))) 
		{
		principal = false;
		pelear = true;
		nohuir = false;
		}
		
		GUILayout.EndArea();
	
		GUILayout.BeginArea(new Rect(Screen.width * 0.62f, Screen.height * 0.63f, Screen.width * 0.3f, Screen.height * 0.15f));

		if (GUILayout.Button ("Huir", Style_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.15f))) 
		{
		// Fleeing fails if any of the three slots has higher evasion than the player; with player
		// evasion 4, a Hornet (5) in any slot blocks it, while Slimes (3) let the player go.
		if(enemigo_evasion[0] > TestPlayerStatus.evasion
		|| enemigo_evasion[1] > TestPlayerStatus.evasion
		|| enemigo_evasion[2] > TestPlayerStatus.evasion)
		{
		inicio = false;
		nohuir = true;
		}
		
		else
		{
		// Ends the battle, clears the messages and restarts time, so Update resumes re-rolling
		// enemies.
		IniciadorBatalla.iniciar_batalla = false;
		inicio = false;
		nohuir = false;
		mensaje = "";
		Time.timeScale = 1;		
		}
		}
		
		GUILayout.EndArea();		
		}
		
		// Keeps seleccionar_accion true on every pass, so Usar Item clearing it lasts only until
		// the next GUI pass.
		if(pelear == true)
		{
		seleccionar_accion = true;
		
		GUILayout.BeginArea(new Rect(Screen.width * 0.3f, Screen.height * 0.63f, Screen.width * 0.9f, Screen.height * 0.2f));
		GUILayout.BeginVertical();
		GUILayout.BeginHorizontal();
		
		// Atacar switches to target choice, where an enemy click reaches IniciarBatalla with
		// ataque_normal set.
		if (GUILayout.Button ("Atacar", Style_botones, GUILayout.Width(Screen.width * 0.28f), GUILayout.Height(Screen.height * 0.09f))) 
		{
		pelear = false;
		seleccionar_accion = false;

		seleccionar_objetivo = true;
		ataque_normal = true;
		}
		
		if (GUILayout.Button ("Usar Item", Style_botones, GUILayout.Width(Screen.width * 0.28f), GUILayout.Height(Screen.height * 0.09f))) 
		{
		seleccionar_accion = false;
		}
		
		GUILayout.EndHorizontal();
		
		if (GUILayout.Button ("Regresar", Style_botones, GUILayout.Width(Screen.width * 0.28f), GUILayout.Height(Screen.height * 0.09f))) 
		{
		pelear = false;
		principal = true;
		seleccionar_accion = false;		
		}
				
		GUILayout.EndVertical();
		GUILayout.EndArea();	
		}
	
		}
		
	else
	
		{
		touches.SetActive(true);	
		}		
	}
}

/// <summary>
/// Fills only the references still missing, finding them by the Player, SaveLoadGame and Touches
/// tags.
/// </summary>
void Check4Player ()
{
	if(TestPlayerStatus == null)
	{
	TestPlayerStatus = (TestPlayerStatus)GameObject.FindGameObjectWithTag("Player").GetComponent("TestPlayerStatus");
	}
	
	if(IniciadorBatalla == null)
	{
	IniciadorBatalla = (IniciadorBatalla)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("IniciadorBatalla");
	}
		
	if(touches == null)
	touches = GameObject.FindGameObjectWithTag("Touches");
}

/// <summary>
/// A slot whose texture is named neither Slime nor Hornet keeps its previous stats.
/// </summary>
void StatsEnemies ()
{
	if(enemigos[0].name == "Slime")
	{
	enemigo_attack_power[0] = 10;
	enemigo_attack_speed[0] = 5;
	enemigo_evasion[0] = 3;
	enemigo_healt_point[0] = 10;
	}
	
	if(enemigos[0].name == "Hornet")
	{
	enemigo_attack_power[0] = 15;
	enemigo_attack_speed[0] = 7;
	enemigo_evasion[0] = 5;
	enemigo_healt_point[0] = 15;
	}
	
	if(enemigos[1].name == "Slime")
	{
	enemigo_attack_power[1] = 10;
	enemigo_attack_speed[1] = 5;
	enemigo_evasion[1] = 3;
	enemigo_healt_point[1] = 10;
	}
	
	if(enemigos[1].name == "Hornet")
	{
	enemigo_attack_power[1] = 15;
	enemigo_attack_speed[1] = 7;
	enemigo_evasion[1] = 5;
	enemigo_healt_point[1] = 15;
	}
	
	if(enemigos[2].name == "Slime")
	{
	enemigo_attack_power[2] = 10;
	enemigo_attack_speed[2] = 5;
	enemigo_evasion[2] = 3;
	enemigo_healt_point[2] = 10;
	}

	if(enemigos[2].name == "Hornet")
	{
	enemigo_attack_power[2] = 15;
	enemigo_attack_speed[2] = 7;
	enemigo_evasion[2] = 5;
	enemigo_healt_point[2] = 15;
	}
}

void IniciarBatalla ()
{
	if(ataque_normal == true)
	{
	// Yusuke's blow lands on the chosen enemy; then each enemy still standing answers in
	// orden_de_ataque, and hits unless Yusuke is more evasive than it (as when fleeing).
	int objetivo = selecciono_enemigo_0 ? 0 : (selecciono_enemigo_1 ? 1 : 2);
	enemigo_healt_point[objetivo] -= TestPlayerStatus.attack_power;
	mensaje = "Yusuke ataca.";
	for(turno_de_ataque = 0; turno_de_ataque < orden_de_ataque.Length; turno_de_ataque++)
	if(orden_de_ataque[turno_de_ataque] < num_enemigos && enemigo_healt_point[orden_de_ataque[turno_de_ataque]] > 0 && enemigo_evasion[orden_de_ataque[turno_de_ataque]] >= TestPlayerStatus.evasion)
	TestPlayerStatus.curHealth -= enemigo_attack_power[orden_de_ataque[turno_de_ataque]];
	// Back to the fight menu while an enemy stands; with none left the battle ends as when fleeing.
	selecciono_enemigo_0 = selecciono_enemigo_1 = selecciono_enemigo_2 = seleccionar_objetivo = ataque_normal = false;
	pelear = enemigo_healt_point[0] > 0 || (num_enemigos >= 2 && enemigo_healt_point[1] > 0) || (num_enemigos == 3 && enemigo_healt_point[2] > 0);
	if(pelear == false)
	{
	IniciadorBatalla.iniciar_batalla = false;
	principal = true;
	inicio = false;
	seleccionar_accion = false;
	mensaje = "";
	Time.timeScale = 1;
	}
	}
}

/// <summary>
/// Shuffles in place by walking i down from the last index and swapping arr[i] with an arr[j]
/// from 0 to i; the integer Random.Range excludes its maximum, so it is given i + 1.
/// </summary>
void RandomizeBuiltinArray (Texture2D[] arr)
{
	int i = arr.Length;
	if(i == 0) return;
	
	while (--i > 0)
	{
		int j = Random.Range(0, i + 1); 
		Texture2D tempj = arr[j];
		
		arr[j] = arr[i];				
		arr[i] = tempj;
	}
}
}
