/*
 * Runs this chapter's two conversations as a dialogue box that advances on screen taps. Update
 * reads WPYusukeCap12.currentWaypoint to decide when leer_historia opens or closes the box. It
 * then rewrites the speaker name, two text lines and portrait for the current num_mensaje, in
 * Spanish or English according to ScriptCargarJuego.ingles, and adds one to num_mensaje for each
 * new touch. OnGUI only draws whatever those fields hold. Messages 1 to 4 belong to the stop at
 * waypoint 3; at waypoint 14 reading resumes from the stored count until it is held at 48, and
 * message 42 can block advancing until elemento_desaparecio is set.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once, then Update and OnGUI repeatedly; Update is where all the dialogue state
/// changes, while OnGUI only reads it.
/// </summary>
public class ConversacionCap12 : MonoBehaviour {
	
	/// <summary>
	/// Supplies the ingles flag that picks the language. While this is null, Update skips every
	/// text and portrait assignment, so the box keeps whatever the fields held before.
	/// BuscarScripts fills it when the Inspector leaves it empty.
	/// </summary>
	public ScriptCargarJuego ScriptCargarJuego;

	/// <summary>
	/// Only currentWaypoint is read; the values 3, 8 and 14 open the first conversation, show Abel
	/// and open the second conversation.
	/// </summary>
	public WPYusukeCap12 WPYusukeCap12;
	
	/// <summary>
	/// Activated on every frame that currentWaypoint is 8 and deactivated on every frame that
	/// num_mensaje is 47. Activation runs first in Update, so a frame that meets both conditions
	/// ends with Abel hidden.
	/// </summary>
	public GameObject Abel;

	/// <summary>
	/// Shown at message 42 while elemento_desaparecio is false, and hidden there once it is true.
	/// </summary>
	public GameObject elemento_sangre;
	
	/// <summary>
	/// The portraits are swapped into fondo_boxes.normal.background per message; cara_abel_feliz
	/// appears only at message 47 and cara_yusuke_triste at messages 5, 6 and 48.
	/// </summary>
	public Texture2D cara_yusuke_normal;
	public Texture2D cara_abel_normal;
	public Texture2D cara_abel_feliz;
	public Texture2D cara_yusuke_triste;
	/// <summary>
	/// Copied into estilo_letras on every OnGUI call as the backdrop behind the text.
	/// </summary>
	public Texture2D background_text;
	/// <summary>
	/// Style of the square portrait box; Update overwrites its normal background, so any Inspector
	/// texture is replaced once text updates begin.
	/// </summary>
	public GUIStyle fondo_boxes;
	/// <summary>
	/// OnGUI overwrites this style's background, font size, left padding and alignment on every
	/// call, so Inspector values for those four settings never take effect.
	/// </summary>
	public GUIStyle estilo_letras;
	
	/// <summary>
	/// OnGUI joins the name and the two lines with newlines; the name carries its own trailing ":
	/// ", and an empty third line leaves a blank row.
	/// </summary>
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	/// <summary>
	/// 1-based index of the current message. The branches cover 1 to 48, and Update pulls any
	/// larger value back to 48; a value below 1 matches no branch and leaves the text as it was.
	/// </summary>
	public int num_mensaje = 1;
	
	/// <summary>
	/// Set at message 4; once true, the check at waypoint 3 switches the box off.
	/// </summary>
	public bool termino_dialogo1;
	/// <summary>
	/// Set only when num_mensaje passes 48; once true, the check at waypoint 14 switches the box
	/// off.
	/// </summary>
	public bool termino_dialogo2;
	/// <summary>
	/// Tap advancing requires this to be true. It is set true in Start and false at message 42
	/// while the element is on screen.
	/// </summary>
	public bool elemento_entregado;
	/// <summary>
	/// This class only reads this flag. While it stays false, message 42 keeps elemento_entregado
	/// false and reading cannot move past 42.
	/// </summary>
	public bool elemento_desaparecio;
	
	/// <summary>
	/// Shared switch: OnGUI draws the box only while it is true, and Update lets taps advance only
	/// while it is true. The four waypoint checks are the only code that writes it.
	/// </summary>
	public bool leer_historia;
	
	void Start () {
		// Must begin true, because the only other writes to this flag are at message 42; if it
		// started false, no tap could ever advance the count.
		elemento_entregado = true;
		// Runs BuscarScripts from the first frame; each call does nothing once the reference is
		// set.
		InvokeRepeating("BuscarScripts", 0, 0);
	}
	
	/// <summary>
	/// The order matters: waypoint checks, then message text, then the clamp at 48, then touch
	/// input. Because the count is incremented last, the text for a new number is applied on the
	/// next Update.
	/// </summary>
	void Update () {
		
		//---------------------------------------------- MUESTRA EL ABEL -----------------------------
		
		if(WPYusukeCap12.currentWaypoint == 3 && Time.timeSinceLevelLoad > 5 && termino_dialogo1 == false){
		leer_historia = true;
		}
		
		if(WPYusukeCap12.currentWaypoint == 3 && termino_dialogo1 == true){
		leer_historia = false;
		}
		
		// num_mensaje is never reset, so the box at waypoint 14 shows whatever count the first
		// stop left behind; the next tap continues from there.
		if(WPYusukeCap12.currentWaypoint == 14 && termino_dialogo2 == false){
		leer_historia = true;
		}
		
		if(WPYusukeCap12.currentWaypoint == 14 && termino_dialogo2 == true){
		leer_historia = false;
		}
		
		// Only activates; this check never hides Abel, so Abel stays visible after waypoint 8
		// until message 47 hides him.
		if(WPYusukeCap12.currentWaypoint == 8){
		Abel.SetActive(true);
		}
		
		//------------------------------------------ CAMBIA LOS MENSAJES SEGUN EL IDIOMA ----------------------------------------
		
		if(ScriptCargarJuego){
		if(ScriptCargarJuego.ingles == false){
		
		// Every branch sets the portrait, the name and both lines, so nothing from the previous
		// message remains; assigning "" clears the third line.
		if(num_mensaje == 1){			
		fondo_boxes.normal.background = cara_yusuke_normal;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "¡Sabio ermitaño!... ¿Dónde estás?";
		mensaje_linea_3 = "No logro verte.";
		}
		
		if(num_mensaje == 2){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Yusuke, estoy en el sótano, encuentra las escaleras al";
		mensaje_linea_3 = "fondo y baja por ellas.";
		}

		if(num_mensaje == 3){			
		fondo_boxes.normal.background = cara_yusuke_normal;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "¡Estoy en camino!";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 4){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Gracias por venir Yusuke.";
		mensaje_linea_3 = "Hay algo que tengo que contarte antes de marcharme.";
		// Ends the first conversation: on the next Update while still at waypoint 3, leer_historia
		// becomes false, which hides the box and stops taps from moving the count.
		termino_dialogo1 = true;
		}
		
		if(num_mensaje == 5){			
		fondo_boxes.normal.background = cara_yusuke_triste;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "Sabio ermitaño, sigues afectado por el hechizo de ese";
		mensaje_linea_3 = "monstruo.";
		}
		
		if(num_mensaje == 6){			
		fondo_boxes.normal.background = cara_yusuke_triste;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "Por favor no me digas que vas a morir.";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 7){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Estoy a punto de desaparecer, Yusuke. Pero antes de";
		mensaje_linea_3 = "eso, quiero contarte algo muy importante.";
		}

		if(num_mensaje == 8){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Lo que el guardián del elemento viento lanzó sobre mi";
		mensaje_linea_3 = "fue un hechizo primordial.";
		}
		
		if(num_mensaje == 9){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Lo que hace este hechizo primordial es regresar a su";
		mensaje_linea_3 = "forma básica al objetivo.";
		}
		
		if(num_mensaje == 10){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Y como efecto secundario, logró hacer que recordase";
		mensaje_linea_3 = "muchas cosas que había olvidado.";
		}
		
		if(num_mensaje == 11){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Como ya te había contado antes, hace mucho tiempo";
		mensaje_linea_3 = "los primeros habitantes de tu aldea natal 'Amil'";
		}
		
		if(num_mensaje == 12){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "hicieron un pacto con 5 desconocidos, los que después";
		mensaje_linea_3 = "resultarían ser hechiceros al servicio de Drawde y de";
		}
		
		if(num_mensaje == 13){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "sus fuerzas oscuras.";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 14){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Hasta ahora has derrotado a 4 de ellos. Con lo cual te";
		mensaje_linea_3 = "faltaría 1 por encontrar.";
		}

		if(num_mensaje == 15){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Aquel que sería el guardián del elemento de la sangre.";
		mensaje_linea_3 = "";
		}

		if(num_mensaje == 16){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Ciertamente ya lo encontraste Yusuke.";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 17){			
		fondo_boxes.normal.background = cara_yusuke_normal;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "¿?...";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 18){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Así es, yo soy el quinto hechicero, el guardián del";
		mensaje_linea_3 = "elemento de la sangre, el autor de la profecía.";
		}

		if(num_mensaje == 19){			
		fondo_boxes.normal.background = cara_yusuke_normal;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "Pero eso no puede ser, tu eres Abel, el sabio ermitaño";
		mensaje_linea_3 = "de la Montaña Silenciosa.";
		}
		
		if(num_mensaje == 20){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Luego que Drawde nos ordenara cuidar de los elementos,";
		mensaje_linea_3 = "nos esparcimos por toda Tierra Media.";
		}
		
		if(num_mensaje == 21){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Yo decidí quedarme en la Montaña Silenciosa para ser el";
		mensaje_linea_3 = "primero en enterarme de cualquier plan de los humanos.";
		}
		
		if(num_mensaje == 22){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Sin embargo cada uno de nosotros, los hechiceros, fuimos";
		mensaje_linea_3 = "absorbiendo atributos de los elementos que cuidábamos.";
		}
		
		if(num_mensaje == 23){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Poco a poco la sangre que me dieron a cuidar, se rebelaba";
		mensaje_linea_3 = "contra mí, queriendo regresar a su origen.";
		}
		
		if(num_mensaje == 24){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Así que decidí, bajar a la aldea a matar al niño que había";
		mensaje_linea_3 = "servido para ofrecer su sangre y matar a toda su familia.";
		}
		
		if(num_mensaje == 25){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Creí que de esta manera me iba a librar del tormento que";
		mensaje_linea_3 = "sentía a causa de la sangre.";
		}
		
		if(num_mensaje == 26){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Sin embargo al acercarme a esa mujer y al pequeño, no";
		mensaje_linea_3 = "pude hacerlo y regresé a la montaña.";
		}

		if(num_mensaje == 27){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Durante muchos años sufrí atormentado por esta sangre. ";
		mensaje_linea_3 = "Imágenes se formaban en mi mente.";
		}
		
		if(num_mensaje == 28){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Imágenes de la destrucción de Drawde y del final del";
		mensaje_linea_3 = "pacto. Por lo cual escribí la profecía.";
		}
		
		if(num_mensaje == 29){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Ahora sé que no eran alucinaciones, si no el presagio de";
		mensaje_linea_3 = "lo que venía.";
		}
		
		if(num_mensaje == 30){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Eras tú Yusuke, te vi en mi cabeza hace cientos de años.";
		mensaje_linea_3 = "Eras tú desde un principio, siempre lo fuiste.";
		}
		
		if(num_mensaje == 31){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Poco después que terminara la profecía y se las hiciera";
		mensaje_linea_3 = "conocer a los demás hechiceros, caí desde un abismo";
		}
		
		if(num_mensaje == 32){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "perdiendo la memoria. Unos exploradores me hallaron y";
		mensaje_linea_3 = "me cuidaron unos días hasta que recuperé la conciencia.";
		}
		
		if(num_mensaje == 33){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Mi forma humana estaba completa y nadie podía saber";
		mensaje_linea_3 = "que yo era un hechicero. ";
		}
		
		if(num_mensaje == 34){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Siempre quise saber de donde venía o quien era, además";
		mensaje_linea_3 = "del por qué de mi gran longevidad.";
		}
		
		if(num_mensaje == 35){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Así que construí esta casa y este sótano lo llene de";
		mensaje_linea_3 = "libros. Busqué información y me sentía atraído con";
		}
		
		if(num_mensaje == 36){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "el tema del Pacto Antiguo. Me sentía atraído también";
		mensaje_linea_3 = "por la aldea Amil y su gente. Así fue como me conoció";
		}
		
		if(num_mensaje == 37){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "el actual alcalde de Amil. Un viejo amigo mio.";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 38){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Fue la gente de Amil que me puso el título de sabio y como";
		mensaje_linea_3 = "siempre he vivido solo, algunos me llaman ermitaño.";
		}
		
		if(num_mensaje == 39){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Ciertamente Yusuke, tu desciendes de aquel niño que fue";
		mensaje_linea_3 = "elegido para ofrecer su sangre.";
		}
		
		if(num_mensaje == 40){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Eres tú el hijo de la sangre. Aquel que reunirá los 5";
		mensaje_linea_3 = "elementos y derrotará a Drawde con el filo de su espada.";
		}
		
		if(num_mensaje == 41){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Ahora lo veo claramente. ";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 42){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Toma Yusuke, este es el elemento de la sangre, que me";
		mensaje_linea_3 = "fue encargado cuidar, pero que te lo entrego para que";
		
		// Runs every frame at message 42. While elemento_desaparecio is false, the element is
		// shown and elemento_entregado is false, which freezes num_mensaje at 42 because the touch
		// step needs it true. Only when elemento_desaparecio turns true does this branch hide the
		// element and allow advancing again.
		if(elemento_desaparecio == false){
		elemento_entregado = false;
		elemento_sangre.SetActive(true);
		}
		else{
		elemento_entregado = true;
		elemento_sangre.SetActive(false);
		}
		
		}
		
		if(num_mensaje == 43){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "cumplas con la profecía y liberes a tu pueblo del ";
		mensaje_linea_3 = "sufrimiento que ha causado el demonio durante tantos";
		}
		
		if(num_mensaje == 44){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "años. Ahora ve hacia el norte. Cruza el Mar del norte,";
		mensaje_linea_3 = "más allá de los laberintos de rocas, hay una isla, en";
		}
		
		if(num_mensaje == 45){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "la isla hay un castillo y en el castillo mora Drawde.";
		mensaje_linea_3 = "Pero no te confíes, él sabe que estás en camino y te";
		}
		
		if(num_mensaje == 46){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "tenderá muchas trampas. Confía en tu corazón, se ";
		mensaje_linea_3 = "valiente como hasta ahora. Conozco tu valor y puedo";
		}

		if(num_mensaje == 47){			
		fondo_boxes.normal.background = cara_abel_feliz;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "presentir lo que sientes, al final, compartimos la misma";
		mensaje_linea_3 = "sangre. Se valiente mi joven amigo.";
		// Hides Abel as his last line appears; since this runs every frame at 47, Abel cannot stay
		// visible even while the waypoint is 8.
		Abel.SetActive(false);
		}
		
		if(num_mensaje == 48){			
		fondo_boxes.normal.background = cara_yusuke_triste;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "Adiós sabio ermitaño, te extrañaré amigo.";
		mensaje_linea_3 = "";
		}
		
		}
		
		// Mirrors the Spanish branch message for message, with the same side effects at 4, 42 and
		// 47. Changing ingles mid-conversation therefore changes only the wording, not the flow.
		if(ScriptCargarJuego.ingles == true){
		
		if(num_mensaje == 1){			
		fondo_boxes.normal.background = cara_yusuke_normal;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "Sage hermit!... Where are you?";
		mensaje_linea_3 = "I can't see you.";
		}
		
		if(num_mensaje == 2){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Yusuke, I'm in the basement, find the stairs to the fund";
		mensaje_linea_3 = "and go down by them.";
		}

		if(num_mensaje == 3){			
		fondo_boxes.normal.background = cara_yusuke_normal;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "On my way!";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 4){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Thanks for comming Yusuke";
		mensaje_linea_3 = "There is something that I have to tell you before I left.";
		// Same end-of-first-stop flag as the Spanish message 4; without it, English play would
		// never close the box at waypoint 3.
		termino_dialogo1 = true;
		}
		
		if(num_mensaje == 5){			
		fondo_boxes.normal.background = cara_yusuke_triste;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "Sage hermit, you're still affected by the spell of that";
		mensaje_linea_3 = "monster.";
		}
		
		if(num_mensaje == 6){			
		fondo_boxes.normal.background = cara_yusuke_triste;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "Please don't tell me that you're going to die.";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 7){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "I'm about to disappear, Yusuke. But before that, I want";
		mensaje_linea_3 = "to tell you something very important.";
		}

		if(num_mensaje == 8){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Those that the guardian of the wind element sprang on";
		mensaje_linea_3 = "me was a primary spell.";
		}
		
		if(num_mensaje == 9){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "What makes this primary spell is return to its basic";
		mensaje_linea_3 = "form to the objective.";
		}
		
		if(num_mensaje == 10){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "And as a side effect, it managed to do that I could ";
		mensaje_linea_3 = "remember many things that I had forgotten.";
		}
		
		if(num_mensaje == 11){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "As already had been told you before, long ago the first";
		mensaje_linea_3 = "inhabitants of your home village 'Amil' ";
		}
		
		if(num_mensaje == 12){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "made a pact with 5 strangers, which would then be";
		mensaje_linea_3 = "sorcerers in the service of Drawde and his dark ";
		}
		
		if(num_mensaje == 13){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "forces.";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 14){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Until now you've defeated 4 of them. With which you";
		mensaje_linea_3 = "need to find 1 more.";
		}
		
		if(num_mensaje == 15){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "That one that would be the guardian of the blood ";
		mensaje_linea_3 = "element.";
		}
		
		if(num_mensaje == 16){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Certainly you already found him, Yusuke.";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 17){			
		fondo_boxes.normal.background = cara_yusuke_normal;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "?...";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 18){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Indeed , I'm the fifth sorcerer, the guardian of the ";
		mensaje_linea_3 = "blood element , the author of the prophecy.";
		}
		
		if(num_mensaje == 19){			
		fondo_boxes.normal.background = cara_yusuke_normal;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "But that can't be, you are Abel, the sage hermit of";
		mensaje_linea_3 = "the Silent Mountain.";
		}
		
		if(num_mensaje == 20){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Then Drawde ordered us to take care of the elements, ";
		mensaje_linea_3 = "we scatter for all Middle Land.";
		}
		
		if(num_mensaje == 21){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "I decided to stay in the Silence Mountain to be the";
		mensaje_linea_3 = "first to learn of any plan of humans.";
		}
		
		if(num_mensaje == 22){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "However each one of us, the sorcerers, we were absorbing ";
		mensaje_linea_3 = "attributes of the elements that we were taking care.";
		}
		
		if(num_mensaje == 23){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Of to few ones, he blood that I got to take care, rebelled ";
		mensaje_linea_3 = "against me, wanting to return to their origin.";
		}
		
		if(num_mensaje == 24){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "So I decided, go down to the village to kill the child that";
		mensaje_linea_3 = "had served to offer his blood and kill his entire family.";
		}
		
		if(num_mensaje == 25){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "I thought that this way I was going to get rid of the ";
		mensaje_linea_3 = "torment that I felt because of the blood.";
		}
		
		if(num_mensaje == 26){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "However when I get close to this woman and the baby, I ";
		mensaje_linea_3 = "couldn't do it and I returned to the mountain.";
		}

		if(num_mensaje == 27){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "For many years I suffered tormented by this blood.";
		mensaje_linea_3 = "Images are formed in my mind.";
		}
		
		if(num_mensaje == 28){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Images of the destruction of Drawde and the end of the";
		mensaje_linea_3 = "Pact. So I wrote the prophecy.";
		}
		
		if(num_mensaje == 29){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Now I know that they were not hallucinations, but the ";
		mensaje_linea_3 = "omen of what was coming.";
		}
		
		if(num_mensaje == 30){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Was you Yusuke, I saw you in my head hundreds of years";
		mensaje_linea_3 = "ago. Was you from the beginning, you have always been.";
		}
		
		if(num_mensaje == 31){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Shortly after that will end the prophecy and it made it ";
		mensaje_linea_3 = "known to the other sorcerers , I fell from a cliff losing ";
		}
		
		if(num_mensaje == 32){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "memory. A few explorers found me and took care of me";
		mensaje_linea_3 = "some days until I recovered the conscience.";
		}
		
		if(num_mensaje == 33){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "My human shape was complete and no one could know";
		mensaje_linea_3 = "that I was a sorcerer.";
		}
		
		if(num_mensaje == 34){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "I always wanted know where I came from or who I was,";
		mensaje_linea_3 = "in addition to the why of my great longevity.";
		}
		
		if(num_mensaje == 35){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "So I built this House and I fill this basement with books.";
		mensaje_linea_3 = "I searched for information and I felt attracted with the ";
		}
		
		if(num_mensaje == 36){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "theme of the Ancient Pact. I was also attracted by the";
		mensaje_linea_3 = "village Amil and its people. That's how I met me the";
		}
		
		if(num_mensaje == 37){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "current Mayor of Amil. An old friend of mine.";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 38){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "was the people of Amil who gave me the title of sage and";
		mensaje_linea_3 = "as I have always lived alone, some call me a hermit.";
		}
		
		if(num_mensaje == 39){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Certainly Yusuke, you descend of that child who was";
		mensaje_linea_3 = "elected to offer his blood.";
		}
		
		if(num_mensaje == 40){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "You are the son of blood. The one who will meet the 5";
		mensaje_linea_3 = "elements and defeat Drawde with the edge of his sword.";
		}
		
		if(num_mensaje == 41){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Now I see it clearly.";
		mensaje_linea_3 = "";
		}
		
		if(num_mensaje == 42){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Take this Yusuke, this is the blood element, which was ";
		mensaje_linea_3 = "commissioned me to take care of, but give it to you to ";
		
		// Same gate as the Spanish message 42, so the reading stays blocked here in English too
		// until elemento_desaparecio is true.
		if(elemento_desaparecio == false){
		elemento_entregado = false;
		elemento_sangre.SetActive(true);
		}
		else{
		elemento_entregado = true;
		elemento_sangre.SetActive(false);
		}
		
		}
		
		if(num_mensaje == 43){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "fulfill the prophecy and free your people from the ";
		mensaje_linea_3 = "suffering that has caused the devil for so many years.";
		}
		
		if(num_mensaje == 44){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "Now go to the north. Crossing the north sea, beyond the";
		mensaje_linea_3 = "maze of rocks, there is an island in the island there is";
		}
		
		if(num_mensaje == 45){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "a castle and in the castle Drawde lives. Watch out!, he";
		mensaje_linea_3 = "knows that you are underway and will tend you many";
		}
		
		if(num_mensaje == 46){			
		fondo_boxes.normal.background = cara_abel_normal;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "traps. Trust your heart, be brave as usual. I know your";
		mensaje_linea_3 = "bravery and I can foresee what you feel, at the end we";
		}

		if(num_mensaje == 47){			
		fondo_boxes.normal.background = cara_abel_feliz;
		nombre_persona = "Abel: ";
		mensaje_linea_2 = "share the same blood.";
		mensaje_linea_3 = "Be brave my young friend.";
		// Same Abel removal as the Spanish message 47.
		Abel.SetActive(false);
		}
		
		if(num_mensaje == 48){			
		fondo_boxes.normal.background = cara_yusuke_triste;
		nombre_persona = "Yusuke: ";
		mensaje_linea_2 = "Goodbye sage hermit, I will miss you friend.";
		mensaje_linea_3 = "";
		}
		
		}
		
		}
		
		// Runs before the touch step. A tap at 48 makes 49 at the end of that frame; on the next
		// frame no branch matches 49, so message 48's text stays, then this line restores 48 and
		// sets termino_dialogo2. On the following frame at waypoint 14, leer_historia turns false.
		// This clamp runs even when ScriptCargarJuego is still null.
		if(num_mensaje > 48){num_mensaje = 48; termino_dialogo2 = true;}
		
		//------------------------- CUANDO PULSE LA PANTALLA LEERA EL SIGUIENTE MENSAJE ----------------------------
		
		if(Input.touches.Length > 0){
		// leer_historia keeps taps outside an open conversation from changing the count, and
		// elemento_entregado holds it at 42.
		if(leer_historia == true && elemento_entregado == true){
		// Each touch in its Began phase this frame adds one, so two fingers landing in the same
		// frame skip a message, for example 10 to 12. Held touches in the Moved or Stationary
		// phase never count.
		for (var i = 0; i < Input.touchCount; ++i) {
		if (Input.GetTouch(i).phase == TouchPhase.Began) {	
		num_mensaje += 1;
		}
		}
		}
		}
		
	}
	
	/// <summary>
	/// Unity can call this several times per frame. The style values are recomputed from Screen
	/// each time, so a resize or rotation is followed at once.
	/// </summary>
	void OnGUI(){
	
	estilo_letras.normal.background = background_text;
	
	// Font size is 4% of screen width, truncated; for example, a width of 1280 gives 1280 * 0.1 /
	// 2.5 = 51.2, so 51.
	estilo_letras.fontSize = (int) (Screen.width * 0.1f / 2.5f);
	
	// Leaves a left strip for the portrait; at width 1280 the padding is 256, wider than the
	// 243-pixel portrait box, so the text starts to its right.
	estilo_letras.padding.left = (int) (Screen.width * 0.2f);
	
	estilo_letras.alignment = TextAnchor.MiddleLeft;
	
	// Both the text and the portrait are drawn only while a conversation is open.
	if(leer_historia == true){
	// The text fills the top 30% of the screen across its full width, for example 216 of 720
	// pixels in height, vertically centred by the MiddleLeft alignment.
	GUILayout.BeginArea (new Rect (0, 0, Screen.width, Screen.height * 0.3f));
	GUILayout.Label (nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3, estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height * 0.3f));
	GUILayout.EndArea ();
	
	// Reopens the same top-left area so the portrait is laid out from the corner over the label;
	// it is drawn after the label, so it sits on top.
	GUILayout.BeginArea (new Rect (0, 0, Screen.width, Screen.height * 0.3f));
	// Both sides come from Screen.width, so the portrait stays square; at width 1280 it is 243 by
	// 243.
	GUILayout.Box("", fondo_boxes, GUILayout.Width(Screen.width * 0.19f), GUILayout.Height(Screen.width * 0.19f));
	GUILayout.EndArea ();
	}
	}
	
	/// <summary>
	/// Finds the object tagged SaveLoadGame, fetches its component by the type name string and
	/// casts it. This needs an object with that tag that carries the component. Once the reference
	/// is set, the null check makes later calls do nothing.
	/// </summary>
	void BuscarScripts(){
	//--------------------------------------------------------------------
	//----------------------------- SCRIPTS ------------------------------
	//--------------------------------------------------------------------
	if(!ScriptCargarJuego){
	ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
	}
	}
}
