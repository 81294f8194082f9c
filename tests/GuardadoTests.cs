// Autosave and continuing a saved game; arriving through LoadingRoom.
using UnityEngine;
using Xunit;

public class GuardadoTests
{
	[Fact]
	public void AutosaveKeepsTheGameAndContinuingBringsItBack()
	{
		Partida p = Partida.EnJuego(ingles: true);
		// Builds a state to save in the second-chapter village. The Coinx10 pickup gives 10 coins,
		// and the chest is opened once and then left. Half a second at velocity (3,-1) moves the
		// player to (1.5,-0.5), and then the player is stopped.
		p.Run(@"load AldeaAmil-Capitulo2
frames 1
add Pocion TestItem Item
add Cofre CofreIA,CofreSprite01 Cofre
set Cofre.CofreIA.drop @Pocion
set Cofre.CofreSprite01.CofreIA @Cofre
add Moneda SpriteRenderer Coinx10
enter Moneda
enter Cofre
click boton_accion_style
leave Cofre
set Player.TestBag.cantidad_pociones_25hp 3
set Player.NivelPersonaje.exp_total 40
set Player.Inventario.espada_nivel 2
set Player.Inventario.escudo_nivel 1
set Player.Vidas.curHealth 70
set Player.Rigidbody2D.velocity 3,-1
wait 0.5
set Player.Rigidbody2D.velocity 0,0");
		// Bag slots are written directly here. Slot 2 stays 0 and must come back as 0 after
		// continuing.
		Partida.Get<TestBag>("Player").casillero_identificador[0] = 1001;
		Partida.Get<TestBag>("Player").casillero_identificador[1] = 1002;
		PlayerPrefs.SetString("SavedSlot1", "AldeaAmil-Capitulo2"); // a door's arrival
		p.Run("wait 0.4"); // the first save, one second after the start
		Assert.Equal(10, PlayerPrefs.GetInt("NumCoinsS1"));

		// The program starts again: slot 1 continues, slot 2 was never played.
		Partida otra = new Partida(p.Prefs);
		otra.Run("click English");
		Assert.Equal(new[] { "Slot 1 - Continue", "Slot 2 - New game" }, otra.Drawn[..2]);
		// Objects added by the test do not come with the loaded level, so the chest is added again
		// after continuing; only then can its saved looted state show.
		otra.Run("click Slot 1 - Continue\nframes 1\nadd Cofre CofreIA,CofreSprite01 Cofre\nset Cofre.CofreSprite01.CofreIA @Cofre\nframes 1");
		Assert.Equal("AldeaAmil-Capitulo2", Application.loadedLevelName);
		Vector3 donde = GameObject.Find("Player").transform.position;
		// The coordinates are rounded to three places because the position comes from movement: 3
		// × 0.5 = 1.5 and -1 × 0.5 = -0.5.
		Assert.Equal((1.5f, -0.5f), ((float)System.Math.Round(donde.x, 3), (float)System.Math.Round(donde.y, 3)));
		Vidas vidas = Partida.Get<Vidas>("Player");
		Assert.Equal((70, 10), (vidas.curHealth, vidas.numero_de_coins));
		Assert.Equal(40, Partida.Get<NivelPersonaje>("Player").exp_total);
		TestBag bolsa = Partida.Get<TestBag>("Player");
		Assert.Equal(new[] { 1001, 1002, 0 }, bolsa.casillero_identificador[..3]);
		Assert.Equal(3, bolsa.cantidad_pociones_25hp);
		Inventario inventario = Partida.Get<Inventario>("Player");
		// num_actual_pociones is never set in this test, yet after continuing it is expected to
		// equal the saved potion count of 3.
		Assert.Equal((2, 1, 3), (inventario.espada_nivel, inventario.escudo_nivel, inventario.num_actual_pociones));
		Assert.True(Partida.Get<CofreIA>("Cofre").cofre_cogido);
		Assert.Equal("sprite_final", Partida.Get<SpriteRenderer>("Cofre").sprite.name);
	}

	[Fact]
	public void NothingIsSavedWhilePausedOrInTheSeaLevelsAndDeathKeepsTheRespawnPoint()
	{
		Partida p = Partida.EnJuego();
		// After one second the autosave writes 5 coins. Escape then pauses, and two more seconds
		// at 6 coins must leave the saved value at 5.
		p.Run("load AldeaAmil-Capitulo2\nframes 1\nset Player.Vidas.numero_de_coins 5\nwait 1\nkey Escape\nset Player.Vidas.numero_de_coins 6\nwait 2");
		Assert.Equal(5, PlayerPrefs.GetInt("NumCoinsS1"));
		p.Run("click Reanudar Juego\nwait 1.1");
		Assert.Equal(6, PlayerPrefs.GetInt("NumCoinsS1"));
		// In each of these levels the changed coin count must not reach the save, which keeps 6.
		foreach (string nivel in new[] { "MarSur", "Boss4", "MarNorte", "LaberintoNorte", "LoadingRoom" })
		{
			p.Run("load " + nivel + "\nframes 1\nset Player.Vidas.numero_de_coins 7\nwait 1.1");
			Assert.Equal(6, PlayerPrefs.GetInt("NumCoinsS1"));
		}
		// In Boss1 the player dies holding 8 coins. The saved coins stay at 6, while the saved X
		// becomes 0 and Z becomes -0.1.
		p.Run("load Boss1\nframes 1\nset Player.Vidas.numero_de_coins 8\nset Player.Vidas.curHealth 0\nwait 1.1");
		Assert.Equal((6, 0f, -0.1f), (PlayerPrefs.GetInt("NumCoinsS1"), PlayerPrefs.GetFloat("PosicionX-S1"), PlayerPrefs.GetFloat("PosicionZ-S1")));
		p.Run("load AldeaAmil-Capitulo2\nframes 1");
		// posicion_inicial is set by hand so that the death below can be seen writing exactly
		// (2,3), along with full health of 100.
		Partida.Get<ScriptCargarJuego>("SaveLoadGame").posicion_inicial = new Vector3(2, 3, -0.1f);
		p.Run("set Player.Vidas.curHealth 0\nwait 1.1");
		Assert.Equal((2f, 3f), (PlayerPrefs.GetFloat("PosicionX-S1"), PlayerPrefs.GetFloat("PosicionY-S1")));
		Assert.Equal(100, PlayerPrefs.GetInt("CurHealthS1"));
	}

	[Fact]
	public void SlotTwoWritesOnlyItsKeysAndLeavingAChestKeepsThePotionCount()
	{
		Partida p = new Partida();
		// Slot 2 starts a new game. Entering and leaving the chest without opening it is enough to
		// write the S2 potion and teleport counts, before any autosave has run.
		p.Run("click English\nclick Slot 2 - New game\nframes 2\nset Player.Inventario.num_actual_pociones 4\nset Player.Inventario.num_actual_teleport 1\nadd Cofre CofreIA Cofre\nenter Cofre\nleave Cofre");
		Assert.Equal((1, 4), (PlayerPrefs.GetInt("NumeroTeleportsS2"), PlayerPrefs.GetInt("NumeroPocionesS2")));
		p.Run("wait 1.1");
		Assert.True(PlayerPrefs.HasKey("NumCoinsS2"));
		// After the autosave, only S2 keys may exist; no key ends in S1 or S3.
		Assert.DoesNotContain(PlayerPrefs.All(), kv => kv.Key.EndsWith("S1") || kv.Key.EndsWith("S3"));
	}

	[Fact]
	public void TheStoryFlagWritesTheArrivalAndTwoSecondsLaterThePlayerStandsThere()
	{
		Partida p = Partida.EnJuego();
		// None of the walker's points is moved. Its list is the walker itself and W1 twice, and
		// five frames after the second page tap the level is expected to be LoadingRoom already.
		p.Run(@"load Boss1
frames 1
add W1 Rigidbody2D
add Walker Rigidbody2D,waypointTerminoBoss1
set Walker.waypointTerminoBoss1.waypoint @Walker @W1 @W1
add Historia ScriptLeerHistoriaBoss1
set Historia.ScriptLeerHistoriaBoss1.waypointTerminoBoss1 @Walker
wait 1.1
tap 10 10
tap 10 10
frames 5");
		Assert.Equal("LoadingRoom", Application.loadedLevelName);
		Assert.True(Partida.Get<ScriptCargarJuego>("SaveLoadGame").historiaCapitulo3);
		// LoadingScript reacts to historiaCapitulo3 by writing slot 1's arrival point and level
		// before loading that level.
		p.Run("add Cargando LoadingScript\nframes 1");
		Assert.Equal((-40.6f, -6.5f, -0.1f), (PlayerPrefs.GetFloat("PosicionX-S1"), PlayerPrefs.GetFloat("PosicionY-S1"), PlayerPrefs.GetFloat("PosicionZ-S1")));
		Assert.Equal("BosqueAntiguo-C2", PlayerPrefs.GetString("SavedSlot1"));
		// The level change waits about two seconds: the level is still LoadingRoom at 1.9 s and
		// BosqueAntiguo-C2 by 2.1 s.
		p.Run("wait 1.9");
		Assert.Equal("LoadingRoom", Application.loadedLevelName);
		p.Run("wait 0.2");
		Assert.Equal("BosqueAntiguo-C2", Application.loadedLevelName);
		Assert.Equal(new Vector3(-40.6f, -6.5f, -0.1f), GameObject.Find("Player").transform.position);
		p.Run("wait 1.1"); // the autosave keeps the arrival
		Assert.Equal(-40.6f, PlayerPrefs.GetFloat("PosicionX-S1"));

		// A flag with no slot being played writes nothing and loads nothing.
		new Partida().Run("load LoadingRoom\nframes 1\nset SaveLoadGame.ScriptCargarJuego.historiaCapitulo3 true\nadd Cargando LoadingScript\nwait 2.5");
		Assert.False(PlayerPrefs.HasKey("SavedSlot1") || PlayerPrefs.HasKey("PosicionX-S1"));
		Assert.Equal("LoadingRoom", Application.loadedLevelName);
	}
}
