/*
 * Runs the scripted final-boss cutscene as two dialogues in a row, first with Drawde and then with
 * Ratziel, moved forward one message per screen touch. Each frame, Update reads the waypoint
 * indexes of the WPYusukeFinalBoss and WPDrawdeFinalBoss components and a set of one-way phase
 * flags. It then rewrites the speaker portrait, name and two text lines for the current
 * num_mensaje in Spanish or English, and starts scene effects (alert icons, explosion, fades,
 * revival, sword raise) as particular messages come up. OnGUI only draws the strings and portrait
 * Update last set, and only while leer_historia is true. The phases move forward in a fixed order:
 * Drawde's dialogue, the explosion and a short wait, Ratziel's dialogue, then the LoadingRoom
 * scene with the chapter saved to the active slot.
 */
using UnityEngine;

[System.Serializable]
public class ConversacionFinalBoss : MonoBehaviour {
	
	/// <summary>
	/// Supplies the ingles language flag and the three jugandoPartidaSlot flags. If it is not
	/// assigned in the Inspector, BuscarScripts fills it from the object tagged SaveLoadGame. Until
	/// it is present, Update sets no dialogue text.
	/// </summary>
	public ScriptCargarJuego ScriptCargarJuego;
	/// <summary>
	/// Yusuke's waypoint driver. Its currentWaypoint decides when the dialogue box may show (3) and
	/// when the scene ends (4). This class also sets its flags and toggles its alerta and molesto
	/// objects.
	/// </summary>
	public WPYusukeFinalBoss WPYusukeFinalBoss;
	/// <summary>
	/// Drawde's waypoint driver. Waypoint 3 means Drawde has arrived, so taps may move past message
	/// 3. Waypoint 4 hides the drawde object.
	/// </summary>
	public WPDrawdeFinalBoss WPDrawdeFinalBoss;
	/// <summary>
	/// While its mostrar_escencias is true, touch input is ignored. Its termino_animacion stops
	/// message 30 from re-triggering the animation.
	/// </summary>
	public AnimacionEscencias AnimacionEscencias;
	public GameObject drawde;
	/// <summary>
	/// Activated by Drawde's message 12. Once it no longer exists (Unity treats a destroyed object
	/// reference as false), Update treats the blast as over.
	/// </summary>
	public GameObject explosion;
	public SpriteRenderer sprite_fondo;
	public SpriteRenderer sprite_ratziel;
	/// <summary>
	/// Seconds counted after Drawde leaves and before Ratziel's dialogue starts.
	/// </summary>
	public float tiempo_espera;
	public Texture2D cara_yusuke_molesto;
	public Texture2D cara_yusuke_normal;
	public Texture2D cara_yusuke_triste;
	public Texture2D cara_drawde_normal;
	public Texture2D cara_ratziel_normal;
	/// <summary>
	/// Background image applied to estilo_letras on every OnGUI call.
	/// </summary>
	public Texture2D background_text;
	/// <summary>
	/// Its normal background is swapped to the current speaker's portrait by Update, and OnGUI
	/// draws it as the portrait box.
	/// </summary>
	public GUIStyle fondo_boxes;
	/// <summary>
	/// Text style that OnGUI resizes and repositions on every call, so Inspector values for size,
	/// padding and alignment are overwritten.
	/// </summary>
	public GUIStyle estilo_letras;
	/// <summary>
	/// Speaker name shown on the first text line. OnGUI joins it with the next two strings using
	/// line breaks, and an empty string leaves that line blank.
	/// </summary>
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	/// <summary>
	/// One-based index into the current dialogue: 1 to 13 for Drawde and 1 to 41 for Ratziel.
	/// Update clamps it at those limits and holds it at 1 between the two dialogues.
	/// </summary>
	public int num_mensaje = 1;
	/// <summary>
	/// Set once num_mensaje passes 13. This flag and the other phase flags below, except
	/// leer_historia and llego_drawde, are only ever set from false to true in this class.
	/// </summary>
	public bool termino_dialogo_drawde = false;
	public bool inicio_dialogo_ratziel = false;
	public bool termino_dialogo_ratziel = false;
	public bool revelar_ratziel = false;
	public bool aclarar_escenario = false;
	/// <summary>
	/// Controls both drawing and touch input. It is only recomputed while Yusuke is at waypoint 3,
	/// so at any other waypoint it keeps its last value.
	/// </summary>
	public bool leer_historia = false;
	/// <summary>
	/// Starts true so taps work from message 1. Message 3 recomputes it from Drawde's waypoint and
	/// blocks taps until he arrives.
	/// </summary>
	public bool llego_drawde = true;
	/// <summary>
	/// Set when the explosion object is gone. It keeps message 12 from activating the explosion
	/// again.
	/// </summary>
	public bool termino_explosion = false;

