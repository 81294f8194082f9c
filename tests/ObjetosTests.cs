// Chests, shops, bag and inventory, quests and the quest log, pause menu.
using System.Linq;
using UnityEngine;
using Xunit;

public class ObjetosTests
{
	/// <summary>
	/// Both properties look up the component on the Player again at every access.
	/// </summary>
	static TestBag Bolsa { get { return Partida.Get<TestBag>("Player"); } }
	static Vidas Vidas { get { return Partida.Get<Vidas>("Player"); } }

	/// <summary>
	/// Shared chest steps: a two-second wait, a Pocion drop, and the chest's Animator disabled so
	/// that its enabling can be checked. Then the player enters the chest and clicks the action
	/// button.
	/// </summary>
	const string Cofre = "wait 2\nadd Pocion TestItem Item\nadd Cofre CofreIA,CofreSprite01\nset Cofre.CofreIA.drop @Pocion\n" +
		"set Cofre.CofreSprite01.CofreIA @Cofre\nset Cofre.Animator.enabled false\nenter Cofre\nclick boton_accion_style";

	[Fact]
	public void ChestGivesOneDropShowsItsNameAndStaysOpenForTheSlot()
	{
		Partida p = Partida.EnJuego(ingles: true);
		// The drop appears at the player's position (3,4,0), the Animator is enabled, and the
		// looted key for slot 1 is written.
		p.Run("set Player.Transform.position 3,4,0\n" + Cofre + "\nframes 1");
		Assert.Contains("You have obtained\nPocion", p.Drawn);
		GameObject drop = GameObject.Find("Pocion(Clone)");
		Assert.Equal(new Vector3(3, 4, 0), drop.transform.position);
		Assert.True(Partida.Get<Animator>("Cofre").enabled);
		Assert.True(PlayerPrefs.HasKey("Cofre01_LootedS1"));
		// After a second click and two seconds, there is still only one drop and the message is
		// gone.
		p.Run("click boton_accion_style\nwait 2");
		Assert.Single(Engine.Objects, g => g.name == "Pocion(Clone)");
		Assert.DoesNotContain("You have obtained\nPocion", p.Drawn);

		// Continuing slot 1 in a new Partida over the same prefs, the same chest steps show the
		// final sprite and create no drop.
		Partida otra = new Partida(p.Prefs);
		otra.Run("click English\nclick Slot 1 - Continue\nframes 2\n" + Cofre + "\nframes 1");
		Assert.Equal("sprite_final", Partida.Get<SpriteRenderer>("Cofre").sprite.name);
		Assert.Null(GameObject.Find("Pocion(Clone)"));
	}

	[Fact]
	public void ChestMessageInSpanish()
	{
		Partida p = Partida.EnJuego();
		p.Run(Cofre + "\nframes 1");
		Assert.Contains("Has obtenido Pocion", p.Drawn);
	}

	const string Tienda = "add Dorian SmartShop\nenter Dorian\nclick boton_accion_style\nframes 1";

	[Fact]
	public void ShopSellsTwoPotionsAndASword()
	{
		Partida p = Partida.EnJuego();
		p.Run("set Player.Vidas.numero_de_coins 600\n" + Tienda);
		Assert.Contains("¿En qué puedo ayudarte?", p.Drawn);
		// Starting from 600 coins, two potions bought at once with + leave 530, so the pair costs
		// 70. The sword then costs 500, leaving 30, and sets estado_Yusuke to 2.
		p.Run("click Comprar\nclick Poción x 25HP\nclick +\nclick Comprar\nframes 1");
		Assert.Contains("Muchas gracias por tu compra.", p.Drawn);
		Assert.Equal(530, Vidas.numero_de_coins);
		Assert.Equal(1001, Bolsa.casillero_identificador[0]);
		Assert.Equal(2, Bolsa.cantidad_pociones_25hp);
		p.Run("click Comprar\nclick Espada nivel 0\nclick Comprar\nframes 1");
		Assert.Equal(2, Partida.Get<ScriptMovimiento>("Player").estado_Yusuke);
		Assert.Equal(30, Vidas.numero_de_coins);
		p.Run("click Salir");
		Assert.Contains(GUI.Frame, d => d.Style == "boton_accion_style");
	}

