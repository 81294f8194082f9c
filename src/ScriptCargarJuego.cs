/*
 * Keeps one object alive across level loads that picks a save slot and tracks its progress in
 * PlayerPrefs, under keys ending in the slot number: SavedSlotN holds the level name and
 * CapituloFinalizadoSN the finished chapter. The title screen's buttons call JugarPartida, which
 * raises the flag of the chosen slot and lowers the other two. PartidaActual turns those flags
 * back into the slot number that Update, ContadordePreguntas and LoadingScript use to build their
 * keys. Update then copies the slot's stored chapter into capitulo_finalizado every frame, so that
 * field follows PlayerPrefs rather than direct writes.
 */
using System;
using UnityEngine;

// El script que carga el juego: vive en el objeto "SaveLoadGame" y pasa de un nivel a otro.
// En el nivel MenuIntro es la pantalla de título: primero el idioma, después la partida 1, 2 o 3.
// Una partida guardada sigue en su nivel (SavedSlotN), su posición y su capítulo; una vacía empieza
// un juego nuevo. Guarda también las banderas de los cambios de zona y de la historia que lee
// LoadingScript y ponen los scripts de la historia.
[Serializable]
public class ScriptCargarJuego : MonoBehaviour
{
	/// <summary>
	/// Chosen on the title screen; QuestLog reads it to pick the English or Spanish texts.
	/// </summary>
	public bool ingles;
	/// <summary>
	/// False shows the two language buttons and true shows the three slot buttons; nothing in this
	/// class sets it back to false.
	/// </summary>
	public bool idioma_elegido;
	/// <summary>
	/// After JugarPartida with 1, 2 or 3, exactly one of these three is true; PartidaActual reads
	/// them in the order 1, 2, 3.
	/// </summary>
	public bool jugandoPartidaSlot1;
	public bool jugandoPartidaSlot2;
	public bool jugandoPartidaSlot3;
	/// <summary>
	/// QuestLog compares this with Quest.capitulo_necesario: when they are equal the quest is
	/// listed as pending, and when this is greater it is listed as completed.
	/// </summary>
	public int capitulo_finalizado;
	public Vector3 posicion_inicial;
	public bool lugar_para_batallar;
	public int num_pasos;
	/// <summary>
	/// The level a new slot starts in; it is written into SavedSlotN the first time that slot is
	/// chosen.
	/// </summary>
	public string primer_nivel = "Historia1";
	/// <summary>
	/// Assigned to GUI.skin on the title screen; its button style's font size and alignment are
	/// changed in place on each OnGUI call.
	/// </summary>
	public GUISkin estilo_botones;

