// Talking to people and reading signs.
using UnityEngine;
using Xunit;

public class DialogoTests
{
	[Fact]
	public void ActionButtonOpensThePagesAndTheLastTapGivesTheControlsBack()
	{
		Partida p = Partida.EnJuego();
		// Lex is added but the player never enters his range, so this first action-button click
		// must open nothing.
		p.Run("add Lex LexAccion01\nclick boton_accion_style");
		Assert.DoesNotContain("Extrañas", p.Screen); // nobody near: nothing opens
		p.Run("enter Lex\nclick boton_accion_style");
		Assert.Contains("Extrañas criaturas han aparecido en las faldas del", p.Screen);
		// While the pages are open, the action button is missing from the frame's GUI entries.
		Assert.DoesNotContain("boton_accion_style", string.Join(" ", System.Linq.Enumerable.Select(GUI.Frame, d => d.Style)));
		p.Run("tap 10 10");
		Assert.Contains("Espero que se vallan pronto", p.Screen);
		// The second tap closes the last page. The checks after it expect the arrows, the action
		// button and the pause button to be back, and canaccion to be false.
		p.Run("tap 10 10");
		Assert.DoesNotContain("Lex", p.Screen);
		Assert.True(GameObject.FindGameObjectWithTag("Direccionales"));
		Assert.Contains(GUI.Frame, d => d.Style == "boton_accion_style");
		Assert.Contains(GUI.Frame, d => d.Style == "pausaSkin.button");
		Assert.False(Partida.Get<ScriptMovimiento>("Player").canaccion);
	}

	[Fact]
	public void EnglishPagesAndWalkingAwayClosesTheDialogue()
	{
		Partida p = Partida.EnJuego(ingles: true);
		p.Run("add Lex LexAccion01\nenter Lex\nclick boton_accion_style");
		Assert.Contains("Strange creatures have appeared on the slopes of", p.Screen);
		// Leaving Lex's range in the middle of the talk closes the pages with no tap, and the
		// action button and the arrows come back.
		p.Run("leave Lex");
		Assert.DoesNotContain("Strange", p.Screen);
		Assert.Contains(GUI.Frame, d => d.Style == "boton_accion_style");
		Assert.True(GameObject.FindGameObjectWithTag("Direccionales"));

		// The touch on the action button that opens the talk turns no page.
		p.Run("enter Lex\ntouch 600 100 Began\nframes 1\ntouch 600 100 Ended\nframes 2");
		Assert.Contains("Strange creatures have appeared on the slopes of", p.Screen);
	}
}