	[Fact]
	public void SwordWithTooFewCoinsIsRefusedAndNothingChanges()
	{
		Partida p = Partida.EnJuego(ingles: true);
		// 100 coins are short of the 500 the sword costs in the previous test, so the coins and
		// estado_Yusuke 1 stay as they were.
		p.Run("set Player.Vidas.numero_de_coins 100\n" + Tienda + "\nclick Buy\nclick Sword / level 0\nclick Buy\nframes 1");
		Assert.Contains("You don't have enough liras.", p.Drawn);
		Assert.Equal(100, Vidas.numero_de_coins);
		Assert.Equal(1, Partida.Get<ScriptMovimiento>("Player").estado_Yusuke);
	}

	[Fact]
	public void ShopSwordReplacesTheGiftSwordAndItsDamage()
	{
		Partida p = Partida.EnJuego();
		// State 5 with sword level 6 gives the Espada a damage of 15. Buying the level-0 sword
		// sets state 2 and damage 50.
		p.Run("set Player.Vidas.numero_de_coins 500\nset Player.ScriptMovimiento.estado_Yusuke 5\nset Player.Inventario.espada_nivel 6\nframes 1");
		Assert.Equal(15, Partida.Get<EspadaDamage>("Espada").damage);
		p.Run(Tienda + "\nclick Comprar\nclick Espada nivel 0\nclick Comprar\nframes 1");
		Assert.Equal(2, Partida.Get<ScriptMovimiento>("Player").estado_Yusuke);
		Assert.Equal(50, Partida.Get<EspadaDamage>("Espada").damage);
	}

	/// <summary>
	/// Three items: a non-stackable wing 1008, a stackable potion 1001 and a key 1013.
	/// </summary>
	const string Objetos = "add Ala TestItem Item\nset Ala.TestItem.numID 1008\n" +
		"add Pot TestItem Item\nset Pot.TestItem.numID 1001\nset Pot.TestItem.item_stackable true\n" +
		"add Llave TestItem Item\nset Llave.TestItem.numID 1013\n";

	[Fact]
	public void InnkeeperBuysMissionItemsAtTheirPriceButNotStackableOnes()
	{
		Partida p = Partida.EnJuego(ingles: true);
		// After pickup the bag holds wing, potion and key in slots 0 to 2. Choosing texturas[1]
		// gives the refusal and no Sell button, and the stackable potion stays in its slot.
		p.Run(Objetos + "enter Ala\nenter Pot\nenter Llave\nadd Dick CompradorItems\nenter Dick\nclick boton_accion_style\nclick Yes");
		p.Run("click texturas[1]\nframes 1");
		Assert.Contains("You can't sell this item.", p.Drawn);
		Assert.DoesNotContain("Sell", p.Drawn);
		// Selling the wing pays 20 and clears slot 0. The key then pays 30, for 50 in all, which
		// leaves only the potion, in slot 1.
		p.Run("click texturas[7]\nframes 1\nclick Sell\nframes 1");
		Assert.Equal(20, Vidas.numero_de_coins);
		Assert.Equal(0, Bolsa.casillero_identificador[0]);
		p.Run("click texturas[12]\nframes 1");
		Assert.Contains("I can pay you 30 liras.", p.Drawn); // the key's own price, not the last item's
		p.Run("click Sell\nframes 1\nclick X");
		Assert.Equal(50, Vidas.numero_de_coins);
		Assert.Equal(new[] { 0, 1001, 0 }, Bolsa.casillero_identificador.Take(3));
	}

