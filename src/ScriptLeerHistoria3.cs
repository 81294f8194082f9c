/*
 * Runs a touch-driven dialogue between two characters while a waypoint walker stands at a set
 * stop. Each frame, Update picks a portrait, a speaker label and two text lines for the current
 * message number, from a Spanish or an English table chosen by the ScriptCargarJuego language
 * flag. It then advances the number on new touches, starts or stops the walker, and changes scene
 * once the walker reaches the next stop. OnGUI draws the panel only while reading is allowed.
 * ScriptCargarJuego is found by tag through BuscarScripts, which Start schedules.
 */
using System;

[Serializable]
public class ScriptLeerHistoria3 : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Portrait textures. Update assigns one of these as the background of fondo_boxes, and that
	/// style's box is what shows the speaker's face.
	/// </summary>
	public UnityEngine.Texture2D cara_yusuke_normal;
	public UnityEngine.Texture2D cara_yusuke_feliz;
	public UnityEngine.Texture2D cara_abel_normal;
	public UnityEngine.Texture2D cara_abel_feliz;
	/// <summary>
	/// Panel background, copied into estilo_letras on every OnGUI call.
	/// </summary>
	public UnityEngine.Texture2D background_text;
	/// <summary>
	/// Box style whose normal background Update replaces for each message, so the portrait follows
	/// the current speaker.
	/// </summary>
	public UnityEngine.GUIStyle fondo_boxes;
	/// <summary>
	/// Label style for the dialogue text. OnGUI resets its background, font size, padding and
	/// alignment on every call, so values set in the inspector for these are overwritten.
	/// </summary>
	public UnityEngine.GUIStyle estilo_letras;
	/// <summary>
	/// The speaker label and the two text lines are rewritten by Update each frame. OnGUI joins
	/// them with newlines into a single label.
	/// </summary>
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	/// <summary>
	/// 1-based message number. Values 1 to 37 select text, and 38 means the dialogue is over.
	/// Update clamps anything above 37 to 38. Only touches raise it, and nothing in this class
	/// lowers it.
	/// </summary>
	public int num_mensaje = 1;
	/// <summary>
	/// The walker whose currentWaypoint gates reading and triggers the scene change. Update reads
	/// it without a null check, so it has to be assigned before the first frame.
	/// </summary>
	public waypointHistoria3 waypointHistoria3;
	/// <summary>
	/// Save and settings component. It supplies the ingles language flag, the save-slot flags and
	/// the house flags, and BuscarScripts fills it at runtime when it is left empty.
	/// </summary>
	public ScriptCargarJuego ScriptCargarJuego;
	public float speed = 1;
	/// <summary>
	/// Recomputed every frame from the walker's position and the message number. It gates both the
	/// touch counting in Update and all drawing in OnGUI.
	/// </summary>
	public bool puede_leer;
	public virtual void Start() {
		// Schedules the lookup with zero delay through InvokeRepeating, so the reference gets
		// filled after start-up rather than needing to be wired in the inspector.
		InvokeRepeating("BuscarScripts",0,0);
		// Restores normal global time. The walker's Rigidbody2D motion and Unity timing depend on
		// it, and a scale of 0 would leave the NPC unable to move.
		UnityEngine.Time.timeScale = 1;
	}
	/// <summary>
	/// Runs in a fixed order each frame: fill the text from the table, clamp the counter, count new
	/// touches, gate reading and walker movement, then check for the end stop. The text is filled
	/// before touches are counted, so a message reached by a touch shows its text from the next
	/// frame.
	/// </summary>
	public virtual void Update() {
		// Until BuscarScripts finds the component, neither table runs and the text fields keep
		// whatever values they already held.
		if((ScriptCargarJuego != null)) {
			// Spanish table, used when ingles is false. A number outside 1 to 37 matches no
			// branch, so at 38 the fields keep message 37's text. Nothing is drawn then, because
			// puede_leer is false.
			if(!ScriptCargarJuego.ingles) {
				if((num_mensaje == 1)) {
					// Every branch sets all four values: portrait, name and both lines. This means
					// switching message never leaves text from an earlier one behind.
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "Sabio ermitaño, he traido de regreso su 'Cucharón";
					mensaje_linea_3 = "Mágico'.";
				}
				if((num_mensaje == 2)) {
					fondo_boxes.normal.background = cara_abel_feliz;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Oh!!!, mi querido 'Cucharón Mágico', hace tanto tiempo";
					mensaje_linea_3 = "que no lo tenía, que pensé que nunca lo recuperaría.";
				}
				if((num_mensaje == 3)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Te lo agradezco mucho Yusuke.";
					mensaje_linea_3 = "Ahora como te lo prometí, te voy a decir la forma en la";
				}
				if((num_mensaje == 4)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "que podrías derrotar a Drawde.";
					mensaje_linea_3 = "Pero antes, tengo que contarte la historia del inicio";
				}
				if((num_mensaje == 5)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "de la aldea Amil y el porqué es que ese demonio los ataca";
					mensaje_linea_3 = "llevándose a las mujeres. ";
				}
				if((num_mensaje == 6)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Al inicio de los tiempos, las fieras y monstruos rondaban";
					mensaje_linea_3 = "el mundo, destruyendo ciudades y matando personas, ";
				}
				if((num_mensaje == 7)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "imposibilitando el progreso de la humanidad.";
					mensaje_linea_3 = "Cierto día, 5 viajeros llegaron a la antigua aldea Amil";
				}
				if((num_mensaje == 8)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "que recién acababa de ser fundada.";
					mensaje_linea_3 = "Estos viajeros prometieron a los primeros pobladores ";
				}
				if((num_mensaje == 9)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "de Amil, que con un hechizo, alejarían a las bestias";
					mensaje_linea_3 = "y a los monstruos de la aldea y así podrían vivir en paz ";
				}
				if((num_mensaje == 10)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "por muchos años. Sin pensarlo 2 veces, los lideres de la";
					mensaje_linea_3 = "aldea aceptaron el trato sin imaginar las consecuencias, ";
				}
				if((num_mensaje == 11)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "o sin siquiera preguntar cuál era el precio que pedían";
					mensaje_linea_3 = "por tal favor. Estos viajeros pidieron a los pobladores";
				}
				if((num_mensaje == 12)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "5 elementos escenciales para su conjuro.";
					mensaje_linea_3 = "Los elementos que pidieron los viajeros fueron: ";
				}
				if((num_mensaje == 13)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "TIERRA del centro de la aldea, AGUA de los pozos que ";
					mensaje_linea_3 = "usaban para beber, FUEGO iniciado en el horno más ";
				}
				if((num_mensaje == 14)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "caliente de la aldea, VIENTO recogido desde el edificio";
					mensaje_linea_3 = "más alto de la aldea, y por último, unas gotas de SANGRE";
				}
				if((num_mensaje == 15)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "de un niño que haya nacido recientemente en la aldea.";
					mensaje_linea_3 = "Al conseguir todos los elementos que habían requerido";
				}
				if((num_mensaje == 16)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "los viajeros, los aldeanos, muy presurosos se los llevaron";
					mensaje_linea_3 = "e iniciaron el ritual.";
				}
				if((num_mensaje == 17)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "En el momento en que el ritual estaba en su máximo";
					mensaje_linea_3 = "nivel, de entre los 5 viajeros, apareció el demonio";
				}
				if((num_mensaje == 18)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Drawde...Había sido invocado por esos viajeros,";
					mensaje_linea_3 = "quienes en realidad eran hechiceros demoniacos, que";
				}
				if((num_mensaje == 19)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "tenían un pacto con Drawde. Este les prometió que";
					mensaje_linea_3 = "vivirían muchos años, si es que lo ayudaban a salir";
				}
				if((num_mensaje == 20)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "del inframundo. Y para poder invocarlo tendrían que";
					mensaje_linea_3 = "recibir regalos elementales de humanos dispuestos";
				}
				if((num_mensaje == 21)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "a ayudar. Lógicamente, las fieras y los monstruos ";
					mensaje_linea_3 = "menores huyeron de la tierra al verse sometidos";
				}
				if((num_mensaje == 22)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "por Drawde y se convirtieron en sus sirvientes.";
					mensaje_linea_3 = "Los 5 hechiceros tomaron los elementos y se fueron";
				}
				if((num_mensaje == 23)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "en distintas direcciones. Drawde desde ese momento";
					mensaje_linea_3 = "vive en un castillo alejado más alla del mar.";
				}
				if((num_mensaje == 24)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Drawde advirtió a los hechiceros que si desean seguir";
					mensaje_linea_3 = "con suconvenio, tendrían que cuidar los elementos con";
				}
				if((num_mensaje == 25)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "todas sus fuerzas. Además Drawde amenazó a los";
					mensaje_linea_3 = "pobladores diciendo que regresaría cada 2 generaciones ";
				}
				if((num_mensaje == 26)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "a llevarse a las mujeres de la aldea, pues necesita de su";
					mensaje_linea_3 = "energía para poder seguir existiendo en este mundo.";
				}
				if((num_mensaje == 27)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Muchos valerosos jóvenes han ido en busca del castillo";
					mensaje_linea_3 = "de Drawde sin exito, muchos de ellos nunca regresaban.";
				}
				if((num_mensaje == 28)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Existe la historia de uno de los jóvenes que regresó,";
					mensaje_linea_3 = "que dice que cuando estuvo buscando el castillo de ";
				}
				if((num_mensaje == 29)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Drawde, uno de los demonios menores que venció, le";
					mensaje_linea_3 = "dijo que si quieres vencer a Drawde debes tener la";
				}
				if((num_mensaje == 30)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "sangre del inocente, juntar los otros elementos del";
					mensaje_linea_3 = "ritual y llevarlos contigo, así tu espada cobrará nueva";
				}
				if((num_mensaje == 31)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "fuerza capaz de derrotarlo.";
					mensaje_linea_3 = "Probablemente tengas que vencer primero a los 5 ";
				}
				if((num_mensaje == 32)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "hechiceros antes de intentar derrotar a Drawde.";
					mensaje_linea_3 = "Y al vencer a los hechiceros, recuperarás los elementos";
				}
				if((num_mensaje == 33)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "que ellos se llevaron. Este joven ya murió de viejo hace";
					mensaje_linea_3 = " muchos años y no hay forma de verificar la información";
				}
				if((num_mensaje == 34)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "que te doy, pero dejó como pista que había encontrado";
					mensaje_linea_3 = "una entrada misteriosa en lo profundo del DESIERTO";
				}
				if((num_mensaje == 35)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "DESESPERANZADOR. Con algo de suerte uno de los";
					mensaje_linea_3 = "hechiceros se encuentre ahí.";
				}
				if((num_mensaje == 36)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Deberías ir a investigar y si encuentras a alguno de";
					mensaje_linea_3 = "esos hechiceros debes recuperar el elemento que posea.";
				}
				if((num_mensaje == 37)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Yo seguiré buscando información acerca del paradero";
					mensaje_linea_3 = "de los hechiceros y de Drawde.";
				}
			}
			if((ScriptCargarJuego.ingles == true)) {
				if((num_mensaje == 1)) {
					fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke : ";
					mensaje_linea_2 = "Sage hermit, I have brought your 'Magic Ladle'.";
					mensaje_linea_3 = "";
				}
				if((num_mensaje == 2)) {
					fondo_boxes.normal.background = cara_abel_feliz;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Oh!!!, my dear 'Magic Ladle', so long I didn\'t have it, that";
					mensaje_linea_3 = "I thought it would never recover.";
				}
				if((num_mensaje == 3)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Thank you very much You Yusuke.";
					mensaje_linea_3 = "Now as I promised you, I\'m going to say you the way";
				}
				if((num_mensaje == 4)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "in how you could defeat to Drawde.";
					mensaje_linea_3 = "But before, I have to tell you the story of the beginning";
				}
				if((num_mensaje == 5)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "of the Amil Village and why is that demon attacks them,";
					mensaje_linea_3 = "kidnapping the women.";
				}
				if((num_mensaje == 6)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "At the beginning of times, beasts and monsters roamed ";
					mensaje_linea_3 = "the world, destroying cities and killing people, making ";
				}
				if((num_mensaje == 7)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "impossible the progress of the humanity.";
					mensaje_linea_3 = "Some day, 5 travelers came to the old Amil village that";
				}
				if((num_mensaje == 8)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "newly had just been founded.";
					mensaje_linea_3 = "These travelers promised to the first settlers of Amil,";
				}
				if((num_mensaje == 9)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "which with a spell, would keep away the beasts and ";
					mensaje_linea_3 = "monsters of the village and thus could live in peace for ";
				}
				if((num_mensaje == 10)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "many years. Without thinking twice, the village leaders ";
					mensaje_linea_3 = "accepted the deal without imagining the consequences,";
				}
				if((num_mensaje == 11)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "or without even asking what was the price demanded ";
					mensaje_linea_3 = "for such favor. These travellers asked the settlers 5 ";
				}
				if((num_mensaje == 12)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "essential elements for their spell.";
					mensaje_linea_3 = "The elements that asked for the travellers were:";
				}
				if((num_mensaje == 13)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "EARTH from the center of the village, WATER  from the";
					mensaje_linea_3 = "wells that they used to drink, FIRE started in the most";
				}
				if((num_mensaje == 14)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "hot furnace of the village, WIND picked up from the";
					mensaje_linea_3 = "tallest building of the village, and finally, a few drops";
				}
				if((num_mensaje == 15)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "of BLOOD from a child who is newly born in the village.";
					mensaje_linea_3 = "";
				}
				if((num_mensaje == 16)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "When they got all the elements that had required the";
					mensaje_linea_3 = "travelers, the villagers, very haste they delivered them";
				}
				if((num_mensaje == 17)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "and began the ritual. And at the time when the ritual";
					mensaje_linea_3 = "was at its maximum level, among the 5 travellers,";
				}
				if((num_mensaje == 18)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "appeared the demon Drawde ... He had been invoked by";
					mensaje_linea_3 = "those travelers, who in reality were demonic sorcerers,";
				}
				if((num_mensaje == 19)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "that had a pact with Drawde. DRAWDE promised to the ";
					mensaje_linea_3 = "sorceres that they would be live many years if they ";
				}
				if((num_mensaje == 20)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "help him out of the underworld. And to be able to invoke";
					mensaje_linea_3 = "it, they would have to receive elementary gifts of ";
				}
				if((num_mensaje == 21)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "humans willing to help. Logically, beasts and the minor";
					mensaje_linea_3 = "monsters fled from Earth to be subdued by Drawde and";
				}
				if((num_mensaje == 22)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "became his servants. The 5 sorcerers took the elements";
					mensaje_linea_3 = "and went away in different directions .Drawde since that";
				}
				if((num_mensaje == 23)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "time lives in a castle far away beyond the sea.";
					mensaje_linea_3 = "";
				}
				if((num_mensaje == 24)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Drawde warned the sorcerers that if they wish to";
					mensaje_linea_3 = "continue with their agreement, they would have to take";
				}
				if((num_mensaje == 25)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "care of the elements with all their forces. Además ";
					mensaje_linea_3 = "Also Drawde threatened the settlers saying that it would";
				}
				if((num_mensaje == 26)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "return every 2 generations to kidnap the women,";
					mensaje_linea_3 = "because he need their energy to be able to continue to";
				}
				if((num_mensaje == 27)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "exist in this world. Many brave young people have";
					mensaje_linea_3 = "gone in search of the castle of Drawde without success,";
				}
				if((num_mensaje == 28)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "many of them never returned.There is the story of one";
					mensaje_linea_3 = "of the young who returned, says that when he was";
				}
				if((num_mensaje == 29)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "looking for the castle of Drawde, one of the lesser";
					mensaje_linea_3 = "demons that he beat, told that if you want to defeat ";
				}
				if((num_mensaje == 30)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "Drawde, you must have the blood of the innocent, to";
					mensaje_linea_3 = "gather the other elements of the ritual and bring them";
				}
				if((num_mensaje == 31)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "with you, so your sword charge of new force capable of";
					mensaje_linea_3 = "defeating it. You will probably first to defeat the 5 ";
				}
				if((num_mensaje == 32)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "sorcerers before you acan attempt to defeat Drawde. ";
					mensaje_linea_3 = "And when you defeat the sorcerers will be able to recover";
				}
				if((num_mensaje == 33)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "the elements that they took. This young man has already";
					mensaje_linea_3 = "died of old age many years ago and there is no way to ";
				}
				if((num_mensaje == 34)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "verify the information that I give you, but left a clue,";
					mensaje_linea_3 = "he had found a mysterious entry deep in the";
				}
				if((num_mensaje == 35)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "HOPELESSNESS DESERT. With a little bit of luck some";
					mensaje_linea_3 = "of the sorcerers find there.";
				}
				if((num_mensaje == 36)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "You should go to investigate, and if you find any of these";
					mensaje_linea_3 = "sorcerer you must retrieve the element that owns.";
				}
				if((num_mensaje == 37)) {
					fondo_boxes.normal.background = cara_abel_normal;
					nombre_persona = "Abel : ";
					mensaje_linea_2 = "I will continue looking for information about the whereabouts";
					mensaje_linea_3 = "of the sorcerers and Drawde.";
				}
			}
		}
		// Several touches can push the number past 38 within one frame. For example, two fingers
		// at 37 give 39. The reading check below already treats 39 as finished, and this clamp
		// then pulls the value back to 38 on the next frame.
		if((num_mensaje > 37)) {
			num_mensaje = 38;
		}
		// With no touches, nothing is counted and this branch is empty.
		if((UnityEngine.Input.touches.Length <= 0)) {
		}
		else {
			if((puede_leer == true)) {
				// Each touch whose phase is Began adds one, so two fingers landing in the same
				// frame skip a message. Touches that are held or moving add nothing, so a held
				// finger advances only once.
				for(int b = 0; (b < UnityEngine.Input.touchCount); b++) {
					if((UnityEngine.Input.GetTouch(b).phase == UnityEngine.TouchPhase.Began)) {
						num_mensaje++;
					}
				}
			}
		}
		// The walker raises currentWaypoint when it arrives at waypoint[currentWaypoint], so a
		// value of 3 means it has just reached waypoint[2]. Clearing wpencendido stops it there,
		// facing up, and enables reading. Once the number reaches 38, the else branch restarts it
		// toward waypoint[3].
		if(((waypointHistoria3.currentWaypoint == 3) && (num_mensaje < 38))) {
			waypointHistoria3.wpencendido = false;
			puede_leer = true;
		}
		else {
			// This branch also runs before the walker reaches the stop and after it leaves.
			// Reading is therefore off and the walker moves freely, apart from the frames spent at
			// stop 3 with messages still left.
			waypointHistoria3.wpencendido = true;
			puede_leer = false;
		}
		// A value of 4 means the walker arrived at waypoint[3] after the dialogue.
		// ScriptCargarJuego is used here without a null check, so it must have been found by then.
		if((waypointHistoria3.currentWaypoint == 4)) {
			// Marks the hermit's house as being left rather than entered, on the shared component,
			// before the scene is changed.
			ScriptCargarJuego.saliendoCasaErmitanoHistoria2 = true;
			ScriptCargarJuego.entrandoCasaErmitanoHistoria2 = false;
			// Each slot flag is checked on its own. Every slot flagged true stores 4 under its own
			// key, S1, S2 or S3, and requests the LoadingRoom scene. If no flag is set, the walker
			// sits at 4 and nothing is saved or loaded.
			if((ScriptCargarJuego.jugandoPartidaSlot1 == true)) {
				// Records chapter 4 as finished for save slot 1 in PlayerPrefs, under a key that
				// the other slots do not share.
				UnityEngine.PlayerPrefs.SetInt("CapituloFinalizadoS1",4);
				UnityEngine.Application.LoadLevel("LoadingRoom");
			}
			if((ScriptCargarJuego.jugandoPartidaSlot2 == true)) {
				UnityEngine.PlayerPrefs.SetInt("CapituloFinalizadoS2",4);
				UnityEngine.Application.LoadLevel("LoadingRoom");
			}
			if((ScriptCargarJuego.jugandoPartidaSlot3 == true)) {
				UnityEngine.PlayerPrefs.SetInt("CapituloFinalizadoS3",4);
				UnityEngine.Application.LoadLevel("LoadingRoom");
			}
		}
	}
	/// <summary>
	/// Recomputes the style from the current screen width on every GUI event, so the panel scales
	/// with resolution. For example, at 800 pixels wide the font size is 800 × 0.1 / 2.5 = 32 and
	/// the left padding is 160.
	/// </summary>
	public virtual void OnGUI() {
		estilo_letras.normal.background = background_text;
		estilo_letras.fontSize = ((int)((UnityEngine.Screen.width * 0.1f) / 2.5f));
		estilo_letras.padding.left = ((int)(UnityEngine.Screen.width * 0.2f));
		estilo_letras.alignment = UnityEngine.TextAnchor.MiddleLeft;
		// Nothing is drawn unless Update has enabled reading. The text therefore appears only
		// while the walker is held at stop 3 and messages remain.
		if((puede_leer == true)) {
			// The label and the portrait box each use their own area, and both cover the same top
			// 30 percent of the screen. The box is drawn second, so it sits at the top-left over
			// the label.
			UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(0,0, UnityEngine.Screen.width, (UnityEngine.Screen.height * 0.3f)));
			// Speaker label on the first line, then the two message lines. The 20 percent left
			// padding keeps this text to the right of the portrait, which is 19 percent of the
			// width.
			UnityEngine.GUILayout.Label((((((nombre_persona + "\n") + mensaje_linea_2) + "\n")) + mensaje_linea_3), estilo_letras, new UnityEngine.GUILayoutOption[] {
                UnityEngine.GUILayout.Width(UnityEngine.Screen.width), 
                    UnityEngine.GUILayout.Height((UnityEngine.Screen.height * 0.3f))}
            );
			UnityEngine.GUILayout.EndArea();
			UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(0,0, UnityEngine.Screen.width, (UnityEngine.Screen.height * 0.3f)));
			// The portrait is an empty box with fondo_boxes as its style, so the texture chosen in
			// Update is what appears. Its width and height both come from the screen width, which
			// keeps it square: 152 by 152 pixels at 800 wide.
			UnityEngine.GUILayout.Box("", fondo_boxes, new UnityEngine.GUILayoutOption[] {
                UnityEngine.GUILayout.Width((UnityEngine.Screen.width * 0.19f)), 
                    UnityEngine.GUILayout.Height((UnityEngine.Screen.width * 0.19f))}
            );
			UnityEngine.GUILayout.EndArea();
		}
	}
	/// <summary>
	/// Looks up the component only while the field is null, so repeated calls do nothing once it is
	/// set. An object tagged SaveLoadGame must exist, because the result of the tag search is used
	/// without a null check.
	/// </summary>
	public virtual void BuscarScripts() {
		if((ScriptCargarJuego == null)) {
			// Fetches the component by its type name as a string and casts the result to
			// ScriptCargarJuego.
			ScriptCargarJuego = ((ScriptCargarJuego)(UnityEngine.GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego")));
		}
	}
}
