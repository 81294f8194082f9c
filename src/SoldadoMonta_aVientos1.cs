/*
 * Shows a soldier's two-line dialog at the bottom of the screen while the player is inside this
 * object's 2D trigger. Entering the trigger caches the player's components. While the player's
 * canaccion is true, OnGUI draws the text and hides the touch controls and HUD. Update picks the
 * text for the language flag, and a tap closes the dialog on the next frame.
 */
using UnityEngine;

public class SoldadoMontañaVientos1 : MonoBehaviour {
	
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
	
	public int num_mensaje=1;
	public bool puede_hablar;


	public void Start () {
		InvokeRepeating("BuscarScripts",0,0);
	}

	public void Update () {
			
		if(this.ScriptCargarJuego){if(this.ScriptCargarJuego.ingles==false && num_mensaje==1){
			
			nombre_persona="Soldado : ";
			mensaje_linea_2="El capit\xe1n ya nos ha informado que pueden pasar sin";
			mensaje_linea_3="problema, tengan mucho cuidado m\xe1s adelante.";
			
		}if(this.ScriptCargarJuego.ingles==true && num_mensaje==1){
			
			nombre_persona="Soldier : ";
			mensaje_linea_2="The captain has already informed us that we can let";
			mensaje_linea_3="you pass into the mountain, be very careful.";
			
		}}
		
		// This check runs before the touch loop, so a tap closes the dialog one frame later. One
		// tap turns 1 into 2, and the next Update resets it to 1 and shows the controls and HUD
		// again. It also clears canaccion so OnGUI stops drawing.
		if(num_mensaje>1){
			num_mensaje=1;
			
			this.Touches.touches_visibles=true;
			direccionales.SetActive(true);
			
			if(this.ScriptMovimiento){
				this.ScriptMovimiento.canaccion=false;
				
				this.ScriptMovimiento.accion_leido=true;
				
				this.Vidas.visible=true;
				this.BotonEscape.visible=true;
			}
		}
		
		if(this.ScriptMovimiento){for (var t = 0; t < Input.touchCount; ++t) {
			if (Input.GetTouch(t).phase==TouchPhase.Began && this.ScriptMovimiento.canaccion==true){
				num_mensaje++;
			}
		}}
	}

	public void OnGUI () {
		
		// Font size is 4% of the screen width and left padding is 20%; at a width of 1280 that
		// gives 51 and 256 pixels after truncation.
		estilo_letras.fontSize=(int)(Screen.width*0.1f/2.5f);
		estilo_letras.padding.left=(int)(Screen.width*0.20f);
		
		estilo_letras.normal.background=background_text;
		estilo_letras.alignment = TextAnchor.UpperLeft;
		
		if(this.ScriptMovimiento && this.ScriptMovimiento.canaccion==true && puede_hablar==true){
			
			this.Touches.touches_visibles=false;
			
			direccionales.SetActive(false);
			
			this.Vidas.visible=false;
			this.BotonEscape.visible=false;
			
			GUILayout.BeginArea(new Rect (0,Screen.height*0.70f,Screen.width,Screen.height*0.30f));
			
			GUILayout.Label(nombre_persona+"\n"+mensaje_linea_2+"\n"+mensaje_linea_3,estilo_letras,GUILayout.Width(Screen.width),GUILayout.Height(Screen.height*0.30f));
			
			GUILayout.EndArea();
		}
	}

	public void OnTriggerEnter2D (Collider2D colision) {
		if(colision.gameObject.tag=="Player"){

			// Components are read from the object that entered, so the player itself must carry
			// ScriptMovimiento, Vidas and BotonEscape.
			this.ScriptMovimiento=(ScriptMovimiento)colision.gameObject.GetComponent("ScriptMovimiento");
			this.Vidas=(Vidas)colision.gameObject.GetComponent("Vidas");
			this.BotonEscape=(BotonEscape)colision.gameObject.GetComponent("BotonEscape");
			
			puede_hablar=true;
			
		}
	}

	public void OnTriggerExit2D (Collider2D other) {
		if(other.gameObject.tag=="Player"){

			// With no ScriptMovimiento, OnGUI draws nothing and Update ignores touches.
			this.ScriptMovimiento=null;
			
			puede_hablar=false;
			
			num_mensaje=1;
		}
	}





	public void BuscarScripts () {
		if(!this.Touches){this.Touches=(Touches)GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");}
		if(!this.ScriptCargarJuego){this.ScriptCargarJuego=(ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");}
		
		if(!direccionales){direccionales=GameObject.FindGameObjectWithTag("Direccionales");}
	}

}