	[Fact]
	public void BagStacksTheInventoryHealsTeleportsAndTheBossKeyOpensTheDoor()
	{
		Partida p = Partida.EnJuego();
		// The second potion stacks onto slot 0, giving a count of 2, and the teleport and boss key
		// take the next free slots.
		p.Run(Objetos + "enter Pot\nenter Ala\nenter Pot\nadd Tele TestItem Item\nset Tele.TestItem.numID 1002\n" +
			"set Tele.TestItem.item_stackable true\nenter Tele\nadd Jefe TestItem Item\nset Jefe.TestItem.numID 1019\nenter Jefe");
		Assert.Equal(new[] { 1001, 1008, 1002, 1019, 0 }, Bolsa.casillero_identificador.Take(5));
		Assert.Equal(2, Bolsa.cantidad_pociones_25hp);
		// A second, stackable boss key raises the count to 2 and takes no new slot.
		p.Run("add Jefe2 TestItem Item\nset Jefe2.TestItem.numID 1019\nset Jefe2.TestItem.item_stackable true\nenter Jefe2");
		Assert.Equal((2, 0), (Bolsa.cantidad_boss_key, Bolsa.casillero_identificador[4])); // stacked on the first key

		// From health 50, one 25 potion shows 75 / 100 and leaves a count of 1.
		p.Run("set Player.Vidas.curHealth 50\nkey Escape\nclick Inventario\nclick texturas[1]\nframes 1");
		Assert.Contains("Cant: 2", p.Drawn);
		p.Run("click Usar\nframes 1");
		Assert.Contains("Esta es una poción que recupera 25 de vida cada vez que se usa \nVida Actual: 75 / 100", p.Drawn);
		Assert.Contains("Cant: 1", p.Drawn);

		// With the player at (2,5,0), the portal appears one unit below at (2,4,0). The teleport
		// count drops to 0, the inventory closes and time runs again.
		p.Run("add Portal\nset Player.TestInventario.teleport_entrada @Portal\nset Player.Transform.position 2,5,0\n" +
			"click texturas[5]\nframes 1\nclick Usar");
		Assert.Equal(new Vector3(2, 4, 0), GameObject.Find("Portal(Clone)").transform.position);
		Assert.Equal(0, Bolsa.cantidad_teleports);
		Assert.False(Partida.Get<TestInventario>("Player").inventario_activado);
		Assert.Equal(1f, Time.timeScale);

		// Using the boss key while touching the locked door removes the door and leaves no boss
		// keys.
		p.Run("add Puerta PuertaCerrada PuertaCerrada\nenter Puerta\nkey Escape\nclick Inventario\nclick texturas[18]\nframes 1\nclick Usar\nframes 1");
		Assert.Null(GameObject.Find("Puerta"));
		Assert.Equal(0, Bolsa.cantidad_boss_key);
	}

	[Fact]
	public void FullBagTakesNothingMore()
	{
		Partida p = Partida.EnJuego();
		// 32 wings leave no empty slot, so the stackable potion is not taken and its count stays
		// 0.
		p.Run(Objetos + string.Concat(Enumerable.Repeat("enter Ala\n", 32)) + "enter Pot");
		Assert.All(Bolsa.casillero_identificador, id => Assert.Equal(1008, id));
		Assert.Equal(0, Bolsa.cantidad_pociones_25hp);
	}

	[Fact]
	public void TeleportIsRefusedInTheHomeVillage()
	{
		Partida p = Partida.EnJuego(ingles: true);
		// In AldeaAmil-Capitulo2 the teleport is refused: no portal appears and the count stays at
		// 1.
		p.Run("load AldeaAmil-Capitulo2\nframes 1\nadd Tele TestItem Item\nset Tele.TestItem.numID 1002\nenter Tele\nadd Portal\n" +
			"set Player.TestInventario.teleport_entrada @Portal\nkey Escape\nclick Inventory\nclick texturas[5]\nframes 1\nclick Use\nframes 1");
		Assert.Contains("You cannot use this item in this place.", p.Drawn);
		Assert.Null(GameObject.Find("Portal(Clone)"));
		Assert.Equal(1, Bolsa.cantidad_teleports);
	}

	/// <summary>
	/// Lila's quest asks for two 1008 wings, with English and Spanish texts. capitulo_necesario is
	/// not set here; the second quest test sets it.
	/// </summary>
	const string Lila = "add Ala TestItem Item\nset Ala.TestItem.numID 1008\nadd Lila Quest\n" +
		"set Lila.Quest.nombre_npc Lila\nset Lila.Quest.peticion_ingles Bring me bat wings\nset Lila.Quest.peticion Traeme alas\n" +
		"set Lila.Quest.requerimiento_ingles_linea1 Two bat wings\nset Lila.Quest.id_requerimiento_item1 1008\n" +
		"set Lila.Quest.cantidad_requerimiento_item1 2\nset Lila.Quest.nombre_req_ingles_item1 Bat wing\nset Lila.Quest.nombre_req_item1 Ala\n" +
		"set Lila.Quest.premio_mision_ingles 100 liras\n";

