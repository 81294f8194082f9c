// The title screen and the save slots.
using UnityEngine;
using Xunit;

public class TituloTests
{
	[Fact]
	public void EnglishThenEmptySlotStartsNewGameAndASavedSlotContinues()
	{
		Partida p = new Partida();
		Assert.Contains("English", p.Drawn);
		p.Run("click English");
		Assert.Contains("Slot 1 - New game", p.Drawn);
		// A fresh prefs file leaves every slot empty, so slot 1 loads the first story level and
		// only its flag is set.
		p.Run("click Slot 1 - New game\nframes 2");
		ScriptCargarJuego juego = Partida.Get<ScriptCargarJuego>("SaveLoadGame");
		Assert.Equal("Historia1", Application.loadedLevelName);
		Assert.True(juego.jugandoPartidaSlot1);
		Assert.False(juego.jugandoPartidaSlot2);

		// A slot with a save: its level, position and chapter come back on a new start.
		PlayerPrefs.SetString("SavedSlot2", "AldeaAmil-Capitulo2");
		PlayerPrefs.SetFloat("PosicionX-S2", 3.5f);
		PlayerPrefs.SetFloat("PosicionY-S2", -2f);
		PlayerPrefs.SetFloat("PosicionZ-S2", -0.1f);
		PlayerPrefs.SetInt("CapituloFinalizadoS2", 4);
		p.Run("frames 1");
		// Reusing the same prefs file stands for a restart, so slot 2 now offers Continue and
		// reads the values just stored.
		Partida otra = new Partida(p.Prefs);
		otra.Run("click English\nclick Slot 2 - Continue\nframes 2");
		juego = Partida.Get<ScriptCargarJuego>("SaveLoadGame");
		Assert.Equal("AldeaAmil-Capitulo2", Application.loadedLevelName);
		Assert.True(juego.jugandoPartidaSlot2);
		Assert.Equal(4, juego.capitulo_finalizado);
		// The three stored floats, including the negative z, rebuild the player's position
		// exactly.
		Assert.Equal(new Vector3(3.5f, -2f, -0.1f), GameObject.Find("Player").transform.position);
	}

	[Fact]
	public void SpanishGivesTheSpanishScreen()
	{
		Partida p = new Partida();
		p.Run("click Español");
		// With a new prefs file, the first three drawn texts are the three empty slots in Spanish.
		Assert.Equal(new[] { "Partida 1 - Nuevo juego", "Partida 2 - Nuevo juego", "Partida 3 - Nuevo juego" }, p.Drawn[..3]);
		Assert.False(Partida.Get<ScriptCargarJuego>("SaveLoadGame").ingles);
	}
}
