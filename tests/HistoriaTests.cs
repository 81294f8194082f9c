// Story scenes with their walkers, and boss fights.
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class HistoriaTests
{
	// Waypoint objects W1.. at the given x,y,z positions.
	static string Puntos(params string[] posiciones)
	{
		// Each waypoint becomes two commands, each ending in a newline, so the result can sit in
		// front of further commands. For example, Puntos("0,2,0", "2,2,0") gives "add W1", "set W1
		// to 0,2,0", "add W2", "set W2 to 2,2,0".
		string s = "";
		for (int i = 0; i < posiciones.Length; i++)
			s += "add W" + (i + 1) + "\nset W" + (i + 1) + ".Transform.position " + posiciones[i] + "\n";
		return s;
	}

	[Fact]
	public void AfterTheBossYusukesPagesThenTheWalkerGoesAndChapterThreeIsSaved()
	{
		Partida p = Partida.EnJuego();
		// Element 0 of the walker's waypoint list is the walker itself, followed by W1 to W3. The
		// Yusuke object carries the story script and points to the walker.
		p.Run("add Yusuke ScriptLeerHistoriaBoss1\nadd Caminante waypointTerminoBoss1,Rigidbody2D\n"
			+ Puntos("0,2,0", "2,2,0", "2,4,0")
			+ "set Caminante.waypointTerminoBoss1.waypoint @Caminante @W1 @W2 @W3\n"
			+ "set Yusuke.ScriptLeerHistoriaBoss1.waypointTerminoBoss1 @Caminante\nwait 0.5");
		Assert.DoesNotContain("Arslan", p.Screen); // the pages wait a second into the level
		p.Run("wait 0.6");
		Assert.Contains("Ahora Arslan no podrá hacer de las suyas por un tiempo.", p.Screen);
		p.Run("tap 10 10");
		Assert.Contains("para que me pueda decir como derrotar a Drawde. ", p.Screen);
		// While a page is open, the walker has not moved from the origin.
		Assert.Equal(Vector3.zero, GameObject.Find("Caminante").transform.position);
		p.Run("tap 10 10\nframes 30");
		Assert.DoesNotContain("Drawde", p.Screen);
		Assert.True(GameObject.Find("Caminante").transform.position.y > 0.5f); // walking to W1
		ScriptCargarJuego juego = Partida.Get<ScriptCargarJuego>("SaveLoadGame");
		Assert.False(juego.historiaCapitulo3);
		// Only after three more seconds are the chapter-3 flag, capitulo_finalizado 3 and its
		// slot-1 key set, and LoadingRoom loaded.
		p.Run("wait 3");
		Assert.True(juego.historiaCapitulo3);
		Assert.Equal(3, juego.capitulo_finalizado);
		Assert.Equal(3, PlayerPrefs.GetInt("CapituloFinalizadoS1"));
		Assert.Equal("LoadingRoom", Application.loadedLevelName);
	}

	[Fact]
	public void ArslansStoryThenTheSwordMovesHimBetweenBothSpawnPointsAndKillsHim()
	{
		Partida p = Partida.EnJuego(ingles: true);
		// Arslan stands at x 2, and his two respawn points are at x -3 and 3. Health of 1000 and
		// experience between 50 and 60 are set so that the fight's numbers can be checked.
		p.Run("add Arslan Boss1Historia1,Animator\nadd Lanzador\nadd Respawner\nadd Enojado\nadd Explosion\nadd Cucharon\n"
			+ Puntos("-3,0,0", "3,0,0")
			+ "set Arslan.Transform.position 2,0,0\nset Arslan.Boss1Historia1.lanzador @Lanzador\n"
			+ "set Arslan.Boss1Historia1.enemies_respawner @Respawner\nset Arslan.Boss1Historia1.enojado @Enojado\n"
			+ "set Arslan.Boss1Historia1.explosion @Explosion\nset Arslan.Boss1Historia1.drop @Cucharon\n"
			+ "set Arslan.Boss1Historia1.puntos_respawn @W1 @W2\nset Arslan.Boss1Historia1.health_points 1000\n"
			+ "set Arslan.Boss1Historia1.exp_minima 50\nset Arslan.Boss1Historia1.exp_maxima 60\nwait 1.5");
		Assert.DoesNotContain("Arslan", p.Screen); // the player is far
		// At x 1.6 the player is 0.4 from Arslan. That starts his story, while at the origin, 2
		// away, it did not.
		p.Run("set Player.Transform.position 1.6,0,0\nframes 1");
		Assert.Contains("Intruder, you dare to enter my Castle without an", p.Screen);
		p.Run("hit Arslan Espada"); // no fight while the story is read
		Boss1Historia1 arslan = Partida.Get<Boss1Historia1>("Arslan");
		Assert.Equal(1000, arslan.health_points);
		// With the tap that follows, four taps page through the story in all; the fourth closes it
		// and starts the battle.
		p.Run("tap 10 10\ntap 10 10\ntap 10 10");
		Assert.Contains("Hahaha , come and take it, if you can, kid...", p.Screen);
		p.Run("tap 10 10");
		Assert.DoesNotContain("Arslan", p.Screen);
		Assert.True(arslan.inicio_batalla);

		// The sword (damage 50 at level 0) and a new spawn point at every blow: both are used.
		HashSet<float> lugares = new HashSet<float>();
		// Eight blows of 50 take 1000 down to 600. The x of each new spot is recorded, and the set
		// must hold exactly -3 and 3.
		for (int i = 0; i < 8; i++)
		{
			p.Run("hit Arslan Espada");
			lugares.Add(arslan.transform.position.x);
		}
		Assert.Equal(600, arslan.health_points);
		Assert.Equal(new HashSet<float> { -3f, 3f }, lugares);

		// His minions hurt the player through Vidas.
		p.Run("add Esbirro EnemyAi Enemy\nset Esbirro.EnemyAi.damage 11\nhit Esbirro");
		Assert.Equal(100 - 10, Partida.Get<Vidas>("Player").curHealth); // defense 15 takes 0.75 off

		// A last blow of 50 on 50 health removes Arslan and spawns the explosion and drop clones.
		// The experience gained falls in the 50 to 60 range.
		p.Run("set Arslan.Boss1Historia1.health_points 50\nhit Arslan Espada");
		Assert.False(GameObject.Find("Arslan"));
		Assert.True(GameObject.Find("Explosion(Clone)"));
		Assert.True(GameObject.Find("Cucharon(Clone)"));
		Assert.InRange(Partida.Get<NivelPersonaje>("Player").exp_total, 50, 60);
	}

	[Fact]
	public void EdGivesTheWoodenSwordToYusukeWithNoSwordOrWithOnlyTheShield()
	{
		Partida p = Partida.EnJuego(ingles: true);
		ScriptMovimiento yusuke = Partida.Get<ScriptMovimiento>("Player");
		// Bye leaves estado_Yusuke at 1. Sure then gives state 5 with sword level 6, and from
		// state 3 Sure gives 6.
		p.Run("add Ed RegalarEspada\nenter Ed\nclick boton_accion_style\nclick Bye");
		Assert.Equal(1, yusuke.estado_Yusuke);
		p.Run("click boton_accion_style\nclick Sure");
		Assert.Equal(5, yusuke.estado_Yusuke);
		Assert.Equal(6, Partida.Get<Inventario>("Player").espada_nivel);
		Assert.Contains("What do you think of my sword?", p.Screen);
		p.Run("click Bye\nset Player.ScriptMovimiento.estado_Yusuke 3\nclick boton_accion_style\nclick Sure");
		Assert.Equal(6, yusuke.estado_Yusuke);
	}

	[Fact]
	public void TheHermitsLastPageIsShownBeforeYusukeWalksOn()
	{
		Partida p = Partida.EnJuego(ingles: true);
		// As in the boss scene, element 0 of the waypoint list is the walker, Yusuke, himself.
		p.Run("add Abel ScriptLeerHistoria4\nadd Yusuke waypointHistoria4,Rigidbody2D\n" + Puntos("0,1,0", "1,1,0", "1,3,0")
			+ "set Yusuke.waypointHistoria4.waypoint @Yusuke @W1 @W2 @W3\nset Abel.ScriptLeerHistoria4.waypointHistoria4 @Yusuke\nwait 2");
		Assert.Contains("Oh! You have returned", p.Screen); // Yusuke stopped at W2
		// Fourteen taps reach the last page, which must still be on screen while the level is
		// Historia1; the fifteenth tap closes it.
		for (int i = 0; i < 14; i++) p.Run("tap 10 10");
		Assert.Contains("out if the old villager, found something in his search.", p.Screen);
		Assert.Equal("Historia1", Application.loadedLevelName);
		p.Run("tap 10 10");
		Assert.DoesNotContain("villager", p.Screen);
		// Two seconds after the last page closes, chapter 7 is saved for slot 1 and LoadingRoom
		// loads.
		p.Run("wait 2");
		Assert.Equal(7, PlayerPrefs.GetInt("CapituloFinalizadoS1"));
		Assert.Equal("LoadingRoom", Application.loadedLevelName);
	}
}
