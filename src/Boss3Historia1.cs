/*
 * Runs a boss encounter in two phases: a three-message dialogue that opens when the player comes
 * within 0.7 units, then a fight in which sword hits drain health_points until Morir runs.
 * Check4player fills in the player, HUD, level and save references by tag every two seconds, and
 * Update and Morir rely on those references. Update counts taps into num_mensaje, picks the
 * portrait and text lines by language, and on the tap after the third message hands control to the
 * battle. OnGUI only draws what Update prepared, and only while leerhistoria is set.
 */
using UnityEngine;

[System.Serializable]
public class Boss3Historia1 : MonoBehaviour
{
	public ScriptCargarJuego ScriptCargarJuego;
	
	public GameObject player;
	
	public Vidas Vidas;
	
	public BotonEscape BotonEscape;

	public NivelPersonaje NivelPersonaje;

	public GameObject touches;
	
	public Transform[] posiciones;
	
	public GameObject lanzadores;
	
	public int health_points;
	
	public GameObject explosion_fuego;
	
	public GameObject drop;
	
	public float exp_minima;
	
	public float exp_maxima;
	
	public Texture2D cara_yusuke_normal;
	
	public Texture2D cara_hechizera_normal;
	
	public Texture2D background_text;
	
	public GUIStyle fondo_boxes;
	
	public GUIStyle estilo_letras;
	
	public string nombre_persona;
	
	public string mensaje_linea_2;
	
	public string mensaje_linea_3;
	
	/// <summary>
	/// Index of the dialogue message shown, 1 to 3; any value above 3 ends the conversation.
	/// </summary>
	public int num_mensaje=1;
	
	public Animator animador;
	
	public bool inicio_batalla = false;

	public bool leerhistoria = false;
	
	public virtual void  Start (){
		// Starts at once and repeats every 2 seconds, so references fill in shortly after objects
		// with those tags exist.
		InvokeRepeating ("Check4player",0f,2f);
	}
	
	public virtual void  Update (){
		
		if(Input.touches.Length>0)
		{
			if(leerhistoria==true){
				// Each touch that begins this frame counts as one advance, so two fingers landing
				// in the same frame skip a message.
				for(var i=0;i<Input.touchCount;++i){
					if (Input.GetTouch(i).phase == TouchPhase.Began) {
						num_mensaje++;
					}
				}
			}
		}
		
		if(player){
			// Only checked before the battle, so contact during the fight does not reopen the
			// dialogue.
			if(inicio_batalla==false){
				if(Vector2.Distance(transform.position,player.transform.position)<0.7f){
					leerhistoria=true;
					// Hides the lives display, escape button and touch controls while the text is
					// read.
					Vidas.visible=false;
					BotonEscape.visible=false;
					touches.SetActive(false);
				}
			}
		}
		
		if(ScriptCargarJuego){
							
			if(ScriptCargarJuego.ingles==false){
				if(num_mensaje==1){
					fondo_boxes.normal.background =cara_hechizera_normal;
					nombre_persona="Hechicero Fuego : ";
					mensaje_linea_2="Veo que ya posees uno de los elementos... el amo estará";
					mensaje_linea_3="muy contento conmigo cuando le muestre que he";
				}
				if(num_mensaje==2){
					fondo_boxes.normal.background =cara_hechizera_normal;
					nombre_persona="Hechicero Fuego : ";
					mensaje_linea_2="recuperado el elemento TIERRA y que además derroté al";
					mensaje_linea_3="niño de la profecía.";
				}
				if(num_mensaje==3){
					fondo_boxes.normal.background =cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="¿El niño de la profecía?... ";
					mensaje_linea_3="Ahora mismo me vas a explicar eso de la profecía.";
				}				
				
			}
			
			if(ScriptCargarJuego.ingles==true){
				if(num_mensaje==1){
					fondo_boxes.normal.background =cara_hechizera_normal;
					nombre_persona="Fire Sorcerer : ";
					mensaje_linea_2="I see you already have one of the elements... the master";
					mensaje_linea_3="will be very pleased with me when I show";
				}
				if(num_mensaje==2){
					fondo_boxes.normal.background =cara_hechizera_normal;
					nombre_persona="Fire Sorcerer : ";
					mensaje_linea_2="him that I have recovered the EARTH element and that I";
					mensaje_linea_3="also defeated the child of the prophecy.";
				}
				if(num_mensaje==3){
					fondo_boxes.normal.background =cara_yusuke_normal;
					nombre_persona="Yusuke : ";
					mensaje_linea_2="The child of the prophecy?...";
					mensaje_linea_3="Right now you'll explain me that of prophecy.";
				}				
				
			}			
			
		}
		

		
		// Reached on the tap after the third message and runs once, because leerhistoria is
		// cleared here and no later tap raises the counter; clamping to 3 keeps the last text
		// valid.
		if(num_mensaje>3){
				num_mensaje=3;
				Vidas.visible=true;
				BotonEscape.visible=true;
				touches.SetActive(true);
				
				leerhistoria=false;
				inicio_batalla=true;
				
				player.transform.position=new Vector3(0,0,-0.1f);
				// Random.Range with int bounds excludes the upper one, so the index is 0 to
				// Length-1; posiciones must not be empty.
				transform.position=posiciones[Mathf.RoundToInt(Random.Range(0,posiciones.Length))].position;
				lanzadores.SetActive(true);
				animador.enabled=true;
		}
		
	}
	