	[Fact]
	public void QuestNeedsTheItemsThenMovesTheChapterAndShowsInTheLog()
	{
		Partida p = Partida.EnJuego(ingles: true);
		// Only one wing is carried at first, so the first hand-in fails; a second wing is picked
		// up before trying again.
		p.Run(Lila + "enter Ala\nenter Lila\nclick boton_accion_style");
		Assert.Contains("Hi, my name is Lila\nHow can I help you?", p.Drawn);
		p.Run("click Bring me bat wings");
		Assert.Contains("Two bat wings", p.Drawn);
		p.Run("click I already have all items\nframes 1");
		Assert.Contains("I'm sorry, you still need more\nBat wing", p.Drawn);
		p.Run("click Bye\nleave Lila\nenter Ala\nenter Lila\nclick boton_accion_style\nclick Bring me bat wings\nclick I already have all items\nframes 2");
		// Success sets chapter 1 both in the prefs and in SaveLoadGame, and removes the wings from
		// the bag.
		Assert.Contains("Thank you for your help.\nYou have gained a :\n100 liras", p.Drawn);
		Assert.Equal(1, PlayerPrefs.GetInt("CapituloFinalizadoS1"));
		Assert.Equal(1, Partida.Get<ScriptCargarJuego>("SaveLoadGame").capitulo_finalizado);
		Assert.DoesNotContain(1008, Bolsa.casillero_identificador);

		// The quest log lists the finished quest, and closing it restores time and the action
		// button.
		p.Run("click Bye\nkey Escape\nclick Quest");
		Assert.Contains("Lila - \nBring me bat wings\nCompleted", p.Drawn);
		p.Run("click Close");
		Assert.Equal(1f, Time.timeScale);
		Assert.Contains(GUI.Frame, d => d.Style == "boton_accion_style");
	}

	[Fact]
	public void QuestGiverOfAnotherChapterOnlyGreetsAndTheLogIsInSpanish()
	{
		Partida p = Partida.EnJuego();
		// With capitulo_necesario 3, Lila only greets. Set back to 0, the log shows the Spanish
		// request and the needed Ala x2.
		p.Run(Lila + "set Lila.Quest.capitulo_necesario 3\nenter Lila\nclick boton_accion_style");
		Assert.Contains("Hola, mi nombre es Lila\n¿En qué puedo ayudarte?", p.Drawn);
		Assert.DoesNotContain("Traeme alas", p.Drawn);
		p.Run("click Adios\nset Lila.Quest.capitulo_necesario 0\nkey Escape\nclick Quest");
		Assert.Contains("Lila - \nTraeme alas\nNecesitas: Ala x2", p.Drawn);
	}

	[Fact]
	public void PauseMenuResumesIgnoresEscapeAndGoesBackToTheTitle()
	{
		Partida p = Partida.EnJuego();
		p.Run("key Escape");
		// Empty strings are dropped before comparing the four menu entries, and time stops at 0.
		Assert.Equal(new[] { "Reanudar Juego", "Inventario", "Quest", "Volver al inicio" }, p.Drawn.Where(t => t != "").ToArray());
		Assert.Equal(0f, Time.timeScale);
		// A second Escape does not close the menu.
		p.Run("key Escape");
		Assert.Contains("Reanudar Juego", p.Drawn);
		Assert.Equal(0f, Time.timeScale);
		p.Run("click Reanudar Juego\nframes 1");
		Assert.Equal(1f, Time.timeScale);
		Assert.True(GameObject.FindGameObjectWithTag("Direccionales"));
		Assert.Contains(GUI.Frame, d => d.Style == "boton_accion_style");
		Assert.False(Partida.Get<MenuJuego>("Player").menu_activado);

		// Going back to the title through the pause button saves the 42 coins to slot 1.
		p.Run("set Player.Vidas.numero_de_coins 42\nclick pausaSkin.button\nclick Volver al inicio\nframes 1");
		Assert.Equal("MenuIntro", Application.loadedLevelName);
		Assert.Equal(42, PlayerPrefs.GetInt("NumCoinsS1"));
	}

	[Fact]
	public void PauseButtonShowsTheEnglishMenu()
	{
		Partida p = Partida.EnJuego(ingles: true);
		p.Run("click pausaSkin.button");
		// The pause button alone opens the same menu, here in English.
		Assert.Equal(new[] { "Back to game", "Inventory", "Quest", "Back to menu" }, p.Drawn.Where(t => t != "").ToArray());
	}
}
