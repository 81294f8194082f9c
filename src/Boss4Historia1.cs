/*
 * Runs a water boss encounter in two phases, a touch-advanced dialogue and then a
 * waypoint-patrolling fight. While the battle hasn't started, coming within 2 units of the boss
 * turns on reading mode. Reading mode hides the player's controls and shows a caption and a
 * portrait chosen from num_mensaje and the language flag on ScriptCargarJuego. Each new touch
 * advances the dialogue, and moving past the last message starts the battle. During the battle the
 * boss walks a waypoint list that Check4player reshuffles every two seconds, takes damage from
 * colliding "Enemy"-tagged bullets, and calls Morir when its health reaches zero.
 */
using UnityEngine;

public class Boss4Historia1 : MonoBehaviour {
	
	/// <summary>
	/// Looked up by tag in Check4player when not assigned; its ingles flag selects the English or
	/// Spanish dialogue set.
	/// </summary>
	public ScriptCargarJuego ScriptCargarJuego;
	public LanzadorBalasBarco LanzadorBalasBarco;
	public Bala Bala;

	public GameObject player;
	public GameObject touches;
	public GameObject remolinos;
	public GameObject guis;
	public GameObject explosion_agua;
	/// <summary>
	/// Reduced only in OnCollisionEnter2D after the battle starts; if it is zero or below,
	/// including left at zero, the next Update calls Morir.
	/// </summary>
	public int health_points;
	public GameObject drop;
	
	public Texture2D cara_yusuke_normal;
	public Texture2D cara_abel_normal;
	public Texture2D cara_yusuke_molesto;
	public Texture2D cara_hechizera_normal;
	public Texture2D background_text;
	
	public GUIStyle fondo_boxes;
	public GUIStyle estilo_letras;
	
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	/// <summary>
	/// Dialogue position from 1 to 22; Update clamps it back to 22 once touches push it higher, and
	/// that overflow is what starts the battle.
	/// </summary>
	public int num_mensaje=1;
 
	public Animator animador;
	
	/// <summary>
	/// Once true it gates waypoint movement and collision damage, and stops the proximity check
	/// from reopening the dialogue.
	/// </summary>
	public bool inicio_batalla;
	/// <summary>
	/// When true, OnGUI draws the dialogue and each new touch advances num_mensaje.
	/// </summary>
	public bool leerhistoria;
	
	/// <summary>
	/// Patrol points visited in array order; Check4player shuffles this array in place, so the
	/// order changes during the fight.
	/// </summary>
	public Transform[] waypoint;
	public float speed=2;
	/// <summary>
	/// Index into waypoint; it is not reset when the array is reshuffled, so the target it points
	/// to can change every two seconds.
	/// </summary>
	public int currentWaypoint=0;
	/// <summary>
	/// When false, the boss stops after the last waypoint instead of starting over from index 0.
	/// </summary>
	public bool loop=true;	
	
	void Start () {
		// Calls Check4player right away and then every 2 seconds, both to find late-spawned
		// objects and to reshuffle the patrol order.
		InvokeRepeating("Check4player",0,2); 	
	}
	