	public virtual void  OnGUI (){
		
		estilo_letras.normal.background =background_text;
		// Font size is 4% of screen width, e.g. 32 px at 800 px; the 20% left padding (160 px)
		// keeps the text clear of the portrait box, which is 19% of the width.
		estilo_letras.fontSize=(int)(Screen.width * 0.1f/2.5f);
		estilo_letras.padding.left=(int)(Screen.width*0.2f);
		estilo_letras.alignment=TextAnchor.MiddleLeft;
		
		if(leerhistoria==true){
			GUILayout.BeginArea(new Rect(0,0,Screen.width,Screen.height*0.3f));
			GUILayout.Label(nombre_persona+"\n"+mensaje_linea_2+"\n"+mensaje_linea_3,estilo_letras,GUILayout.Width(Screen.width),GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();
			
			
			// Same top band as the label; the box is drawn after it, so the portrait sits over the
			// left of the text background.
			GUILayout.BeginArea(new Rect(0,0,Screen.width, Screen.height*0.3f));
			GUILayout.Box ("", fondo_boxes, GUILayout.Width (Screen.width*0.19f), GUILayout.Height (Screen.width*0.19f));
			GUILayout.EndArea ();			
		}
		
	}
	
	public virtual void  OnCollisionEnter2D (Collision2D other){
		// Hits before the dialogue ends are ignored.
		if(other.gameObject.tag=="Espada"&& inicio_batalla==true){

			EspadaDamage hit = (EspadaDamage) other.gameObject.GetComponent(typeof(EspadaDamage));

			// Health must stay above the hit: with 10 points and damage 4, hits leave 6 then 2,
			// and the third hit (2 is not greater than 4) calls Morir.
			if(health_points>hit.damage){
				health_points-=hit.damage;
				transform.position=posiciones[Mathf.RoundToInt(Random.Range(0,posiciones.Length))].position;

			}else{
				Morir();		
			}
			
		}
	}
	
	public virtual void  Morir (){
		Instantiate(explosion_fuego,transform.position,Quaternion.identity);
		// Experience gained is a random float between the two bounds, rounded to the nearest whole
		// number.
		NivelPersonaje.exp_total+=Mathf.RoundToInt(Random.Range(exp_minima,exp_maxima));
		Instantiate(drop,new Vector3(0,3,-0.1f),Quaternion.identity);
		lanzadores.SetActive(false);
		Destroy(gameObject);
	}

	public virtual void  Check4player (){
		
		if(!player){
			player=GameObject.FindGameObjectWithTag("Player");
		}
		
		if(!Vidas){
			// Looks up the Player-tagged object again rather than reusing player.
			Vidas=(Vidas)GameObject.FindGameObjectWithTag("Player").GetComponent("Vidas");
		}
		
		if(!BotonEscape){
			BotonEscape=(BotonEscape)GameObject.FindGameObjectWithTag("Player").GetComponent("BotonEscape");
		}
		
		if(!touches){
			touches=GameObject.FindGameObjectWithTag("Touches");
		}

		if(!NivelPersonaje){
			// Uses the player found earlier in the same call, so that object must already exist.
			NivelPersonaje=(NivelPersonaje)player.GetComponent("NivelPersonaje");
		}	
		
		if(!ScriptCargarJuego){
			ScriptCargarJuego=(ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}			
		
	}
}
