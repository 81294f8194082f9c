// Touch controls, experience and levels, health and damage, random battles.
using System.Linq;
using UnityEngine;
using Xunit;

public class CombateTests
{
	// A new game on slot 1, out in a field level where the player can move and fight.
	static Partida EnCampo()
	{
		Partida p = Partida.EnJuego(ingles: true);
		// Runs host commands: loads the Bosque level, then draws one frame so its scripts have
		// started before a test acts.
		p.Run("load Bosque\nframes 1");
		return p;
	}

	/// <summary>
	/// Looked up by name on each read, so it reflects the current player, or throws if no Player
	/// exists.
	/// </summary>
	static Vector3 Pos { get { return GameObject.Find("Player").transform.position; } }
	static ScriptMovimiento Mov { get { return Partida.Get<ScriptMovimiento>("Player"); } }

	// The arrow both Translates the player and gives its body the same velocity, which the
	// engine integrates too: each held frame moves it speed x deltaTime twice.
	[Fact]
	public void HeldArrowsMoveTheLiftStopsAndTheActionButtonAttacksOnlyWithASword()
	{
		Partida p = EnCampo();
		float paso = 2 * Mov.speed * Engine.FrameTime;
		p.Run("touch 150 200 Began\ntouch 150 200 Stationary\nframes 2");
		// The player starts at the origin, so y counts held frames: the touch and two frames
		// together are expected to give three steps.
		Assert.Equal(3 * paso, Pos.y, 4);
		Assert.Equal(Mov.speed, GameObject.Find("Player").GetComponent<Rigidbody2D>().velocity.y);
		p.Run("touch 150 200 Ended\nframes 2");
		// After the lift, the two further frames add nothing, so the body's velocity is cleared as
		// well as the Translate.
		Assert.Equal(3 * paso, Pos.y, 4);
		Assert.Equal(Vector2.zero, GameObject.Find("Player").GetComponent<Rigidbody2D>().velocity);
		p.Run("touch 250 100 Began\nframes 2\ntouch 250 100 Ended");
		// A touch at (250, 100) acts as the right arrow, two frames moving x by two steps.
		Assert.Equal(2 * paso, Pos.x, 4);
		p.Run("touch 50 100 Began\nframes 2\ntouch 50 100 Ended");
		// The left arrow at (50, 100) moves the same distance back, so x returns to 0.
		Assert.Equal(0, Pos.x, 4);

		p.Run("touch 600 100 Began");
		Assert.False(Mov.espada_activa); // no sword yet
		// With estado_Yusuke set to 2 the same button at (600, 100) draws the sword and sets the
		// Atacando flag.
		p.Run("touch 600 100 Ended\nset Player.ScriptMovimiento.estado_Yusuke 2\ntouch 600 100 Began");
		Assert.True(Mov.espada_activa);
		Assert.True(Mov.anim.GetBool("Atacando"));
		p.Run("touch 600 100 Ended");
		Assert.False(Mov.espada_activa);
		Assert.False(Mov.anim.GetBool("Atacando"));
	}

	[Fact]
	public void ShieldRisesOnlyWithAShieldAndNothingMovesWhileTimeIsStopped()
	{
		Partida p = EnCampo();
		// State 2 has a sword but no shield, so the button at (700, 100) does nothing; state 3
		// raises the shield.
		p.Run("set Player.ScriptMovimiento.estado_Yusuke 2\ntouch 700 100 Began\nframes 2");
		Assert.False(Mov.escudo_activo);
		p.Run("touch 700 100 Ended\nset Player.ScriptMovimiento.estado_Yusuke 3\ntouch 700 100 Began\nframes 2");
		Assert.True(Mov.escudo_activo);
		Assert.True(Mov.anim.GetBool("Defendiendo"));
		p.Run("touch 700 100 Ended");
		Assert.False(Mov.escudo_activo);

		// Escape sets timeScale to 0; the held up arrow then leaves the player at the origin.
		p.Run("key Escape\ntouch 150 200 Began\nframes 3");
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(Vector3.zero, Pos);
	}

	[Fact]
	public void ExperiencePastTheThresholdRaisesTheLevelAndShowsLevelUp()
	{
		Partida p = EnCampo();
		NivelPersonaje nivel = Partida.Get<NivelPersonaje>("Player");
		Vidas vidas = Partida.Get<Vidas>("Player");
		// Health is lowered to 40 to show that the level-up refills it to the new maximum.
		p.Run("set Player.Vidas.curHealth 40\nset Player.NivelPersonaje.exp_total 60\nframes 1");
		Assert.Equal(1, nivel.nivel_personaje); // not in the first three seconds
		p.Run("wait 3");
		Assert.Equal(2, nivel.nivel_personaje);
		// The first threshold is 50: 60 less 50 leaves 10. With the later thresholds 65, 85 and
		// 110, each gap grows by 5.
		Assert.Equal(10, nivel.exp_total);
		// One level adds 5 max health (100 to 105), 1 attack and 1 defence (15 to 16).
		Assert.Equal((105, 105, 2, 16), (vidas.maxHealth, vidas.curHealth, nivel.attack_power, nivel.defensa));
		Assert.Contains("Level Up!", p.Drawn);
		Assert.True(GameObject.Find("ParticulaLevelUp").activeSelf);
		// The message and its particles last about two seconds.
		p.Run("wait 2.1");
		Assert.DoesNotContain("Level Up!", p.Drawn);
		Assert.Empty(Engine.Errors);

		p.Run("set Player.NivelPersonaje.exp_total 160\nframes 3"); // 65 to level 3, 85 to level 4
		// 160 less 65 less 85 leaves 10, so two levels are gained in one go.
		Assert.Equal((4, 10), (nivel.nivel_personaje, nivel.exp_total));
		p.Run("wait 1");
		Assert.Contains("Level Up!", p.Drawn); // the first level-up's timers do not clear this one

		p.Run("set Player.NivelPersonaje.exp_total 110\nframes 1"); // just what level 5 needs
		Assert.Equal((5, 0), (nivel.nivel_personaje, nivel.exp_total));
	}

