// Sailing, wind and whirlpools, spawners and small world pieces.
using System.Linq;
using UnityEngine;
using Xunit;

public class MundoTests
{
	// A sea level: the Player is the boat, with the boat's arrows instead of the walking ones.
	static Partida Barco(string nivel)
	{
		Partida p = Partida.EnJuego();
		// The four walking arrows are removed before the boat scripts are attached. The camera and
		// the Ad-tagged prefab are handed to VidasBarco for the sinking checks later.
		p.Run("load " + nivel + "\nremove Arriba\nremove Derecha\nremove Abajo\nremove Izquierda\nadd Camara Camera\nprefab Anuncio SpriteRenderer Ad" +
			"\nattach Player ScriptMovimientoBarco,VidasBarco\nset Player.VidasBarco.camara @Camara\nset Player.VidasBarco.Anuncio_prefab @Anuncio\nframes 1");
		return p;
	}

	/// <summary>
	/// Counts every engine object with exactly this name, so clones must be counted under their
	/// "(Clone)" name.
	/// </summary>
	static int Contar(string nombre) { return Engine.Objects.Count(g => g.name == nombre); }

	[Fact]
	public void KeysAndHeldArrowsSteerTheBoatAndTurnItsLauncher()
	{
		Partida p = Barco("MarSur");
		// The launcher follows the boat's Animator. BarcoDerecha is the on-screen right arrow that
		// is touched further down.
		p.Run("add Lanzador Animator,PosicionadorDeLanzador\nset Lanzador.PosicionadorDeLanzador.animador_barco @Player.Animator" +
			"\nadd BarcoDerecha GUITexture,TouchesBarcoDerecha\nhold W\nframes 30");
		Rigidbody2D barco = Partida.Get<Rigidbody2D>("Player");
		Animator anim = Partida.Get<Animator>("Player"), lanzador = Partida.Get<Animator>("Lanzador");
		// After 30 frames of W the velocity is (0, 1.5). At 60 frames a second that is 0.5 s × 1.5
		// = 0.75 of height, hence the 0.7 to 0.8 range.
		Assert.Equal(new Vector2(0, 1.5f), barco.velocity);
		Assert.InRange(barco.transform.position.y, 0.7f, 0.8f);
		Assert.True(anim.GetBool("VaArriba") && lanzador.GetBool("MiraArriba"));
		// Releasing W while D is still held must leave rightward motion, not a stop.
		p.Run("hold D\nframes 1\nrelease W\nframes 1");
		Assert.Equal(new Vector2(1.5f, 0), barco.velocity); // D is still held
		p.Run("release D\nframes 1");
		Assert.Equal(Vector2.zero, barco.velocity);

		// A touch held at (200,120) on the right-arrow texture steers right and turns both
		// Animators from up to right.
		p.Run("touch 200 120 Began\ntouch 200 120 Stationary\nframes 2");
		Assert.Equal(new Vector2(1.5f, 0), barco.velocity);
		Assert.True(anim.GetBool("VaDerecha") && lanzador.GetBool("MiraDerecha"));
		Assert.False(anim.GetBool("VaArriba") || lanzador.GetBool("MiraArriba"));
		p.Run("touch 200 120 Ended");
		Assert.Equal(Vector2.zero, barco.velocity);
	}

	[Fact]
	public void TheFireButtonLaunchesABallAndABurstOnlyInBoss4()
	{
		// Shared setup: ball and burst prefabs, and a launcher at (1,2,0) wired to the player.
		string lanzador = "prefab Bala SpriteRenderer\nprefab Rafaga SpriteRenderer\nadd Lanzador LanzadorBalasBarco\nset Lanzador.Transform.position 1,2,0" +
			"\nset Lanzador.LanzadorBalasBarco.player @Player\nset Lanzador.LanzadorBalasBarco.bala @Bala\nset Lanzador.LanzadorBalasBarco.rafaga @Rafaga\nframes 1";
		Partida p = Barco("MarSur");
		p.Run(lanzador);
		// In MarSur no fire button is drawn at all.
		Assert.DoesNotContain(GUI.Frame, d => d.Style == "estilo_boton");

		p = Barco("Boss4");
		// In Boss4 one click spawns exactly one ball, at the launcher's position, and one burst.
		p.Run(lanzador + "\nclick estilo_boton");
		Assert.Single(Engine.Objects, g => g.name == "Bala(Clone)");
		Assert.Equal(1, Contar("Rafaga(Clone)"));
		Assert.Equal(new Vector3(1, 2, 0), GameObject.Find("Bala(Clone)").transform.position);
	}