	// Banderas de cambios de zona y de la historia
	public bool entrandoCasaYusuke;
	public bool entrandoCasaYusukeC2;
	public bool saliendoCasaYusuke;
	public bool saliendoCasaYusukeC2;
	public bool final_conversacion_alcalde;
	public bool saliendoIglesiac2;
	public bool entrarIglesiaC2;
	public bool saliendoHerreriaC2;
	public bool entrarHerreriaC2;
	public bool saliendoCasaErmitanoHistoria1;
	public bool saliendoCasaErmitanoC2;
	public bool saliendoCasaErmitanoHistoria2;
	public bool saliendoCasaErmitanoHistoria3;
	public bool saliendoCasaErmitanoHistoria9;
	public bool entrandoCasaErmitanoC4;
	public bool entrandoCasaErmitanoC2;
	public bool entrandoCasaErmitanoC3;
	public bool saliendoAldeaC2;
	public bool entrandoAldeaC2;
	public bool entrarMontanaSilenciosaC2;
	public bool salirMontanaSilenciosaC2;
	public bool entrarBosqueAntiguoC2;
	public bool salirBosqueAntiguoC2;
	public bool entrandoCastilloArslanC2;
	public bool entrarCuevaOlvidoC5;
	public bool entrarVolcanIgneo;
	public bool saliendoCastilloArslanC2;
	public bool historiaCapitulo3;
	public bool entrandoBoss1;
	public bool entrandoBoss2;
	public bool entrandoBoss3;
	public bool entrandoBoss4;
	public bool entrandoBoss5;
	public bool entrandoBoss6;
	public bool entrandoDesierto;
	public bool saliendoDesierto;
	public bool saliendoCueva;
	public bool historiaCapitulo4;
	public bool entrandoCasaLenador;
	public bool saliendoCasaLenador;
	public bool entrandoCantera;
	public bool saliendoCantera;
	public bool entrandoCasaCantera01;
	public bool saliendoCasaCantera02;
	public bool entrandoCasaCantera02;
	public bool saliendoCasaCantera01;
	public bool entrandoCasaCantera03;
	public bool saliendoCasaCantera03;
	public bool entrandoCasaCantera04;
	public bool saliendoCasaCantera04;
	public bool salirVolcanIgneo;
	public bool historiaCapitulo6;
	public bool entrandoCiudadPortuaria;
	public bool saliendoCiudadPortuaria;
	public bool entrandoPuertoPuerta01;
	public bool entrandoPuertoPuerta02;
	public bool entrandoPuertoPuerta03;
	public bool saliendoPuertoPuerta01;
	public bool saliendoPuertoPuerta02;
	public bool saliendoPuertoPuerta03;
	public bool entrandoCasaPortuaria01;
	public bool entrandoCasaPortuaria02;
	public bool entrandoCasaPortuaria03;
	public bool saliendoCasaPortuaria01;
	public bool saliendoCasaPortuaria02;
	public bool saliendoCasaPortuaria03;
	public bool entrandoLibreriaPortuaria;
	public bool saliendoLibreriaPortuaria;
	public bool entrandoInn;
	public bool saliendoInn;
	public bool entrandoTiendaPortuaria;
	public bool saliendoTiendaPortuaria;
	public bool entrarMarSurdesdeCP;
	public bool muelleCiudadPortuaria;
	public bool muelleIslaMaldita;
	public bool saliendoIslaMaldita;
	public bool entrandoAldeaCapital;
	public bool saliendoAldeaCapital;
	public bool entrandoPuertoCapPuerta01;
	public bool entrandoPuertoCapPuerta02;
	public bool saliendoPuertoCapPuerta01;
	public bool saliendoPuertoCapPuerta02;
	public bool entradoCuartelCapPuerta01;
	public bool entradoCuartelCapPuerta02;
	public bool entradoCuartelCapPuerta03;
	public bool saliendoCuartelCapPuerta01;
	public bool saliendoCuartelCapPuerta02;
	public bool saliendoCuartelCapPuerta03;
	public bool entrandoEscuelaCapital;
	public bool saliendoEscuelaCapital;
	public bool entrandoTiendaCapital;
	public bool saliendoTiendaCapital;
	public bool entrandoCasaCapital01;
	public bool entrandoCasaCapital02;
	public bool entrandoCasaCapital03;
	public bool entrandoCasaCapital04;
	public bool entrandoCasaCapital05;
	public bool entrandoCasaCapital06;
	public bool entrandoCasaCapital07;
	public bool entrandoCasaCapital08;
	public bool saliendoCasaCapital01;
	public bool saliendoCasaCapital02;
	public bool saliendoCasaCapital03;
	public bool saliendoCasaCapital04;
	public bool saliendoCasaCapital05;
	public bool saliendoCasaCapital06;
	public bool saliendoCasaCapital07;
	public bool saliendoCasaCapital08;
	public bool entrandoMontanaVientos;
	public bool saliendoMontanaVientos;
	public bool entrarMarNortePuertoCap;
	public bool entrarMarNorteIslaEnt;
	public bool entrarPuertoCapitalMarNorte;
	public bool entrarIslaEntrenamiento;
	public bool entrarCuartelEntrenamiento;
	public bool salirCuartelEntrenamiento;
	public bool entrarSalaEntrenamiento;
	public bool salirSalaEntrenamiento;
	public bool entrarLaberintoNorte;
	public bool salirLaberintoNorte;
	public bool entrarIslaDemoniaca;
	public bool salirIslaDemoniaca;
	public bool salirFinalBossIntro;
	public bool entrarCastilloDrawde;
	public bool salirCastilloDrawde;
	public bool entrarAvicolaAmil;
	public bool salirAvicolaAmil;
	public bool entrarGanaderiaAmil;
	public bool salirGanaderiaAmil;
	public bool entrarInnAmil;
	public bool salirInnAmil;
	public bool entrandoCasaAlcalde;
	public bool saliendoCasaAlcalde;
	public bool entrandoCasaErmitanoFinal;
	public bool entrarCasaEd;
	public bool salirCasaEd;
	public bool historiaCapitulo1;
	public bool final_duelo_drawde;
	public bool entrandoCasaErmitanoHistoria1;
	public bool entrandoCasaErmitanoHistoria2;
	public bool terminandoBoss1;
	public bool terminandoBoss2;
	public bool entrarCuevaOlvidoC4;
	public bool entrarVolcanIgneoC7;
	public bool entrandoCasaErmitanoHistoria3;
	public bool terminandoBoss3;
	public bool terminandoBoss4;
	public bool terminandoBoss5;
	public bool historiaCapitulo5;
	public bool entrandoCasaErmitanoHistoria9;
	public bool historiaCapitulo7;
	public bool historiaCapitulo8;
	public bool entrandoCaminoBoss4;
	public bool historiaCapitulo9;
	public bool entrandoMontanaVientosHistoria;
	public bool entrandoBoss5Historia;
	public bool historiaCapitulo10;
	public bool historiaCapitulo11;
	public bool historiaCapitulo12;
	public bool entrarFinalBossIntro;
	public bool terminandoBoss6;
	public bool finaljuego;