	[Fact]
	public void EnemiesBulletsFireballsAndSpikesHurtCoinsAddAndTheSwordKills()
	{
		Partida p = EnCampo();
		Vidas vidas = Partida.Get<Vidas>("Player");
		SpriteRenderer sprite = Partida.Get<SpriteRenderer>("Player");
		p.Run(@"add Slime EnemyAi Enemy
set Slime.EnemyAi.enemy_name Slime
set Slime.EnemyAi.damage 20
set Slime.EnemyAi.health_points 60
set Slime.EnemyAi.max_health_points 60
set Slime.EnemyAi.exp_minima 30
set Slime.EnemyAi.exp_maxima 30
set Player.DamageChangeColor.delay_time 0.5
hit Slime");
		// Traced: 5% of 15 is 0.75, so 20 becomes 19.25, rounded to 19; 100 less 19 is 81.
		Assert.Equal(81, vidas.curHealth); // 20 less 5% of defence 15, rounded
		// A hit tints the sprite red (green at 0) until delay_time has passed.
		Assert.Equal(0f, sprite.color.g);
		p.Run("wait 0.6");
		Assert.NotEqual(0f, sprite.color.g);

		p.Run("add B Bala Proyectil\nset B.Bala.damage 7\nhit B\nadd F Fireball Fireball\nset F.Fireball.damage 11\nhit F\nadd Pinchos Collider2D Puas\nhit Pinchos");
		// Bullets, fireballs and spikes take their full amounts, with no defence cut: 81 − 7 − 11
		// − 30 = 33.
		Assert.Equal(81 - 7 - 11 - 30, vidas.curHealth);
		foreach (string moneda in new[] { "Coin", "Coinx10", "Coinx50", "Coinx100", "Coinx200" })
			p.Run("add " + moneda + " Collider2D " + moneda + "\nenter " + moneda);
		// Each coin tag adds its own value from 0: 1 + 10 + 50 + 100 + 200 = 361.
		Assert.Equal(361, vidas.numero_de_coins);

		p.Run("hit Slime Espada");
		Assert.Equal(10, Partida.Get<EnemyAi>("Slime").health_points); // sword level 0: 50
		Assert.Contains("Slime", p.Drawn);
		Assert.Contains(GUI.Frame, d => d.Style == "hpbar_frente");
		// The second sword hit takes the Slime below zero; after one frame it is gone and its
		// fixed 30 experience (min = max) is given.
		p.Run("hit Slime Espada\nframes 1");
		Assert.Null(GameObject.Find("Slime"));
		Assert.DoesNotContain("Slime", p.Drawn);
		Assert.Equal(30, Partida.Get<NivelPersonaje>("Player").exp_total);
	}

	[Fact]
	public void DamageIsAtLeastOneAndHealthStaysWithinZeroAndMax()
	{
		Partida p = EnCampo();
		Vidas vidas = Partida.Get<Vidas>("Player");
		p.Run("set Player.NivelPersonaje.defensa 500\nadd Slime EnemyAi Enemy\nset Slime.EnemyAi.damage 20\nhit Slime");
		// Defence 500 would turn 20 negative; damage is kept at least 1, so 100 becomes 99.
		Assert.Equal(99, vidas.curHealth);
		p.Run("set Player.Vidas.curHealth 150\nframes 1");
		// A health above the maximum is brought back to 100 within a frame.
		Assert.Equal(100, vidas.curHealth);
		p.Run("add Pinchos Collider2D Puas\nhit Pinchos\nhit Pinchos\nhit Pinchos\nhit Pinchos");
		// Four spikes of 30 (120) exceed the 99 left; health stops at 0.
		Assert.Equal(0, vidas.curHealth);
	}

	[Fact]
	public void AQuestionNotYetSeenHidesTheHudForItsTimeOnce()
	{
		Partida p = EnCampo();
		GameObject guis = GameObject.Find("GUIs");
		// Question 1, which removes itself after 2 seconds.
		string pregunta = "add P1 PreguntasIrrepetibles PreguntaIrrepetible\nset P1.PreguntasIrrepetibles.numeroPregunta 1\nset P1.PreguntasIrrepetibles.tiempo_autodestruccion 2\nenter P1";
		p.Run(pregunta);
		Assert.False(guis.activeSelf);
		p.Run("wait 2.1");
		Assert.True(guis.activeSelf);
		Assert.Null(GameObject.Find("P1"));
		// The same question number again no longer hides the HUD.
		p.Run(pregunta); // already seen
		Assert.True(guis.activeSelf);
	}

	// A battle area with the battle arrows and the battle screen.
	static Partida EnBatalla(string enemigos)
	{
		Partida p = EnCampo();
		// Marks the place as a battle area, five steps to a battle; zeroed enemy stats keep the
		// roll's stats from mattering.
		p.Run(@"set SaveLoadGame.ScriptCargarJuego.lugar_para_batallar true
set SaveLoadGame.ScriptCargarJuego.num_pasos 5
add FlechaDerecha GUITexture,Derecha
add Batalla Batallador
set Batalla.Batallador.enemigos " + enemigos + @"
set Batalla.Batallador.orden_de_ataque 2 1 0
set Batalla.Batallador.enemigo_attack_power 0 0 0
set Batalla.Batallador.enemigo_attack_speed 0 0 0
set Batalla.Batallador.enemigo_evasion 0 0 0
set Batalla.Batallador.enemigo_healt_point 0 0 0
frames 1");
		return p;
	}

	[Fact]
	public void StepsInABattleAreaStartABattleThatCanBeFled()
	{
		Partida p = EnBatalla("Slime Slime Slime");
		IniciadorBatalla iniciador = Partida.Get<IniciadorBatalla>("SaveLoadGame");
		p.Run("touch 150 60 Began\nframes 2");
		// Holding the touch at (150, 60) counts steps: three after Began and two frames.
		Assert.Equal(3, iniciador.contador_pasos);
		p.Run("frames 2\ntouch 150 60 Ended\nframes 1");
		// Once the count has passed five, the release starts the battle and stops time.
		Assert.True(iniciador.iniciar_batalla);
		Assert.Equal(0f, Time.timeScale);
		int n = Partida.Get<Batallador>("Batalla").num_enemigos;
		Assert.Contains("Enemigos han aparecido.", p.Drawn);
		Assert.Contains("Yusuke HP : 100 / 100", p.Drawn);
		Assert.Equal(n, p.Drawn.Count(t => t == "Slime"));
		Assert.Equal(n, p.Drawn.Count(t => t == "Hp : 10"));
		// The touch controls are hidden for the battle.
		Assert.False(GameObject.FindGameObjectWithTag("Touches"));

		// Fleeing ends the battle, restarts time and brings the touch controls back.
		p.Run("click Huir\nframes 1");
		Assert.False(iniciador.iniciar_batalla);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(GameObject.FindGameObjectWithTag("Touches"));
		Assert.DoesNotContain("Huir", p.Drawn);
	}

	[Fact]
	public void AHornetStopsTheFleeingAndTheFightGoesOnUntilNoEnemyIsLeft()
	{
		Partida p = EnBatalla("Slime Slime Slime");
		// The roll, frozen when the battle starts: a Hornet in the centre (slot 0), a Slime on the left.
		p.Run(@"set SaveLoadGame.ScriptCargarJuego.num_pasos 0
frames 1
set SaveLoadGame.ScriptCargarJuego.num_pasos 1000
set Batalla.Batallador.num_enemigos 2
set Batalla.Batallador.enemigos Hornet Slime Slime
set Batalla.Batallador.enemigo_attack_power 15 10 10
set Batalla.Batallador.enemigo_evasion 5 3 3
set Batalla.Batallador.enemigo_healt_point 15 10 10
click Huir
frames 1");
		Assert.Contains("No puedes huir.", p.Drawn);

		// Yusuke hits the Slime for 5; the Hornet (evasion 5) answers for 15, the Slime (evasion 3)
		// is slower than Yusuke (4) and misses.
		p.Run("click Pelear\nclick Atacar\nclick Slime");
		Assert.Contains("Hp : 5", p.Drawn);
		// 100 less the Hornet's 15 is 85.
		Assert.Contains("Yusuke HP : 85 / 100", p.Drawn);
		p.Run("click Atacar\nclick Slime");
		// The Slime's 10 points take two hits of 5.
		Assert.Equal(1, p.Drawn.Count(t => t == "Slime" || t == "Hornet")); // the beaten Slime is gone
		Assert.Contains("Yusuke HP : 70 / 100", p.Drawn);
		p.Run("click Atacar\nclick Hornet\nclick Atacar\nclick Hornet\nclick Atacar\nclick Hornet\nframes 1");
		Assert.False(Partida.Get<IniciadorBatalla>("SaveLoadGame").iniciar_batalla);
		Assert.Equal(1f, Time.timeScale);
		// The Hornet's 15 points take three hits; it answers only the first two (70, 55, 40), as
		// the third one beats it.
		Assert.Equal(40, Partida.Get<TestPlayerStatus>("Player").curHealth);
		Assert.True(GameObject.FindGameObjectWithTag("Touches"));
	}
}