	[Fact]
	public void SpikesDrainTheBoatWhirlpoolsStopItsRepairAndAtZeroItSinksAndReloadsOnce()
	{
		Partida p = Barco("MarSur");
		VidasBarco vidas = Partida.Get<VidasBarco>("Player");
		// restart_time is 2 for this test, and three spike hits take the boat's health to 210.
		p.Run("set Player.VidasBarco.restart_time 2\nadd Puas SpriteRenderer Puas\nadd Remolino SpriteRenderer Remolino\nenter Puas\nenter Puas\nenter Puas");
		Assert.Equal(210, vidas.curHealth);
		p.Run("leave Puas\nwait 1");
		Assert.InRange(vidas.curHealth, 238, 242); // about 30 a second at 60 frames a second
		// Inside the whirlpool, the health must not grow during a whole second.
		p.Run("enter Remolino");
		int antes = vidas.curHealth;
		p.Run("wait 1");
		Assert.Equal(antes, vidas.curHealth);

		int cargas = 0;
		Engine.LevelLoaded += nivel => cargas++;
		// (antes + 29) / 30 rounds up the number of 30-point hits needed. With antes 240 that is 9
		// hits, 270 of damage, so health reaches 0 wherever repair left it.
		p.Run(string.Concat(Enumerable.Repeat("enter Puas\n", (antes + 29) / 30)) + "frames 30");
		Assert.Equal(0, vidas.curHealth);
		Assert.Equal("Dead", vidas.tag);
		// On sinking, the boat is tagged Dead, the camera's mask becomes 256 and exactly one ad
		// appears.
		Assert.Equal(256, Partida.Get<Camera>("Camara").cullingMask);
		Assert.Single(GameObject.FindGameObjectsWithTag("Ad"));
		// The reload waits. There is none after 1.9 s in all (30 frames plus 1.4 s), and exactly
		// one by 4.9 s, back into MarSur with the ad gone.
		p.Run("wait 1.4");
		Assert.Equal(0, cargas);
		p.Run("wait 3");
		Assert.Equal(1, cargas);
		Assert.Equal("MarSur", Application.loadedLevelName);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Ad"));
	}

	[Fact]
	public void WindPushesTheBoatTheControllersWayAndShowsOnlyThatArrow()
	{
		Partida p = Barco("MarNorte");
		// tiempo_cambio_viento is 0 and the wind speed is 2. After a second the boat moves left at
		// about 2 and is past x -0.9, and only the left arrow is shown.
		p.Run("add Viento ControladorViento ContViento\nset Viento.ControladorViento.tiempo_cambio_viento 0\nset Viento.ControladorViento.velocidad_viento 2" +
			"\nadd VDerecha\nadd VIzquierda\nadd VArriba\nadd VAbajo\nattach Player Fuerzadeviento" +
			"\nset Player.Fuerzadeviento.viento_derecha @VDerecha\nset Player.Fuerzadeviento.viento_izquierda @VIzquierda" +
			"\nset Player.Fuerzadeviento.viento_arriba @VArriba\nset Player.Fuerzadeviento.Viento_abajo @VAbajo\nwait 1");
		Rigidbody2D barco = Partida.Get<Rigidbody2D>("Player");
		Assert.InRange(barco.velocity.x, -2.01f, -1.9f);
		Assert.True(barco.transform.position.x < -0.9f);
		Assert.True(GameObject.Find("VIzquierda").activeSelf);
		Assert.False(GameObject.Find("VDerecha").activeSelf || GameObject.Find("VArriba").activeSelf || GameObject.Find("VAbajo").activeSelf);

		// Setting direccion_actual_viento to 4 turns the push downward and switches the shown
		// arrow from left to down.
		p.Run("set Viento.ControladorViento.direccion_actual_viento 4\nwait 1");
		Assert.InRange(barco.velocity.y, -2.01f, -1.9f);
		Assert.True(GameObject.Find("VAbajo").activeSelf);
		Assert.False(GameObject.Find("VIzquierda").activeSelf);
	}

