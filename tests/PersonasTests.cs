// Talking, across the people: chapter-dependent lines, and walking away from one who hides the whole
// touch controls object.
using UnityEngine;
using Xunit;

public class PersonasTests
{
	[Fact]
	public void AChapterDependentPersonSaysTheLinesOfTheChapterReached()
	{
		Partida p = Partida.EnJuego();
		// Slot 1's chapter is still unset here, so the opening line Tom says is the waiting one.
		p.Run("add Tom TomAccion01\nframes 2\nenter Tom\nclick boton_accion_style");
		p.Run("tap 10 10");
		Assert.Contains("Tendrás que esperar", p.Screen);
		p.Run("tap 10 10");
		// Raising slot 1's chapter mid-game, followed by two frames and a new click, is enough for
		// Tom to switch to the lines of the later chapter.
		PlayerPrefs.SetInt("CapituloFinalizadoS1", 2);
		p.Run("frames 2\nclick boton_accion_style");
		Assert.Contains("Por fin ya se puede pasar", p.Screen);
		p.Run("tap 10 10\ntap 10 10");
		Assert.Contains("podrían robarte tu espada o escudo", p.Screen);
		// After the last line, the player can no longer act, yet the action button stays drawn.
		p.Run("tap 10 10");
		Assert.False(Partida.Get<ScriptMovimiento>("Player").canaccion);
		Assert.Contains(GUI.Frame, d => d.Style == "boton_accion_style");
	}

	[Fact]
	public void WalkingAwayFromOneWhoHidesTheTouchObjectBringsItBack()
	{
		Partida p = Partida.EnJuego();
		// Unlike Tom, this person hides the whole touch object while talking, so the action button
		// is gone.
		p.Run("add Hombre Hombre01CPAccion\nframes 2\nenter Hombre\nclick boton_accion_style");
		Assert.Contains("Estar jugando todo el dia", p.Screen);
		Assert.DoesNotContain(GUI.Frame, d => d.Style == "boton_accion_style");
		// Leaving the zone both clears the text and restores the hidden object.
		p.Run("leave Hombre");
		Assert.DoesNotContain("Estar jugando", p.Screen);
		Assert.Contains(GUI.Frame, d => d.Style == "boton_accion_style");
		p.Run("enter Hombre\nclick boton_accion_style");
		Assert.Contains("Estar jugando todo el dia", p.Screen);
	}
}