	void Update () {
		
		// Until ScriptCargarJuego is found, the caption strings and portrait keep whatever values
		// they already hold.
		if(ScriptCargarJuego){
			// The caption is reassigned every frame from num_mensaje, so a change to num_mensaje
			// shows up on the next frame.
			if (ScriptCargarJuego.ingles == false){ // Español
				if (num_mensaje == 1){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "Después de tantos años de espera, estas aquí, niño de la";
					mensaje_linea_3 = "profecía. Ahora estoy completamente segura... eres tú...";		
				}
				if (num_mensaje == 2){
					fondo_boxes.normal.background = cara_yusuke_molesto;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "¿Por qué insisten en llamarme así...?";
					mensaje_linea_3 = "";		
				}
				if (num_mensaje == 3){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel: ";
					mensaje_linea_2 = "Así es que eres una de las legendarias hechiceras que";
					mensaje_linea_3 = "invocaron al demonio.";		
				}
				if (num_mensaje == 4){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "Así es anciano. Y como podrás ver, se me encargo cuidar";
					mensaje_linea_3 = "el elemento agua y evitar que la profecía se cumpla.";		
				}
				if (num_mensaje == 5){
					fondo_boxes.normal.background = cara_yusuke_molesto;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "¿Puedes explicarme de una vez qué es eso de la profecía?";
					mensaje_linea_3 = "";		
				}
				if (num_mensaje == 6){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "No veo porque no, ya que tu vida acabará aquí mismo, no ";
					mensaje_linea_3 = "hay razón para no cumplirte tu último deseo.";		
				}
				if (num_mensaje == 7){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "Luego de invocar a nuestro amo Drawde, cada uno de";
					mensaje_linea_3 = "nosotros cogió un elemento. Yo cogí el elemento agua.";		
				}
				if (num_mensaje == 8){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "Veo que tienes otros 2 elementos contigo, lo cual significa";
					mensaje_linea_3 = "que pudiste derrotar al guardián del fuego y la tierra.";		
				}
				if (num_mensaje == 9){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "Los elementos fueron 5, por lo tanto aún te faltan agua,";
					mensaje_linea_3 = "viento y sangre.";		
				}
				if (num_mensaje == 10){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel: ";
					mensaje_linea_2 = "Eso confirma la historia que había leido en textos ";
					mensaje_linea_3 = "antiguos acerca del origen de la aldea.";		
				}
				if (num_mensaje == 11){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "Sin embargo nunca podrás encontrar al hechicero";
					mensaje_linea_3 = "que guarda la sangre, ni siquiera nosotros con nuestros";		
				}
				if (num_mensaje == 12){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "poderes mágicos hemos logrado encontrarle.";
					mensaje_linea_3 = "";		
				}
				if (num_mensaje == 13){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "La profecía inicia después que el hechicero guardián";
					mensaje_linea_3 = "de la sangre decide visitar Amil de forma secreta.";		
				}
				if (num_mensaje == 14){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "Al salir de la aldea, se encontraba bastante perturbado";
					mensaje_linea_3 = "y diciendo cosas como que había visto el futuro.";		
				}
				if (num_mensaje == 15){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "Que intento detenerlo y no lo logró, que la sangre es";
					mensaje_linea_3 = "demasiado fuerte.";		
				}
				if (num_mensaje == 16){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "Nos enviaba mensajes con los elementos, bichos y ";
					mensaje_linea_3 = "monstruos que encontraba.";		
				}
				if (num_mensaje == 17){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "Los mensajes decían: 'Nacerá un niño del origen de la";
					mensaje_linea_3 = "sangre que me fue encargada.'";		
				}
				if (num_mensaje == 18){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";								
					mensaje_linea_2 = "'Ese niño, gran valor tendrá. Adversidades y dolor";
					mensaje_linea_3 = "sufrirá, pero no dará marcha atrás.'";
				}
				if (num_mensaje == 19){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "'Evitar, debemos, que reúna los elementos, porque sólo";
					mensaje_linea_3 = "así podrá deshacer lo que hicimos'.";
				}
				if (num_mensaje == 20){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "'Nuestro amo, desprotegido se verá, si combina los";
					mensaje_linea_3 = "elementos'.";
				}
				if (num_mensaje == 21){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechicero Agua: ";
					mensaje_linea_2 = "Y como no estoy dispuesta a ver como todo este poder";
					mensaje_linea_3 = "y la vida eterna que me fue otorgada se desvanezca.";
				}
				if (num_mensaje == 22){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Hechizero Agua: ";
					mensaje_linea_2 = "Hoy mismo será tu última pelea, frente a mi y bajo la";
					mensaje_linea_3 = "furia de mis remolinos.";				
				}
			}		
				
			// Uses the same 22 message numbers and the same portraits as the Spanish set, so both
			// languages stay in step.
			if ((ScriptCargarJuego.ingles == true)){ //Inglés
				if (num_mensaje == 1){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "After so many years of waiting,  you are here, child of the";
					mensaje_linea_3 = "prophecy. Now I'm completely sure... you are that child...";		
				}
				if (num_mensaje == 2){
					fondo_boxes.normal.background = cara_yusuke_molesto;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "Why do you insist on calling me like that...?";
					mensaje_linea_3 = "";		
				}
				if (num_mensaje == 3){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel: ";
					mensaje_linea_2 = "So you're one of the legendary sorceresses who invoked";
					mensaje_linea_3 = "the demon.";		
				}
				if (num_mensaje == 4){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "Indeed old man. And as you can see, I have to take care of";
					mensaje_linea_3 = "water element and avoid that the prophecy is fulfilled.";		
				}
				if (num_mensaje == 5){
					fondo_boxes.normal.background = cara_yusuke_molesto;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "Can you explain me once what is prophecy?";
					mensaje_linea_3 = "";		
				}
				if (num_mensaje == 6){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "Do not see why not, because your life will end right here,";
					mensaje_linea_3 = "there is no reason to not meet you your final wish.";		
				}
				if (num_mensaje == 7){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "After invoking our master Drawde, each one of us took";
					mensaje_linea_3 = "an element. I took the water element.";		
				}
				if (num_mensaje == 8){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "I see that you have other 2 elements with you, which";
					mensaje_linea_3 = "means that you could defeat the guardian of Fire and";		
				}
				if (num_mensaje == 9){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "Earth. The elements were 5, therefore you still lack";
					mensaje_linea_3 = "water, wind and blood elements.";		
				}
				if (num_mensaje == 10){
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel: ";
					mensaje_linea_2 = "That confirms the story that had read in ancient texts";
					mensaje_linea_3 = "about the origin of the village.";		
				}
				if (num_mensaje == 11){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "However you can never find the sorcerer that keeps the";
					mensaje_linea_3 = "blood element, not even us with our magical powers";		
				}
				if (num_mensaje == 12){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "have been able to find him.";
					mensaje_linea_3 = "";		
				}
				if (num_mensaje == 13){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "The prophecy begins after the sorcerer of blood element";
					mensaje_linea_3 = "decides to visit Amil secretly.";		
				}
				if (num_mensaje == 14){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "On leaving the village, he was quite disturbed and saying";
					mensaje_linea_3 = "things like he had seen the future.";		
				}
				if (num_mensaje == 15){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "He try to stop the future and failed, that the blood is";
					mensaje_linea_3 = "too strong.";		
				}
				if (num_mensaje == 16){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "The sorcerer sent us messages with the elements, bugs";
					mensaje_linea_3 = "and monsters that was finding.";		
				}
				if (num_mensaje == 17){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "The messages said: 'Will be born a child of the origin";
					mensaje_linea_3 = "of the blood that I was entrusted me.'";		
				}
				if (num_mensaje == 18){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";								
					mensaje_linea_2 = "'That boy, great bravery will have. Adversity and pain";
					mensaje_linea_3 = "will suffer, but won't reverse.'";
				}
				if (num_mensaje == 19){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "'Prevent, we need, to that child collect the elements,";
					mensaje_linea_3 = "because only in this way can undo what we did '.";
				}
				if (num_mensaje == 20){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "'Our master, unprotected will be, if the elements are";
					mensaje_linea_3 = "combined'.";
				}
				if (num_mensaje == 21){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "And as I'm not willing to see all this power and eternal";
					mensaje_linea_3 = "life which I was granted disappear...";
				}
				if (num_mensaje == 22){
					fondo_boxes.normal.background = cara_hechizera_normal;
					nombre_persona = "Water Sorcerer: ";
					mensaje_linea_2 = "Today will be your last fight, facing me and under the";
					mensaje_linea_3 = "fury of my whirlpools.";				
				}
			}
		}
		
		// A touch on message 22 makes num_mensaje 23, which lands here; clamping back to 22 and
		// clearing leerhistoria stops further touches from changing it, so this block runs once
		// per overflow.
		if (num_mensaje>22){
			num_mensaje=22;
			
			inicio_batalla = true;
			leerhistoria = false;
			
			// Gives the player back shooting, touch controls and GUI, which the proximity check
			// below turned off.
			LanzadorBalasBarco.puede_disparar = true;
			touches.SetActive(true);
			guis.SetActive(true);
			// Moves the player to a fixed spot; the small negative z matches the z used for the
			// drop in Morir.
			player.transform.position = new Vector3(0,0 ,-0.1f);
			remolinos.SetActive(true);
		}
			
		// Checked every frame before the battle, so moving within 2 units in x/y (z is ignored by
		// Vector2.Distance) opens the dialogue and keeps the controls off.
		if(player && !inicio_batalla){
			if ((Vector2.Distance(transform.position, player.transform.position)) < 2){	
			leerhistoria = true;
			
			LanzadorBalasBarco.puede_disparar = false;
			touches.SetActive(false);
			guis.SetActive(false);
			}
		}
			
			// Every touch that began this frame adds one, so a two-finger tap while reading skips
			// a message.
			for (int i=0; i<Input.touchCount; ++i) {
				if (Input.GetTouch(i).phase == TouchPhase.Began) {
					// Inside this loop touchCount is at least 1, so this check always passes.
					if (Input.touches.Length > 0) {
						if (leerhistoria == true){
							num_mensaje = num_mensaje + 1;
						}
					}			
				}		
			} 
			
		//Cambiar animaciones
		if ((Mathf.Round(rigidbody2D.velocity.x))==(speed)){
			// Reached when the rounded x velocity equals speed; with speed 2, a velocity of (1.6,
			// 0.3) rounds to (2, 0) and plays the right-facing animation.
			animador.SetBool("VaIzquierda", false);
			animador.SetBool("VaAbajo", false);
			animador.SetBool("VaDerecha", true);
			animador.SetBool("VaArriba", false);		
		}	
		
		// Each matching branch sets all four flags, so a later y match overrides an x match. A
		// diagonal such as (1.41, 1.41) rounds to (1, 1), matches nothing, and leaves the previous
		// animation playing.
		if ((Mathf.Round(rigidbody2D.velocity.x))==(-speed)){
			animador.SetBool("VaIzquierda", true);
			animador.SetBool("VaAbajo", false);
			animador.SetBool("VaDerecha", false);
			animador.SetBool("VaArriba", false);		
		}
		
		if ((Mathf.Round(rigidbody2D.velocity.y))==(speed)){
			animador.SetBool("VaIzquierda", false);
			animador.SetBool("VaAbajo", false);
			animador.SetBool("VaDerecha", false);
			animador.SetBool("VaArriba", true);		
		}	
		
		if ((Mathf.Round(rigidbody2D.velocity.y))==(-speed)){
			animador.SetBool("VaIzquierda", false);
			animador.SetBool("VaAbajo", true);
			animador.SetBool("VaDerecha", false);
			animador.SetBool("VaArriba", false);		
		}

		// Movement is driven only after the dialogue ends; before that, Update never sets the
		// rigidbody velocity.
		if (inicio_batalla == true){
			//Waypoints
			Vector2 PointA;
			Vector2 Result;
	        // Stays zero in the frames where the index wraps or the patrol ends, so the boss
	        // pauses for that frame.
	        Vector2 velocity = Vector2.zero;  
	          
	        // With an empty waypoint array this is false every frame, so with loop on the boss
	        // stays at zero velocity.
	        if (currentWaypoint < waypoint.Length){  
	            PointA = (Vector2)waypoint[currentWaypoint].position;
	            Result = PointA - (Vector2)transform.position;
	            // Keeps the current velocity as the default, so in the frame a waypoint is reached
	            // the boss keeps drifting along its last heading.
	            velocity = rigidbody2D.velocity;
	            if (Result.magnitude >= 0.1f){
	                // Moves straight toward the target at a fixed speed whatever its distance; 0.1
	                // units is the arrival tolerance.
	                velocity = Result.normalized * speed;
	            } else {
	                // Advances only after arrival; passing the end of the array goes to the else
	                // branch on the next frame.
	                currentWaypoint = currentWaypoint +1;
	            }            
	        } else {                 
	            if (loop) {
	                // Starts the patrol over from the first element of the shuffled array.
	                currentWaypoint = 0;
	            }      
	            else {        
	                velocity = Vector2.zero;
	            }

	        }

			// Overwrites physics velocity every frame, so collisions can't push the boss off its
			// path for more than a frame.
			rigidbody2D.velocity = velocity;	
		}
		

		// Checked after movement on every frame, battle or not.
		if (health_points <= 0){ 
			Morir();
		}
	}