	[Fact]
	public void AWhirlpoolPullsThePlayerInAndLetsGoOnLeaving()
	{
		Partida p = Partida.EnJuego();
		// The centre is at (4,2,0). With no contact, the player stays at the origin for half a
		// second.
		p.Run("add Centro\nset Centro.Transform.position 4,2,0\nadd Remolino Remolinos Remolino\nset Remolino.Remolinos.punto_de_giro @Centro\nwait 0.5");
		Transform player = Partida.Get<Transform>("Player");
		Assert.Equal(Vector3.zero, player.position);
		// Three seconds inside bring the player within 0.1 of the centre. After leaving, a reset
		// to the origin must hold.
		p.Run("enter Remolino\nwait 3");
		Assert.True(Vector3.Distance(player.position, new Vector3(4, 2, 0)) < 0.1f);
		player.position = Vector3.zero;
		p.Run("leave Remolino\nwait 1");
		Assert.Equal(Vector3.zero, player.position);
	}

	[Fact]
	public void AWhirlpoolWalksItsShuffledWaypoints()
	{
		Partida p = Partida.EnJuego();
		// A is at (2,0), B at (2,2) and C at (0,2). After one frame the list must be a shuffle of
		// these three that differs from A, B, C.
		p.Run("add A\nset A.Transform.position 2,0,0\nadd B\nset B.Transform.position 2,2,0\nadd C\nset C.Transform.position 0,2,0" +
			"\nadd Remolino Rigidbody2D,MovimientoRemolino Remolino\nset Remolino.MovimientoRemolino.waypoint @A @B @C\nframes 1");
		MovimientoRemolino remolino = Partida.Get<MovimientoRemolino>("Remolino");
		string[] orden = remolino.waypoint.Select(w => w.gameObject.name).ToArray();
		Assert.NotEqual(new[] { "A", "B", "C" }, orden);
		Assert.Equal(new[] { "A", "B", "C" }, orden.OrderBy(n => n));
		var visitados = new System.Collections.Generic.List<string>();
		// Over 240 frames, a waypoint within 0.1 of the whirlpool is recorded whenever it differs
		// from the last one recorded. The first three records must follow the shuffled order.
		for (int i = 0; i < 240; i++)
		{
			p.Run("frames 1");
			Transform cerca = remolino.waypoint.FirstOrDefault(w => Vector3.Distance(w.position, remolino.transform.position) < 0.1f);
			if (cerca && (visitados.Count == 0 || visitados[visitados.Count - 1] != cerca.gameObject.name)) visitados.Add(cerca.gameObject.name);
		}
		Assert.Equal(orden, visitados.Take(3));
	}

	[Fact]
	public void PeopleAndThingsAppearForTheChapterReached()
	{
		Partida p = Partida.EnJuego();
		// With chapter 16 reached, the start group is shown and the end group hidden, and only the
		// spawner needing 16 creates its clone.
		PlayerPrefs.SetInt("CapituloFinalizadoS1", 16);
		string spawners = "\nprefab Aldeano SpriteRenderer\nprefab Pocion SpriteRenderer\nadd SpawnNPC InstanciadorNPCCond\nset SpawnNPC.InstanciadorNPCCond.drop @Aldeano" +
			"\nset SpawnNPC.InstanciadorNPCCond.cap_necesario 17\nadd SpawnObj InstanciadorObjetosCond\nset SpawnObj.InstanciadorObjetosCond.drop @Pocion" +
			"\nset SpawnObj.InstanciadorObjetosCond.cap_necesario 16\nwait 1";
		p.Run("add Inicio\nadd Final\nadd Gente InstanciadorNPC\nset Gente.InstanciadorNPC.npcs_inicio @Inicio\nset Gente.InstanciadorNPC.npcs_final @Final" + spawners);
		Assert.True(GameObject.Find("Inicio").activeSelf);
		Assert.False(GameObject.Find("Final").activeSelf);
		Assert.Equal(0, Contar("Aldeano(Clone)"));
		Assert.Equal(1, Contar("Pocion(Clone)"));

		// At chapter 17 the groups swap: only the spawner needing 17 creates a clone, and the one
		// needing 16 creates none.
		PlayerPrefs.SetInt("CapituloFinalizadoS1", 17);
		p.Run("load AldeaAmil\nadd Inicio\nadd Final\nadd Gente InstanciadorNPC\nset Gente.InstanciadorNPC.npcs_inicio @Inicio\nset Gente.InstanciadorNPC.npcs_final @Final" + spawners);
		Assert.False(GameObject.Find("Inicio").activeSelf);
		Assert.True(GameObject.Find("Final").activeSelf);
		Assert.Equal(1, Contar("Aldeano(Clone)"));
		Assert.Equal(0, Contar("Pocion(Clone)"));
	}

