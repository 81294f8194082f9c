// The rest of the story scenes: the opening story of a new game.
using UnityEngine;
using Xunit;

public class HistoriaRestoTests
{
	[Fact]
	public void ANewGameOpensTheStoryWhoseButtonGoesToItsSecondPartThenYusukesHouse()
	{
		Partida p = Partida.EnJuego();
		Assert.Equal("Historia1", Application.loadedLevelName);
		p.Run("add Musica AudioSource MusicaHistoria\nadd Accion AccionHistoria\nframes 1\nclick AccionSkin.button");
		Assert.Equal("Historia2", Application.loadedLevelName);
		p.Run("click AccionSkin.button");
		Assert.Equal("Casa de Yusuke", Application.loadedLevelName);
		Assert.False(GameObject.Find("Accion"));
	}
}
