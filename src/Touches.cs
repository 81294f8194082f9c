/*
 * Draws the action and shield buttons with IMGUI, as two GUILayout areas laid out from the screen
 * size in OnGUI. OnGUI turns taps into requests on the player's ScriptMovimiento. Update times the
 * attack that a tap starts and sets the button backgrounds through the two GUIStyle fields. The
 * shield button toggles: one tap raises the shield and the next lowers it. Until ScriptMovimiento
 * is found, nothing is drawn or updated.
 */
using UnityEngine;

[System.Serializable]
public class Touches : MonoBehaviour {
	
	public ScriptMovimiento ScriptMovimiento;
	
	//toggle controles
	public GameObject direccionales;
	public bool touches_visibles;
	
	public GUIStyle boton_accion_style;
	public GUIStyle boton_escudo_style;
	
	//texturas boton accion
	public Texture2D textura_accion_iddle;
	public Texture2D textura_accion_pressed;
	
	public Texture2D textura_alerta_iddle;
	public Texture2D textura_alerta_pressed;
	
	//texturas boton escudo
	public Texture2D textura_escudo_iddle;
	public Texture2D textura_escudo_blockeado;
	
	//handle presiona boton accion
	public bool boton_presionado;
	public bool atacando;
	public float delay_boton_atacar;
    
	/// <summary>
	/// Start shows the controls and schedules FindTouches, which fills ScriptMovimiento from the
	/// Player-tagged object while the field is still empty.
	/// </summary>
	void Start () 
	{
		touches_visibles = true;
		
		//handle ui prefabs spawn
		InvokeRepeating("FindTouches",0,0);
	}
	
	void Update () 
	{
		if (touches_visibles == true)
		{
			if (ScriptMovimiento)
			{
			////////////BOTON ACCION
			//handle delay boton accion
			if (boton_presionado == true)
			delay_boton_atacar += Time.deltaTime;
			
			//handle ataque mientras el delay no alcanzó 0.25f
			if (atacando == true)
			{
				// A tap holds the attack for 0.25 seconds of summed frame time. At a steady 60
				// frames per second that is about 15 frames, after which the flags and the timer
				// are reset.
				if (delay_boton_atacar < 0.25f)
				{ 
				ScriptMovimiento.anim.SetBool("Atacando", true);
	       	    ScriptMovimiento.espada_activa = true;
				}
				else
				{
				atacando = false;
				delay_boton_atacar = 0;
	       	    boton_presionado = false;
				ScriptMovimiento.anim.SetBool("Atacando", false);
	       	    ScriptMovimiento.espada_activa = false;
				}
				
				
			}

			
			//Textura boton accion
			if (ScriptMovimiento.puedeatacar == true && atacando == false)
			{
			boton_accion_style.normal.background = textura_accion_iddle;
			boton_escudo_style.normal.background = textura_escudo_iddle;
			}
			
			//textura del boton atacando
			if (ScriptMovimiento.puedeatacar == true && atacando == true)
			{
			boton_accion_style.normal.background = textura_accion_pressed;
			}
			
			//textura del boton al poder hablar
			if (ScriptMovimiento.puedehablar == true || ScriptMovimiento.entro_shop == true || ScriptMovimiento.cofre_activo == true || ScriptMovimiento.entro_quest == true)
			{
			// These are assigned last, so the alert backgrounds win over the attack ones whenever
			// any talk, shop, chest or quest flag is set.
			boton_accion_style.normal.background = textura_alerta_iddle;
			boton_escudo_style.normal.background = textura_escudo_blockeado;
			}
			}
		}
	}
	
	void OnGUI () 
	{
		if (touches_visibles == true)
		{
		
			if (ScriptMovimiento)
			{
			
			///////TOUCH ACCION//////////////
			GUILayout.BeginArea(new Rect(Screen.width * 0.68f, Screen.height * 0.66f, Screen.width * 0.15f, Screen.width * 0.15f));
	
			//BOTON ACCION
			if (GUILayout.Button("", boton_accion_style, GUILayout.Width(Screen.width * 0.15f), GUILayout.Height(Screen.width * 0.15f))) 
			{
				//button tap attack
				
				if (ScriptMovimiento.puedeatacar == true && ScriptMovimiento.entro_shop == false && atacando == false && ScriptMovimiento.escudo_activo == false) 
				{
				
					// States 2, 4, 5 and 6 can attack from this button; a tap is ignored while an
					// attack is running or the shield is up.
					if (ScriptMovimiento.estado_Yusuke == 2 || ScriptMovimiento.estado_Yusuke == 4 || ScriptMovimiento.estado_Yusuke == 5 || ScriptMovimiento.estado_Yusuke == 6) 
					{
					atacando = true;
					boton_presionado = true;		
					}
				}

				// The checks below are separate ifs, so one tap fires every one of them whose flag
				// is set.
				if (ScriptMovimiento.puedehablar == true && ScriptMovimiento.entro_shop == false) 
				{									
				ScriptMovimiento.canaccion = true;
				}

				
				if (ScriptMovimiento.entro_shop == true) 
				{									
				ScriptMovimiento.SmartShop.shop_open = true; 
				ScriptMovimiento.SmartShop.pantalla_principal = true;
				}

				if (ScriptMovimiento.cofre_activo == true) 
				{
					ScriptMovimiento.CofreIA.DarDrop();
					ScriptMovimiento.CofreIA.abrio_cofre = true;
				}

				//handle quest
				if (ScriptMovimiento.entro_quest == true) 
				{									
				ScriptMovimiento.Quest.show_window = true; 
				}
			}

			GUILayout.EndArea();
			
			//BOTON ESCUDO
			GUILayout.BeginArea(new Rect(Screen.width * 0.83f, Screen.height * 0.66f, Screen.width * 0.15f, Screen.width * 0.15f));
			
			//boton escudo down
			if (ScriptMovimiento.escudo_activo == false)
			{
				// Which of the two buttons is drawn depends on escudo_activo, so the same tap
				// raises or lowers the shield; raising needs state 3 or 4, lowering does not.
				if (GUILayout.Button("", boton_escudo_style, GUILayout.Width(Screen.width * 0.15f), GUILayout.Height(Screen.width * 0.15f))) 
				{
					if (ScriptMovimiento.puedeatacar == true && ScriptMovimiento.anim.GetBool("Atacando") == false) 
					{
						if (ScriptMovimiento.estado_Yusuke == 3 || ScriptMovimiento.estado_Yusuke == 4)
						{
						ScriptMovimiento.anim.SetBool("Defendiendo", true);
						ScriptMovimiento.escudo_activo = true;			
						}
					}
				}
			}
	
			//boton escudo up
			else if (ScriptMovimiento.escudo_activo == true)
			{
				if (GUILayout.Button("", boton_escudo_style, GUILayout.Width(Screen.width * 0.15f), GUILayout.Height(Screen.width * 0.15f))) 
				{
					if (ScriptMovimiento.puedeatacar == true && ScriptMovimiento.anim.GetBool("Atacando") == false) 
					{
					ScriptMovimiento.anim.SetBool("Defendiendo", false);
					ScriptMovimiento.escudo_activo = false;			
					}
				}
			}
			GUILayout.EndArea();

			}
		}
	}
	
	void FindTouches()
	{
		if (!ScriptMovimiento)        
		ScriptMovimiento = (ScriptMovimiento) GameObject.FindGameObjectWithTag("Player").GetComponent("ScriptMovimiento");
	}
}