	[Fact]
	public void MenuMusicStartsOnceAndItemsAndEffectsRemoveThemselves()
	{
		Partida p = Partida.EnJuego();
		// Ten frames after the menu object is added, exactly one MusicaMenu-tagged object exists.
		p.Run("prefab Musica AudioSource MusicaMenu\nadd Menu InstanciarMusica\nset Menu.InstanciarMusica.musicaMenu @Musica\nframes 10");
		Assert.Single(GameObject.FindGameObjectsWithTag("MusicaMenu"));

		// Moneda and Tomada both have 2 s, yet Tomada, touched by the player, is gone within 0.2
		// s. Humo goes after its 1 s, and Moneda after its 2 s.
		p.Run("add Moneda AutoDestructionItem\nset Moneda.AutoDestructionItem.time_autodestruction 2\nadd Tomada AutoDestructionItem" +
			"\nset Tomada.AutoDestructionItem.time_autodestruction 2\nadd Humo AutodestruccionScript\nset Humo.AutodestruccionScript.tiempo_desaparecer 1\nenter Tomada\nwait 0.2");
		Assert.Null(GameObject.Find("Tomada"));
		Assert.NotNull(GameObject.Find("Humo"));
		p.Run("wait 1");
		Assert.Null(GameObject.Find("Humo"));
		Assert.NotNull(GameObject.Find("Moneda"));
		p.Run("wait 1");
		Assert.Null(GameObject.Find("Moneda"));
	}

	[Fact]
	public void RedButtonsSwitchTheirTargetsAndShurikensStopWithoutTheSorcerer()
	{
		Partida p = Partida.EnJuego();
		// Boton's Animator starts disabled so that its enabling on contact can be seen. The plain
		// button hides Reja and keeps it hidden after leaving; the conditional one hides Puente
		// only while it is pressed.
		p.Run("add Reja\nadd Boton Animator,BotonRojo\nset Boton.BotonRojo.objeto_a_destruir @Reja\nset Boton.Animator.enabled false" +
			"\nadd Puente\nadd Pulsador Animator,BotonRojoCondicional\nset Pulsador.BotonRojoCondicional.objeto_a_destruir @Puente\nenter Boton\nenter Pulsador");
		Assert.False(GameObject.Find("Reja").activeSelf);
		Assert.True(Partida.Get<Animator>("Boton").enabled);
		Assert.False(GameObject.Find("Puente").activeSelf);
		Assert.True(Partida.Get<Animator>("Pulsador").GetBool("Pressed"));
		p.Run("leave Boton\nleave Pulsador");
		Assert.False(GameObject.Find("Reja").activeSelf);
		Assert.True(GameObject.Find("Puente").activeSelf);
		Assert.False(Partida.Get<Animator>("Pulsador").GetBool("Pressed"));

		// The shuriken stays active while Hechicero exists and is deactivated within a frame of
		// its removal.
		p.Run("add Hechicero\nadd Shuriken\nadd Control DeshabilitarShurikens\nset Control.DeshabilitarShurikens.hechicero @Hechicero" +
			"\nset Control.DeshabilitarShurikens.shurikens @Shuriken\nframes 2");
		Assert.True(GameObject.Find("Shuriken").activeSelf);
		p.Run("remove Hechicero\nframes 1");
		Assert.False(GameObject.Find("Shuriken").activeSelf);
	}

	[Fact]
	public void TheCameraFollowsThePlayer()
	{
		Partida p = Partida.EnJuego();
		// A touch at (150,200) held for 20 frames moves the player up. The camera then sits on the
		// player's x and y at z -10.
		p.Run("add Camara Camera,MovCamara\nset Camara.MovCamara.player @Player\nset Camara.MovCamara.seguir true\ntouch 150 200 Began\ntouch 150 200 Stationary\nframes 20\ntouch 150 200 Ended\nframes 1");
		Vector3 player = Partida.Get<Transform>("Player").position;
		Assert.True(player.y > 0.5f);
		Assert.Equal(new Vector3(player.x, player.y, -10), Partida.Get<Transform>("Camara").position);
	}