	void Start () {
		// Reset so input is not blocked when the scene starts, whatever value was serialized.
		llego_drawde = true;
		// Schedules the ScriptCargarJuego lookup with zero delay and a zero repeat interval.
		InvokeRepeating("BuscarScripts",0,0);
	}

	/// <summary>
	/// Each frame runs in a fixed order: scene effects and phase changes from waypoints and flags,
	/// then the text for num_mensaje, then clamping at each dialogue's end, and touch input last.
	/// Because input is applied after the clamps, a tap's increment is clamped and reacted to on
	/// the following frame.
	/// </summary>
	void Update () {
		// Runs once the explosion object is gone and until Ratziel's dialogue starts. It marks the
		// blast over, hides the angry icon, drops Yusuke and fades the background toward
		// transparent. Lerp with t = deltaTime*3 closes that share of the remaining gap each
		// frame. For example, at 60 fps t is 0.05, so alpha goes 1 → 0.95 → about 0.90,
		// approaching 0 without landing on it exactly.
		if (!explosion && inicio_dialogo_ratziel == false) {
			termino_explosion = true;
			WPYusukeFinalBoss.molesto.SetActive(false);
			WPYusukeFinalBoss.yusuke_cae = true;
			sprite_fondo.color = Color.Lerp(sprite_fondo.color,new Color(1,1,1,0),Time.deltaTime*3);
		}
		// Drawde disappears once his path reaches waypoint 4, which also starts the wait before
		// Ratziel.
		if (WPDrawdeFinalBoss.currentWaypoint == 4) drawde.SetActive(false);
		// The wait between dialogues: Drawde hidden, his dialogue done and Ratziel's not yet
		// started.
		if (drawde.activeInHierarchy == false && termino_dialogo_drawde == true && inicio_dialogo_ratziel == false) {
			tiempo_espera += Time.deltaTime;
			// The rounded time must be above 2, meaning it must round to 3. For example, 2.4 s
			// rounds to 2 and keeps waiting, while 2.6 s rounds to 3 and starts Ratziel's
			// dialogue. Mathf.RoundToInt rounds halves to even, so exactly 2.5 still gives 2.
			if (Mathf.RoundToInt(tiempo_espera) > 2) inicio_dialogo_ratziel = true;
		}
		// Fades Ratziel's sprite toward opaque white using the same frame-rate-scaled Lerp, once
		// message 6 sets revelar_ratziel.
		if (revelar_ratziel == true) sprite_ratziel.color = Color.Lerp(sprite_ratziel.color,new Color(1,1,1,1),Time.deltaTime*3);
		// Brings the background back toward opaque after the explosion fade, which stops once
		// Ratziel's dialogue starts. Message 7 triggers this.
		if (aclarar_escenario == true) sprite_fondo.color = Color.Lerp(sprite_fondo.color,new Color(1,1,1,1),Time.deltaTime*3);
		// At waypoint 3 with Drawde's dialogue unfinished, the dialogue box is shown.
		if (WPYusukeFinalBoss.currentWaypoint == 3 && termino_dialogo_drawde == false) leer_historia = true;
		// The box is hidden during the wait between the two dialogues.
		if (WPYusukeFinalBoss.currentWaypoint == 3 && termino_dialogo_drawde == true && inicio_dialogo_ratziel == false) leer_historia = false;
		// The else binds to the inner if. The box shows during Ratziel's dialogue and is hidden
		// once it has finished.
		if (WPYusukeFinalBoss.currentWaypoint == 3 && termino_dialogo_drawde == true && inicio_dialogo_ratziel == true) if (termino_dialogo_ratziel == false) leer_historia = true; else leer_historia = false;
		// Holds num_mensaje at 1 during the wait, so Ratziel's dialogue opens at its first message
		// rather than at 13, where the Drawde clamp left it.
		if (termino_dialogo_drawde == true && inicio_dialogo_ratziel == false) num_mensaje = 1;
		// Set every frame after Ratziel's last message so Yusuke's waypoint script can go on
		// toward waypoint 4.
		if (termino_dialogo_ratziel == true) WPYusukeFinalBoss.conversacion_finalizada = true;
		// The scene ends at Yusuke's waypoint 4. Update continues after LoadLevel returns, so the
		// PlayerPrefs writes below still run in the same call. Chapter 16 is stored under the key
		// of each slot flag that is true.
		if (WPYusukeFinalBoss.currentWaypoint == 4) {
			ScriptCargarJuego.salirFinalBossIntro = true;
			Application.LoadLevel("LoadingRoom");
			if (ScriptCargarJuego.jugandoPartidaSlot1 == true) PlayerPrefs.SetInt("CapituloFinalizadoS1",16);
			if (ScriptCargarJuego.jugandoPartidaSlot2 == true) PlayerPrefs.SetInt("CapituloFinalizadoS2",16);
			if (ScriptCargarJuego.jugandoPartidaSlot3 == true) PlayerPrefs.SetInt("CapituloFinalizadoS3",16);
		}
		// The dialogue text depends on the language flag, so no text is set until the lookup has
		// found the component.
		if (ScriptCargarJuego) {
			// Spanish script. Each branch matches one message number in one phase and runs on
			// every frame it matches, so its effects are repeated each frame. Every effect is a
			// plain assignment or activation, so repeating it changes nothing.
			if (ScriptCargarJuego.ingles == false){
				// Drawde branches require termino_dialogo_drawde to be false, and Ratziel branches
				// require inicio_dialogo_ratziel to be true. In the wait between them, num_mensaje
				// is 1 but neither condition holds, so no branch runs and the strings keep their
				// last values while the box is hidden.
				if (num_mensaje == 1 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "¡¡¡Jajaja!!!";
					mensaje_linea_3 = "";}
				if (num_mensaje == 2 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "¿¿...??";
					mensaje_linea_3 = "";
					// The alert icon stays on for as long as message 2 is shown.
					WPYusukeFinalBoss.alerta.SetActive(true);}
				if (num_mensaje == 3 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "Pero que sorpresa. Un niño como tú llegando tan";
					mensaje_linea_3 = "lejos.";
					// Drawde is made visible from message 3 onward, and his waypoint movement
					// decides when he has arrived.
					drawde.SetActive(true);
					// Recomputed each frame on message 3. Taps are ignored until Drawde's waypoint
					// index reaches 3, so his entrance can't be skipped.
					if (WPDrawdeFinalBoss.currentWaypoint < 3) llego_drawde = false;
					if (WPDrawdeFinalBoss.currentWaypoint >= 3) llego_drawde = true;}				
				if (num_mensaje == 4 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_yusuke_molesto;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "¡¡¡Drawde eres tú!!!";
					mensaje_linea_3 = "¡¡¡Devuélveme a mi mamá y a las mujeres de mi aldea!!!";
					drawde.SetActive(true);
					// Swaps Yusuke's alert icon for the angry one. The explosion branch at the top
					// of Update hides the angry icon again later.
					WPYusukeFinalBoss.alerta.SetActive(false);
					WPYusukeFinalBoss.molesto.SetActive(true);}
				if (num_mensaje == 5 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "Que mocoso mas insolente. Queriéndome dar ordenes.";
					mensaje_linea_3 = "Parece que aún no te das cuenta de tu lugar.";}
				if (num_mensaje == 6 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "Además no veo razón para devolver a esas mujeres, si";
					mensaje_linea_3 = "la estamos pasando muy bien. ¡¡¡Jajaja!!!";}
				if (num_mensaje == 7 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_yusuke_molesto;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "¡¡¡Maldito!!!";
					mensaje_linea_3 = "";}
				if (num_mensaje == 8 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "Mmmm... tienes los elementos en tu poder. Nunca";
					mensaje_linea_3 = "pensé que esos hechiceros fueran unos inútiles. ";}
				if (num_mensaje == 9 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "No poder acabar con un simple mocoso.";
					mensaje_linea_3 = "Eso realmente me molesta.";}
				if (num_mensaje == 10 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "Sin embargo soy muy generoso y no te haré sufrir.";
					mensaje_linea_3 = "Morirás de un solo golpe. ";}
				if (num_mensaje == 11 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_yusuke_molesto;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "¿¿¿...???";
					mensaje_linea_3 = "";}
				// After the explosion object is gone, termino_explosion becomes true and this
				// branch stops matching. That also stops SetActive from being called on it again.
				// The text set here stays on screen until the player taps on.
				if (num_mensaje == 12 && termino_explosion == false && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "¡¡¡Ahora muere!!!";
					mensaje_linea_3 = "";
					// Activating the explosion is what later lets the top of Update detect its
					// disappearance and start the fall and fade.
					explosion.SetActive(true);}
				if (num_mensaje == 13 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "¡¡¡Jajajaja!!!";
					mensaje_linea_3 = "";}
				// Ratziel's dialogue starts again from message 1. The portrait and speaker change
				// while the scenery reacts through the flags below.
				if (num_mensaje == 1 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_triste;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "¿Pero por qué...? Por qué no puedo moverme...";
					mensaje_linea_3 = "Me siento tan cansado.";}
				if (num_mensaje == 2 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_triste;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "No puedo creer que este sea mi final. Estando tan";
					mensaje_linea_3 = "cerca de poder ver a mi mamá nuevamente.";}
				if (num_mensaje == 3 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_triste;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "Quizás el sabio ermitaño se equivoco al final con";
					mensaje_linea_3 = "su profecía.";}
				if (num_mensaje == 4 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_triste;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "No me puedo levantar... Mamá perdóname, no pude";
					mensaje_linea_3 = "rescatarte.";}
				if (num_mensaje == 5 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ángel: ";
					mensaje_linea_2 = "Yusuke, pobre muchacho. Has sufrido tanto y ahora";
					mensaje_linea_3 = "estás ahí tendido sin fuerzas para seguir.";}
				if (num_mensaje == 6 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ángel: ";
					mensaje_linea_2 = "Déjame ayudarte.";
					mensaje_linea_3 = "";
					// Starts the fade-in of Ratziel's sprite at the top of Update.
					revelar_ratziel = true;}
				if (num_mensaje == 7 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "¡¡¡Uh...!!!";
					mensaje_linea_3 = "";
					// Tells Yusuke's script to revive him, while aclarar_escenario fades the
					// background back in.
					WPYusukeFinalBoss.yusuke_revive = true;
					aclarar_escenario = true;}
				if (num_mensaje == 8 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Hola Yusuke, mi nombre es Ratziel. Soy un ángel y";
					mensaje_linea_3 = "he estado observándote hace un tiempo.";}
				if (num_mensaje == 9 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Conosco tus penas y sé todo el esfuerzo que has tenido";
					mensaje_linea_3 = "que hacer para llegar hasta este lugar.";}
				if (num_mensaje == 10 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Me enviaron a cuidarte y a ayudarte en lo que pueda.";
					mensaje_linea_3 = "";}
				if (num_mensaje == 11 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Sin embargo no puedo ayudarte a acabar con Drawde.";
					mensaje_linea_3 = "Eso tendrás que hacerlo por tu cuenta.";}
				if (num_mensaje == 12 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Ángeles y demonios tenemos un pacto de no agresión";
					mensaje_linea_3 = "que hemos estado respetando desde el inicio de la vida.";}
				if (num_mensaje == 13 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Pero eso no quiere decir que no ayudemos a los humanos";
					mensaje_linea_3 = "que necesiten nuestra ayuda.";}
				if (num_mensaje == 14 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_triste;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "Ratziel, he intentado pelear contra Drawde, pero he";
					mensaje_linea_3 = "fracasado.";}
				if (num_mensaje == 15 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_triste;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "De un solo golpe me ha derribado y me ha quitado todas";
					mensaje_linea_3 = "las fuerzas.";}
				if (num_mensaje == 16 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Qué paso con aquel muchacho que salió de su aldea sin";
					mensaje_linea_3 = "saber a donde ir, pero con la firme determinación de";}
				if (num_mensaje == 17 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "rescatar a su madre y ayudar a su aldea. ";
					mensaje_linea_3 = "Si tu no puedes derrotar a Drawde nadie más podrá.";}
				if (num_mensaje == 18 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "Tienes razón.";
					mensaje_linea_3 = "¡¡¡No me volveré a rendir nunca más!!!...";}
				if (num_mensaje == 19 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "Iré a por Drawde nuevamente y esta vez lo derrotaré.";
					mensaje_linea_3 = "¡¡¡Lo juro!!!";}
				if (num_mensaje == 20 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Ese es el ánimo. Además como te había dicho, vine a";
					mensaje_linea_3 = "ayudarte.";}
				if (num_mensaje == 21 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Eso que llevas ahí, son los elementos que lograste";
					mensaje_linea_3 = "recuperar de los hechiceros.";}
				if (num_mensaje == 22 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Fueron elementos como estos los que crearon la tierra";
					mensaje_linea_3 = "el cielo, los mares ,las estrellas y a los humanos.";}
				if (num_mensaje == 23 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Y estos elementos se usaron para liberar de su prisión";
					mensaje_linea_3 = "al demonio Drawde.";}
				if (num_mensaje == 24 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Pero así como se usaron para liberar al demonio, también";
					mensaje_linea_3 = "se pueden usar para devolver a su prisión a Drawde.";}
				if (num_mensaje == 25 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Sólo el corazón de un humano valiente y generoso, que ";
					mensaje_linea_3 = "sea capaz de sacrificar su vida por los demás puede ";}
				if (num_mensaje == 26 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "lograr acabar con la vida terrenal del demonio.";
					mensaje_linea_3 = "No cabe duda que eres tú Yusuke.";}
				if (num_mensaje == 27 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Es por eso que ahora mismo voy a otorgarte el poder";
					mensaje_linea_3 = "para llevar a cabo tu destino.";}
				if (num_mensaje == 28 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Estos elementos se unirán a tu espada y armadura para";
					mensaje_linea_3 = "volverte mas resistente a los ataques de Drawde.";}
				if (num_mensaje == 29 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Por favor levanta tu espada...";
					mensaje_linea_3 = "";}
				// Only matches before the essence animation reports it has finished. Setting
				// mostrar_escencias also blocks touch input, so the dialogue can't leave message
				// 30 while that flag stays true.
				if (num_mensaje == 30 && inicio_dialogo_ratziel == true && AnimacionEscencias.termino_animacion == false)	{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "¡¡¡Ohhhh......!!!!";
					mensaje_linea_3 = "";
					// Raises the sword for the animation. Message 31 lowers it again.
					WPYusukeFinalBoss.yusuke_alza_espada = true;
					AnimacionEscencias.mostrar_escencias = true;}
				if (num_mensaje == 31 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "¿Qué sucedió?...";
					mensaje_linea_3 = "";
					// Lowers the sword raised at message 30.
					WPYusukeFinalBoss.yusuke_alza_espada = false;}
				if (num_mensaje == 32 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Acabo de fundir los elementos con tu espada, escudo, ";
					mensaje_linea_3 = "armadura y voluntad.";}
				if (num_mensaje == 33 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "A partir de ahora serás capaz de resistir ataques de ";
					mensaje_linea_3 = "Drawde y dañarlo, sin embargo no eres inmortal y puede ";}
				if (num_mensaje == 34 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "dañarte. Así que debes tener cuidado.";
					mensaje_linea_3 = "";}
				if (num_mensaje == 35 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Dentro de este castillo está Drawde y se prepara para ";
					mensaje_linea_3 = "sacrificar a las mujeres de tu aldea y absorber su ";}
				if (num_mensaje == 36 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "vitalidad. Debes detenerlo ahora que esta débil, antes ";
					mensaje_linea_3 = "que logre recuperar toda su energía y sea imposible ";}
				if (num_mensaje == 37 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "derrotarlo. Este castillo está hechizado por espectros  ";
					mensaje_linea_3 = "que siguen la voluntad de Drawde y nadie ha podido";}
				if (num_mensaje == 38 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "llegar  hasta el altar donde el demonio sacrifica a sus";
					mensaje_linea_3 = "víctimas. Ni siquiera los ángeles sabemos el camino.";}
				if (num_mensaje == 39 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Tendrás que encontrar el camino tu mismo.";
					mensaje_linea_3 = "¿Estás listo para tu desafío final?";}
				if (num_mensaje == 40 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "¡¡¡Claro que si!!!";
					mensaje_linea_3 = "Ahora me siento más seguro.";}
				if (num_mensaje == 41 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Entonces no pierdas más tiempo y ve a detener al ";
					mensaje_linea_3 = "demonio y rescatar a esas mujeres.";}
			}
			//////////////////////////INGLES///////////////////////
			if (ScriptCargarJuego.ingles == true){
				if (num_mensaje == 1 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "Hahaha!!!";
					mensaje_linea_3 = "";}
				if (num_mensaje == 2 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "...??";
					mensaje_linea_3 = "";
					// Same alert-icon effect as the Spanish message 2.
					WPYusukeFinalBoss.alerta.SetActive(true);}
				if (num_mensaje == 3 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "What a surprise! ";
					mensaje_linea_3 = "A child like you going so far.";
					drawde.SetActive(true);
					// Same arrival gate as the Spanish message 3: taps are held until Drawde
					// reaches waypoint 3.
					if (WPDrawdeFinalBoss.currentWaypoint < 3) llego_drawde = false;
					if (WPDrawdeFinalBoss.currentWaypoint >= 3) llego_drawde = true;}				
				if (num_mensaje == 4 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_yusuke_molesto;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "It's you. Drawde!";
					mensaje_linea_3 = "Give me back my mom and the women in my village!!!";
					drawde.SetActive(true);
					WPYusukeFinalBoss.alerta.SetActive(false);
					WPYusukeFinalBoss.molesto.SetActive(true);}
				if (num_mensaje == 5 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "What a kid more insolent. Giving orders.";
					mensaje_linea_3 = "Seems that even you don't know your place.";}
				if (num_mensaje == 6 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "Moreover I don't see reason to return to these";
					mensaje_linea_3 = "women, if we are having a good time. Hahaha!!";}
				if (num_mensaje == 7 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_yusuke_molesto;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "You Bastard!!!";
					mensaje_linea_3 = "";}
				if (num_mensaje == 8 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "Hmmm... you have the elements in your power. I";
					mensaje_linea_3 = "never thought that these sorcerers were useless.";}
				if (num_mensaje == 9 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "They were not able to defeat a simple kid like you.";
					mensaje_linea_3 = "That really bothers me.";}
				if (num_mensaje == 10 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "However, I am very generous and i'll not make you suffer.";
					mensaje_linea_3 = "You will die in a single blow.";}
				if (num_mensaje == 11 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_yusuke_molesto;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "...???";
					mensaje_linea_3 = "";}
				// Same termino_explosion guard as the Spanish message 12, so the explosion is
				// activated only until it disappears.
				if (num_mensaje == 12 && termino_explosion == false && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "Now DIEEEE!!!";
					mensaje_linea_3 = "";
					explosion.SetActive(true);}
				if (num_mensaje == 13 && termino_dialogo_drawde == false) 		{fondo_boxes.normal.background = cara_drawde_normal;
					nombre_persona = "Drawde: ";
					mensaje_linea_2 = "Hahaha!!!";
					mensaje_linea_3 = "";}
				if (num_mensaje == 1 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_triste;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "But why...? Why I can't move ...";
					mensaje_linea_3 = "I feel so tired...";}
				if (num_mensaje == 2 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_triste;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "I can't believe that this is my end. ";
					mensaje_linea_3 = "Being so close to see my mom again.";}
				if (num_mensaje == 3 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_triste;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "In the end, perhaps the wise hermit was wrong with";
					mensaje_linea_3 = "his prophecy.";}
				if (num_mensaje == 4 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_triste;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "I can't get up... ";
					mensaje_linea_3 = "Mom forgive me, I could not rescue you.";}
				if (num_mensaje == 5 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Angel: ";
					mensaje_linea_2 = "Yusuke, poor kid. You have suffered so much and";
					mensaje_linea_3 = "now you're there lying limply to follow.";}
				if (num_mensaje == 6 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Angel: ";
					mensaje_linea_2 = "Let me help you.";
					mensaje_linea_3 = "";
					// Same reveal as the Spanish message 6.
					revelar_ratziel = true;}
				if (num_mensaje == 7 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "Uh...!!!";
					mensaje_linea_3 = "";
					// Same revive and background brightening as the Spanish message 7.
					WPYusukeFinalBoss.yusuke_revive = true;
					aclarar_escenario = true;}
				if (num_mensaje == 8 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Hi Yusuke, my name is Ratziel. ";
					mensaje_linea_3 = "I'm an angel and I've been watching you for a while.";}
				if (num_mensaje == 9 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "I know your sorrows and I know all the effort that ";
					mensaje_linea_3 = "you made to come up to this place.";}
				if (num_mensaje == 10 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "They sent me to take care of you and help you in any ";
					mensaje_linea_3 = "way possible.";}
				if (num_mensaje == 11 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "However I can not help you to defeat to Drawde.";
					mensaje_linea_3 = "That'll have to do it on your own.";}
				if (num_mensaje == 12 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Angels and demons have a Pact of non-aggression that";
					mensaje_linea_3 = "we have been respecting since the beginning of life.";}
				if (num_mensaje == 13 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "But that don't mean that we can't help to the humans ";
					mensaje_linea_3 = "that need our help.";}
				if (num_mensaje == 14 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_triste;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "Ratziel, I've tried to fight Drawde, but I have failed.";
					mensaje_linea_3 = "";}
				if (num_mensaje == 15 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_triste;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "Of only one blow he has knocked down me and has ";
					mensaje_linea_3 = "removed me all my forces.";}
				if (num_mensaje == 16 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "What happened to that kid who left his village without";
					mensaje_linea_3 = "knowing where to go, but with a firm determination to ";}
				if (num_mensaje == 17 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "rescue his mother and help him village.";
					mensaje_linea_3 = "If you can't defeat Drawde nobody else can.";}
				if (num_mensaje == 18 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "You're right!";
					mensaje_linea_3 = "I'll wont give up never again!!!...";}
				if (num_mensaje == 19 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "I would go for Drawde again and this time will defeat ";
					mensaje_linea_3 = "him. I swear!!!";}
				if (num_mensaje == 20 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "That sounds good. ";
					mensaje_linea_3 = "In addition as I said you, I came to help you.";}
				if (num_mensaje == 21 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "This that you have there, is the elements that you ";
					mensaje_linea_3 = "did recover from the sorcerers.";}
				if (num_mensaje == 22 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Elements such as these were the ones who help to ";
					mensaje_linea_3 = "created the earth, sky, seas, stars and humans.";}
				if (num_mensaje == 23 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "And these elements were used to release Drawde ";
					mensaje_linea_3 = "from his prison.";}
				if (num_mensaje == 24 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "But as well as were used to release the demon, can also";
					mensaje_linea_3 = "be used to return to prison to Drawde.";}
				if (num_mensaje == 25 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Only the heart of a courageous and generous human,";
					mensaje_linea_3 = "that is capable of sacrificing his life for others can finish";}
				if (num_mensaje == 26 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "with the earthly life of the devil.";
					mensaje_linea_3 = "There is no doubt that you're Yusuke.";}
				if (num_mensaje == 27 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "That is why now i'm going to give you the power to carry";
					mensaje_linea_3 = "out your destination.";}
				if (num_mensaje == 28 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "These elements will join your sword and armor to";
					mensaje_linea_3 = "become more resistant to attacks from Drawde.";}
				if (num_mensaje == 29 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Please raise your sword...";
					mensaje_linea_3 = "";}
				// Same animation gate as the Spanish message 30, including the touch block through
				// mostrar_escencias.
				if (num_mensaje == 30 && inicio_dialogo_ratziel == true && AnimacionEscencias.termino_animacion == false)	{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "Ohhhh......!!!!";
					mensaje_linea_3 = "";
					WPYusukeFinalBoss.yusuke_alza_espada = true;
					AnimacionEscencias.mostrar_escencias = true;}
				if (num_mensaje == 31 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "What happened?...";
					mensaje_linea_3 = "";
					WPYusukeFinalBoss.yusuke_alza_espada = false;}
				if (num_mensaje == 32 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "I just join the elements with your sword, shield, armor";
					mensaje_linea_3 = "and will.";}
				if (num_mensaje == 33 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "From now on you will be able to resist the attack of  ";
					mensaje_linea_3 = "Drawde and damage him, however you're not immortal";}
				if (num_mensaje == 34 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "and he can hurt you. ";
					mensaje_linea_3 = "So you must be careful.";}
				if (num_mensaje == 35 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Inside this castle Drawde is preparing to sacrifice your";
					mensaje_linea_3 = "village women and absorb their vitality.";}
				if (num_mensaje == 36 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "You must stop him now that he's weak, before that ";
					mensaje_linea_3 = "recover all of him energy and become impossible";}
				if (num_mensaje == 37 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "defeat him. This castle is bewitched by spectra that ";
					mensaje_linea_3 = "follow the will of Drawde and nobody has been able to ";}
				if (num_mensaje == 38 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "reach the altar where the demon sacrifices to their";
					mensaje_linea_3 = "victims. Not even the angels know the way.";}
				if (num_mensaje == 39 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "You will have to find the way by yourself.";
					mensaje_linea_3 = "Are you ready for your final challenge?";}
				if (num_mensaje == 40 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_yusuke_normal;
					nombre_persona = "Yusuke: ";
					mensaje_linea_2 = "Of course!!!";
					mensaje_linea_3 = "Now I feel more secure";}
				if (num_mensaje == 41 && inicio_dialogo_ratziel == true)			{fondo_boxes.normal.background = cara_ratziel_normal;
					nombre_persona = "Ratziel: ";
					mensaje_linea_2 = "Then don't waste more time and go to stop the ";
					mensaje_linea_3 = "demon and rescue these women.";}
			}
		}
		// End of Drawde's dialogue. A tap on message 13 makes it 14, and the next frame clamps it
		// back to 13, marks the dialogue done and tells Drawde's script. On the following frame
		// the wait-phase reset sets it to 1.
		if (num_mensaje > 13 && termino_dialogo_drawde == false) 	{num_mensaje = 13; termino_dialogo_drawde = true; WPDrawdeFinalBoss.conversacion_finalizada = true;}
		// End of Ratziel's dialogue. 42 is clamped to 41 and marked done. On the next frame
		// Yusuke's script is told the conversation finished, and the box hides if he is at
		// waypoint 3.
		if (num_mensaje > 41) 										{num_mensaje = 41; termino_dialogo_ratziel = true;}
		// Touch input is read last, so every increment is checked by the clamps above on the next
		// frame.
		if(Input.touches.Length <= 0) {
		}else{
			// Taps only count while the box is meant to be shown and Drawde is not still walking
			// in.
			if (leer_historia == true && llego_drawde == true){
				// While the essence animation is showing, taps are ignored so the sword scene
				// can't be skipped.
				if (AnimacionEscencias.mostrar_escencias == false){
					// Every touch that began this frame counts, so two fingers landing together
					// move two messages. For example, on Ratziel's message 41 that makes 43, which
					// is still clamped to 41.
					for(int i = 0; i < Input.touchCount; i++){
						if (Input.GetTouch(i).phase == TouchPhase.Began){
							num_mensaje += 1;
						}
					}
				}
			}
		}
	}

	
	
	
	/// <summary>
	/// OnGUI can run more than once per frame, and each call restyles the text before drawing. The
	/// font size is Screen.width*0.1/2.5, which is 4% of the width: 1280 px gives 51. A left
	/// padding of 20% (256 px) leaves room for the 19%-wide portrait box (243 px).
	/// </summary>
	void OnGUI (){
		
		
		// Reapplied on every call, so the style always uses this texture whatever it was set to
		// before.
		estilo_letras.normal.background = background_text;
		estilo_letras.fontSize = (int)(Screen.width * 0.1f/2.5f);
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		
		
		// Nothing is drawn while leer_historia is false, although Update keeps setting the
		// strings.
		if (leer_historia == true) {
			// The text label fills a full-width band across the top 30% of the screen.
			GUILayout.BeginArea(new Rect(0,0, Screen.width,Screen.height*0.3f));
				GUILayout.Label(nombre_persona+"\n"+mensaje_linea_2+"\n"+mensaje_linea_3,estilo_letras,GUILayout.Width(Screen.width),GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();
			
			// A second area with the same rectangle is drawn after the label, so the portrait box
			// lies over the label's padded left edge. Both of its sides come from Screen.width,
			// which keeps it square.
			GUILayout.BeginArea(new Rect(0,0,Screen.width,Screen.height*0.3f));
				GUILayout.Box("",fondo_boxes,GUILayout.Width(Screen.width*0.19f),GUILayout.Height(Screen.width*0.19f));
			GUILayout.EndArea();
		}
		

		
	}
	
	
	//FUNCIONES ÚTILES
	public void BuscarScripts(){
		// A Unity object compares as false when unassigned or destroyed, so the lookup runs only
		// while the reference is missing. GetComponent by string name returns a plain Component,
		// hence the cast.
		if (ScriptCargarJuego == false) ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		
	}
}