	public virtual void Awake()
	{
		// Without this, Application.LoadLevel would destroy the object along with the chosen
		// language, the slot flags and the story flags.
		DontDestroyOnLoad(gameObject);
	}

	// El capítulo de la partida que se juega es el que tiene guardado
	public virtual void Update()
	{
		// With no slot being played (0), nothing is read, so capitulo_finalizado keeps its last
		// value until a slot is chosen.
		int partida = PartidaActual();
		if (partida > 0 && PlayerPrefs.HasKey("CapituloFinalizadoS" + partida))
			capitulo_finalizado = PlayerPrefs.GetInt("CapituloFinalizadoS" + partida);
	}

	public virtual void OnGUI()
	{
		// The title buttons are drawn only in MenuIntro, although the object stays alive in every
		// level.
		if (Application.loadedLevelName != "MenuIntro") return;
		GUI.skin = estilo_botones;
		// The font size is a twentieth of the screen width, e.g. 40 on a screen 800 pixels wide.
		estilo_botones.button.fontSize = (int)(Screen.width * 0.1f / 2);
		estilo_botones.button.alignment = TextAnchor.MiddleCenter;
		GUILayout.BeginArea(new Rect(Screen.width * 0.28f, Screen.height * 0.25f, Screen.width * 0.45f, Screen.height * 0.7f));
		GUILayout.BeginVertical();
		// The language is chosen first; once either button sets idioma_elegido, the next OnGUI
		// call draws the slot buttons instead.
		if (!idioma_elegido)
		{
			if (GUILayout.Button("Español", GUILayout.Width(Screen.width * 0.45f), GUILayout.Height(Screen.height * 0.15f)))
			{
				ingles = false;
				idioma_elegido = true;
			}
			if (GUILayout.Button("English", GUILayout.Width(Screen.width * 0.45f), GUILayout.Height(Screen.height * 0.15f)))
			{
				ingles = true;
				idioma_elegido = true;
			}
		}
		else
		{
			// Slot numbers start at 1, to match the SavedSlotN and CapituloFinalizadoSN keys and
			// the values that PartidaActual returns.
			for (int i = 1; i <= 3; i++)
			{
				string nombre = (ingles ? "Slot " : "Partida ") + i;
				// The label depends only on whether the slot has a saved level; once JugarPartida
				// has been used for a slot, SavedSlotN exists and the label reads Continue.
				if (PlayerPrefs.HasKey("SavedSlot" + i)) nombre += ingles ? " - Continue" : " - Continuar";
				else nombre += ingles ? " - New game" : " - Nuevo juego";
				if (GUILayout.Button(nombre, GUILayout.Width(Screen.width * 0.45f), GUILayout.Height(Screen.height * 0.15f)))
					JugarPartida(i);
			}
		}
		GUILayout.EndVertical();
		GUILayout.EndArea();
	}

	// Una partida con datos sigue donde se guardó; una vacía empieza en el primer nivel
	public virtual void JugarPartida(int numero)
	{
		// A number outside 1 to 3 leaves all three flags false, so PartidaActual returns 0
		// afterwards.
		jugandoPartidaSlot1 = numero == 1;
		jugandoPartidaSlot2 = numero == 2;
		jugandoPartidaSlot3 = numero == 3;
		// An empty slot gets its first level and chapter 0 written before the reads below, so both
		// reads find a value. For example, choosing an empty slot 2 with primer_nivel "Historia1"
		// loads Historia1 with capitulo_finalizado at 0.
		if (!PlayerPrefs.HasKey("SavedSlot" + numero))
		{
			PlayerPrefs.SetString("SavedSlot" + numero, primer_nivel);
			PlayerPrefs.SetInt("CapituloFinalizadoS" + numero, 0);
		}
		capitulo_finalizado = PlayerPrefs.GetInt("CapituloFinalizadoS" + numero);
		// The load goes to whatever level name the slot holds; AutomaticSaveGame and other scripts
		// that update SavedSlotN decide where a continued game resumes.
		Application.LoadLevel(PlayerPrefs.GetString("SavedSlot" + numero));
	}

	// Número de la partida que se juega (1, 2 o 3), o 0 si no se juega ninguna
	public virtual int PartidaActual()
	{
		// If several flags were set, the lowest slot wins; JugarPartida never leaves more than one
		// set, but other code may set these public fields directly.
		if (jugandoPartidaSlot1) return 1;
		if (jugandoPartidaSlot2) return 2;
		if (jugandoPartidaSlot3) return 3;
		return 0;
	}
}