	[Fact]
	public void TheIntroLogoFadesInAndGoesToTheMenuOnATouchAfterThreeSecondsOrByItself()
	{
		Partida p = new Partida();
		// The logo starts fully transparent, and after one second its alpha is between 0.2 and
		// 0.4. A tap before three seconds leaves the level unchanged while the fade goes on.
		p.Run("load Intro\nadd Logo SpriteRenderer,RendererIntro\nset Logo.SpriteRenderer.color 1,1,1,0\nwait 1");
		float alfa = Partida.Get<SpriteRenderer>("Logo").color.a;
		Assert.InRange(alfa, 0.2f, 0.4f);
		p.Run("tap 10 10\nwait 1");
		Assert.True(Partida.Get<SpriteRenderer>("Logo").color.a > alfa);
		Assert.Equal("Intro", Application.loadedLevelName);
		// At 3.1 s a tap leads to MenuIntro. With no tap at all, the change comes between 11.9 s
		// and 12.1 s.
		p.Run("wait 1.1\ntap 10 10");
		Assert.Equal("MenuIntro", Application.loadedLevelName);

		p.Run("load Intro\nadd Logo SpriteRenderer,RendererIntro\nwait 11.9");
		Assert.Equal("Intro", Application.loadedLevelName);
		p.Run("wait 0.2");
		Assert.Equal("MenuIntro", Application.loadedLevelName);
	}

	[Fact]
	public void ASignShowsItsPagesOnBAndPausesTheGame()
	{
		Partida p = Partida.EnJuego();
		// B outside the sign's range shows nothing. Inside, the first B shows page 1 and sets
		// timeScale to 0, the next shows page 2, and the third closes the sign and restores
		// timeScale to 1.
		p.Run("add Cartel Accion\nset Cartel.Accion.paginaActual pagina1 pagina2\nkey B");
		Assert.DoesNotContain("pagina1", p.Drawn);
		p.Run("enter Cartel\nkey B");
		Assert.Contains("pagina1", p.Drawn);
		Assert.Equal(0, Time.timeScale);
		p.Run("key B");
		Assert.Contains("pagina2", p.Drawn);
		p.Run("key B");
		Assert.DoesNotContain("pagina2", p.Drawn);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void ALockedDoorSaysSoAndATapGivesTheControlsBack()
	{
		Partida p = Partida.EnJuego();
		// The locked door's text hides the arrows until a tap, and canaccion is false afterwards.
		p.Run("add Puerta AccionPuertaCerrada\nenter Puerta\nclick boton_accion_style");
		Assert.Contains("Yusuke : \nLa puerta está cerrada...\n", p.Drawn);
		Assert.False(GameObject.FindGameObjectWithTag("Direccionales"));
		p.Run("tap 10 10");
		Assert.DoesNotContain("La puerta", p.Screen);
		Assert.True(GameObject.FindGameObjectWithTag("Direccionales"));
		Assert.False(Partida.Get<ScriptMovimiento>("Player").canaccion);
	}

	[Fact]
	public void TheShutHermitsDoorSaysYouCantEnterAndPushesThePlayerBack()
	{
		Partida p = Partida.EnJuego(ingles: true);
		// Entering the shut door shows the message, puts the player at x 1, and the message is
		// gone two seconds later. With puede_entrar true no message shows, x stays 1 and no engine
		// error is logged.
		p.Run("add Particula\nset Player.Mensaje.particula_levelup @Particula\nadd Casa PuertaErmitano ErmitanoDoor\nenter Casa");
		Assert.Contains("You can't enter", p.Drawn);
		Assert.Equal(1, Partida.Get<Transform>("Player").position.x);
		p.Run("wait 2");
		Assert.DoesNotContain("You can't enter", p.Drawn);
		p.Run("set Casa.PuertaErmitano.puede_entrar true\nenter Casa");
		Assert.DoesNotContain("You can't enter", p.Drawn);
		Assert.Equal(1, Partida.Get<Transform>("Player").position.x);
		Assert.Empty(Engine.Errors);
	}
}