	void OnGUI(){
		estilo_letras.normal.background = background_text;
		// Scales with screen width: at 800 pixels wide the font is 800 × 0.04 = 32 and the left
		// padding is 160.
		estilo_letras.fontSize = (int)(Screen.width * 0.1f/2.5f);
		// The 20% left padding leaves room for the portrait box, which is 19% of screen width and
		// is drawn at the same top-left corner.
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		if (leerhistoria == true){	
			GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height*0.3f));
			GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2+ "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width),GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();
	
			// Drawn after the label so the portrait sits on top of the caption background; it is
			// square because both sides use the screen width.
			GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height*0.3f));
			GUILayout.Box("", fondo_boxes, GUILayout.Width(Screen.width*0.19f),GUILayout.Height(Screen.width*0.19f));
			GUILayout.EndArea();
		}
	}	
	
	void OnDrawGizmos(){
		Gizmos.color = Color.red;
		// Draws an open polyline through the waypoints in their current order, with no closing
		// segment back to the first even when loop is on.
		for(int i =0; i< this.waypoint.Length;i++){
            Vector2 position = waypoint[i].position; // waypoint position
            if (i > 0) {
                Vector2 previous = waypoint[i-1].position;
                Gizmos.DrawLine(previous, position); // draw a line between two waypoints
            }
		}
	}
	
	void OnCollisionEnter2D(Collision2D other) { 
		// Hits taken during the dialogue are ignored because inicio_batalla is still false.
		if(other.gameObject.tag == "Enemy" && inicio_batalla == true){
		Bala = other.gameObject.GetComponent<Bala>();
		// Keeps the colliding bullet's component in the public Bala field and subtracts its damage
		// value.
		health_points = health_points - Bala.damage;
		}	
	}
	
	void Check4player () { 
		// Each lookup runs only while its reference is missing, so after a lookup succeeds the
		// check costs little.
		if (!player) {	player = GameObject.FindGameObjectWithTag("Player"); }
		if (!ScriptCargarJuego) {	ScriptCargarJuego = GameObject.FindGameObjectWithTag ("SaveLoadGame").GetComponent<ScriptCargarJuego>(); }
		// Reshuffles on every call, including during the fight, so the patrol keeps changing
		// route.
		RandomizeBuiltinArray(waypoint);
	} 
	
	void RandomizeBuiltinArray(Transform[] arr) {
		// Fisher–Yates shuffle: each position from the end swaps with a random index at or below
		// it.
		for (int i = arr.Length - 1; i > 0; i--) {
			// The integer Random.Range excludes its upper bound, so n is in [0, i]; for length 3,
			// i=2 picks from 0..2 and then i=1 picks from 0..1.
			int n = Random.Range(0, i + 1);
			Transform temp = arr[i];
			arr[i] = arr[n];
			arr[n] = temp;
		}
	}

	
	void Morir () {
		// The explosion spawns at the boss's last position, while the drop uses a fixed world
		// position.
		Instantiate(explosion_agua, transform.position, Quaternion.identity);	
		
		Instantiate(drop, new Vector3(0,3,-0.1f), Quaternion.identity);

		// Turns off the whirlpools that were enabled when the battle started.
		remolinos.SetActive(false);
	
		// Destroys the boss object, which also ends the repeating Check4player calls.
		Destroy(gameObject);
	}
	
}
