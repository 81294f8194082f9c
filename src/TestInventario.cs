/*
 * Runs an inventory screen with Unity's immediate-mode GUI while inventario_activado is true. The
 * screen has a sword and shield panel, a description area with Use and Destroy buttons, and a
 * 32-slot grid read from TestBag's parallel casillero_ arrays. Clicking a slot or equipment button
 * stores an identifier in item_touch_id, its stackable flag and, for slots, the slot index. Every
 * frame, Update turns that identifier into localized text and a stack count, which OnGUI then
 * draws. UsarItem and BorrarTodo act on the selection by changing TestBag counters, Vidas health,
 * a door or the scene, and CerrarInventario restores the HUD and sets time scale to 1.
 */
using UnityEngine;

[System.Serializable]
public class TestInventario : MonoBehaviour
{
	/// <summary>
	/// Its ingles flag chooses between the Spanish and English text everywhere in this class.
	/// Update does nothing until BuscarScripts has found it.
	/// </summary>
	public ScriptCargarJuego ScriptCargarJuego;
	/// <summary>
	/// Owns the slot arrays (icon, identifier, occupied, stackable), which OnGUI indexes from 0 to
	/// 31, and the per-item counters that UsarItem and BorrarTodo change.
	/// </summary>
	public TestBag TestBag;
	/// <summary>
	/// Its estado_Yusuke value decides which sword and shield buttons OnGUI draws.
	/// </summary>
	public ScriptMovimiento ScriptMovimiento;
	public Inventario Inventario;
	public EspadaDamage EspadaDamage;
	public EscudoDamage EscudoDamage;
	/// <summary>
	/// UsarItem adds potion healing to curHealth, and Update reads curHealth and maxHealth into the
	/// potion descriptions.
	/// </summary>
	public Vidas Vidas;
	/// <summary>
	/// Set by OnTriggerEnter2D from the touched door. When the boss key is used, UsarItem sets
	/// uso_key on this door.
	/// </summary>
	public PuertaCerrada PuertaCerrada;
	/// <summary>
	/// Prefab spawned one unit below this object when a teleport scroll is used.
	/// </summary>
	public GameObject teleport_entrada;
	/// <summary>
	/// Reactivated by CerrarInventario. BuscarScripts fills it by tag when it is left unset.
	/// </summary>
	public GameObject guis;
	public GameObject direccionales;
	public Touches Touches;
	/// <summary>
	/// Not looked up by BuscarScripts, so it must be assigned in the inspector before
	/// CerrarInventario runs.
	/// </summary>
	public BotonEscape BotonEscape;
	/// <summary>
	/// OnGUI writes font sizes straight into this skin every frame, so it has to be assigned.
	/// </summary>
	public GUISkin skin = null;
	/// <summary>
	/// Text for the description label. Update rewrites it each frame for the identifiers it knows.
	/// For ids 1 and 2, Update never touches it, so the text set by the equipment buttons stays.
	/// </summary>
	public string descripcion_tooltip;
	/// <summary>
	/// Count shown next to the Use button. Update copies it only for identifiers that have a
	/// counter in TestBag.
	/// </summary>
	public int cantidad_item;
	public int item_touch_id;
	/// <summary>
	/// Index (0 to 31) of the last grid slot clicked. BorrarTodo clears this slot, not the slot
	/// that matches item_touch_id, and the equipment buttons leave it unchanged.
	/// </summary>
	public int casillero_tocado;
	/// <summary>
	/// When true, OnGUI shows the Use button and the amount label.
	/// </summary>
	public bool item_touch_stackeable;
	public Texture2D imagen_yusuke;
	public Texture2D icono_espada;
	public Texture2D icono_escudo;
	/// <summary>
	/// Gate for using the boss key. OnTriggerEnter2D sets it true on a door and false on any other
	/// trigger.
	/// </summary>
	public bool puede_usar_llave;
	/// <summary>
	/// OnGUI draws nothing while this is false. CerrarInventario is the only place here that sets
	/// it.
	/// </summary>
	public bool inventario_activado;
	/// <summary>
	/// Played after every button action in the screen.
	/// </summary>
	public AudioSource sonido_seleccion;
	
	public virtual void Start()
	{
		// Calls BuscarScripts by name through Unity's invoke system. Each reference it looks up is
		// searched only while still unset.
		InvokeRepeating("BuscarScripts", 0, 0);
	}
	
	public virtual void Update()
	{
		// Unity objects convert to false when null or destroyed, so no description is built before
		// the loader script is found.
		if (ScriptCargarJuego)
		{
			//ESPAÑOL
			if (ScriptCargarJuego.ingles == false)
			{
				if (item_touch_id == 0)
				{
					// Id 0 is what BorrarTodo and CerrarInventario leave behind, so clearing a
					// slot or closing the screen empties the label on the next frame.
					descripcion_tooltip = string.Empty;
				}
				if (item_touch_id == 1001)
				{
					// The text is rebuilt every frame, so health changes show at once. For
					// example, at 40 / 100, using this potion makes the next frame read 65 / 100.
					descripcion_tooltip = ("Esta es una poción que recupera 25 de vida cada vez que se usa \n"
						+ "Vida Actual: " + Vidas.curHealth + " / " + Vidas.maxHealth);
					// The counter is re-read every frame, so the amount label drops right after
					// each use.
					cantidad_item = TestBag.cantidad_pociones_25hp;
				}
				if (item_touch_id == 1002)
				{
					descripcion_tooltip = ("Misterioso pergamino que al invocarlo puede llevarte a tu aldea natal.");
					cantidad_item = TestBag.cantidad_teleports;
				}
				if (item_touch_id == 1003)
				{
					// Ids with no TestBag counter set only text, and cantidad_item keeps its
					// previous value.
					descripcion_tooltip = ("Escudo Rojo solo para testear  :D");
				}
				if (item_touch_id == 1004)
				{
					descripcion_tooltip = ("Esta es una poción que recupera 05 de vida cada vez que se usa \n"
						+ "Vida Actual: " + Vidas.curHealth + " / " + Vidas.maxHealth);
					cantidad_item = TestBag.cantidad_pociones_05hp;
				}
				if (item_touch_id == 1005)
				{
					descripcion_tooltip = ("Esta es una poción que recupera 50 de vida cada vez que se usa \n"
						+ "Vida Actual: " + Vidas.curHealth + " / " + Vidas.maxHealth);
					cantidad_item = TestBag.cantidad_pociones_50hp;
				}
				if (item_touch_id == 1006)
				{
					descripcion_tooltip = ("Esta es una poción que recupera 100 de vida cada vez que se usa \n"
						+ "Vida Actual: " + Vidas.curHealth + " / " + Vidas.maxHealth);
					cantidad_item = TestBag.cantidad_pociones_100hp;
				}
				if (item_touch_id == 1007)
				{
					descripcion_tooltip = ("Esta es una poción que recupera todo el vida cada vez que se usa \n"
						+ "Vida Actual: " + Vidas.curHealth + " / " + Vidas.maxHealth); 
					cantidad_item = TestBag.cantidad_pociones_fullhp;
				}
				if (item_touch_id == 1008)
				{
					// Quest items have only text. Their id is above 5, so OnGUI offers Destroy for
					// them, and Use appears only if the slot was stored as stackable.
					descripcion_tooltip = ("Ala de murcielago \nÍtem para misión.");
				}
				if (item_touch_id == 1009)
				{
					descripcion_tooltip = ("Rastros de baba \nÍtem para misión.");
				}
				if (item_touch_id == 1010)
				{
					descripcion_tooltip = ("Aguijón de abeja \nÍtem para misión.");
				}
				if (item_touch_id == 1011)
				{
					descripcion_tooltip = ("Espada de madera \nÍtem para misión.");
				}
				if (item_touch_id == 1012)
				{
					descripcion_tooltip = ("Garra de lobo \nÍtem para misión.");
				}
				if (item_touch_id == 1013)
				{
					descripcion_tooltip = ("Llave pequeña \nSirve para abrir puertas o cofres cerrados.");
				}
				if (item_touch_id == 1014)
				{
					descripcion_tooltip = ("Mineral Pesado \nMás duro que el hierro, indispensable para mejorar espada o escudo.");
					// The mineral has a counter, so its amount is shown like the potions.
					cantidad_item = TestBag.cantidad_mineral;
				}
				if (item_touch_id == 1015)
				{
					descripcion_tooltip = ("Bolsa de Oro del duende \nÍtem para misión.");
				}
				if (item_touch_id == 1016)
				{
					descripcion_tooltip = ("Pepita de Oro \nParece muy caro.");
				}
				if (item_touch_id == 1017)
				{
					descripcion_tooltip = ("Tenazas de escorpión \nÍtem para misión.");
				}
				if (item_touch_id == 1018)
				{
					descripcion_tooltip = ("Botella de veneno \nÍtem para misión.");
				}
				if (item_touch_id == 1019)
				{
					descripcion_tooltip = ("Llave del Jefe \nLlave que te permite abrir la puerta donde se encuentra el Jefe de esta mazmorra.");
					// The boss key has its own counter, which BorrarTodo zeroes when the key is
					// used or destroyed.
					cantidad_item = TestBag.cantidad_boss_key;
				}
				if (item_touch_id == 3)
				{
					// Id 3 is set only by UsarItem when the teleport is refused. The message stays
					// until another button changes the selection.
					descripcion_tooltip = ("No puedes usar este ítem en este lugar.");
				}
				if (item_touch_id == 1020)
				{
					descripcion_tooltip = ("Amuleto \nÍtem para misión.");
				}
				if (item_touch_id == 1021)
				{
					descripcion_tooltip = ("Cráneo \nÍtem para misión.");
				}
				if (item_touch_id == 1022)
				{
					descripcion_tooltip = ("Lingote de oro \nÍtem para misión.");
				}
			}
			//INGLES
			if (ScriptCargarJuego.ingles == true)
			{
				// Same identifier mapping as the Spanish block, with English text.
				if (item_touch_id == 0)
				{
					descripcion_tooltip = string.Empty;
				}
				if (item_touch_id == 1001)
				{
					descripcion_tooltip = ("This is a health potion that recovers 25 points each time it is used \n"
						+ "Current Health: " + Vidas.curHealth + " / " + Vidas.maxHealth);
					cantidad_item = TestBag.cantidad_pociones_25hp;
				}
				if (item_touch_id == 1002)
				{
					descripcion_tooltip = ("Mysterious parchment that invoking it can lead you to your native village.");
					cantidad_item = TestBag.cantidad_teleports;
				}
				if (item_touch_id == 1003)
				{
					descripcion_tooltip = ("Red Shield only for test  :D");
				}
				if (item_touch_id == 1004)
				{
					descripcion_tooltip = ("This is a health potion that recovers 05 points each time it is used \n"
						+ "Current Health: " + Vidas.curHealth + " / " + Vidas.maxHealth);
					cantidad_item = TestBag.cantidad_pociones_05hp;
				}
				if (item_touch_id == 1005)
				{
					descripcion_tooltip = ("This is a health potion that recovers 50 points each time it is used \n"
						+ "Current Health: " + Vidas.curHealth + " / " + Vidas.maxHealth);
					cantidad_item = TestBag.cantidad_pociones_50hp;
				}
				if (item_touch_id == 1006)
				{
					descripcion_tooltip = ("This is a health potion that recovers 100 points each time it is used \n"
						+ "Current Health: " + Vidas.curHealth + " / " + Vidas.maxHealth);
					cantidad_item = TestBag.cantidad_pociones_100hp;
				}
				if (item_touch_id == 1007)
				{
					descripcion_tooltip = ("This is a health potion that recovers all health points each time it is used \n"
						+ "Current Health: " + Vidas.curHealth + " / " + Vidas.maxHealth);
					// Full-heal potion. UsarItem sets health to maxHealth instead of adding a
					// fixed amount.
					cantidad_item = TestBag.cantidad_pociones_fullhp; 
				}
				if (item_touch_id == 1008)
				{
					descripcion_tooltip = ("Bat wing \nMission item.");
				}
				if (item_touch_id == 1009)
				{
					descripcion_tooltip = ("Traces of Slime \nMission item.");
				}
				if (item_touch_id == 1010)
				{
					descripcion_tooltip = ("Bee Sting \nIMission item.");
				}
				if (item_touch_id == 1011)
				{
					descripcion_tooltip = ("Wooden sword \nMission item.");
				}
				if (item_touch_id == 1012)
				{
					descripcion_tooltip = ("Wolf claw \nMission item.");
				}
				if (item_touch_id == 1013)
				{
					descripcion_tooltip = ("Small key \nUse to open doors or locked chests.");
				}
				if (item_touch_id == 1014)
				{
					descripcion_tooltip = ("Heavy mineral \nHarder than iron, indispensable to upgrade sword or shield.");
					cantidad_item = TestBag.cantidad_mineral;
				}
				if (item_touch_id == 1015)
				{
					descripcion_tooltip = ("Goblin gold bag \nMission item.");
				}
				if (item_touch_id == 1016)
				{
					descripcion_tooltip = ("Gold nugget \nIt seems very expensive.");
				}
				if (item_touch_id == 1017)
				{
					descripcion_tooltip = ("Scorpion pincers \nMission item.");
				}
				if (item_touch_id == 1018)
				{
					descripcion_tooltip = ("Bottle of poison \nMission item.");
				}
				if (item_touch_id == 1019)
				{
					descripcion_tooltip = ("Boss Key \nKey that allows you to open the door where is the Boss of this dungeon.");
					// Same boss-key counter as the Spanish branch.
					cantidad_item = TestBag.cantidad_boss_key;
				}
				if (item_touch_id == 3)
				{
					// Refusal message for the teleport, matching the Spanish text.
					descripcion_tooltip = ("You cannot use this item in this place.");
				}
				if (item_touch_id == 1020)
				{
					descripcion_tooltip = ("Amulet \nMission item.");
				}
				if (item_touch_id == 1021)
				{
					descripcion_tooltip = ("Skull \nMission item.");
				}
				if (item_touch_id == 1022)
				{
					descripcion_tooltip = ("Gold bar \nMission item.");
				}
			}			
		}		
	}

	/// <summary>
	/// OnGUI can run several times per frame for layout and repaint events, and a GUILayout.Button
	/// returns true only on the event of the click.
	/// </summary>
	public virtual void  OnGUI()
	{
		// Font sizes scale with screen width. At 1280 pixels wide, box text is (int)(128/2.5)=51,
		// label text (int)(128/3.2)=40 and button text (int)(128/3)=42.
		GUI.skin = skin;
		GUI.depth = 0;
		skin.box.fontSize = (int)((Screen.width * 0.1f) / 2.5f);
		skin.label.fontSize = (int)((Screen.width * 0.1f) / 3.2f);
		skin.button.fontSize = (int)((Screen.width * 0.1f) / 3);
		
		if (inventario_activado == true)
		{
			// Two backdrop boxes side by side: a 35%-wide panel for the equipment and a second box
			// that fills the rest of the row for the grid.
			GUILayout.BeginArea(new Rect((Screen.width * 0.01f), (Screen.height * 0.01f), Screen.width, Screen.height));
				GUILayout.BeginHorizontal();
					GUILayout.Box("Armor", GUILayout.Width(Screen.width * 0.35f), GUILayout.Height(Screen.height * 0.95f));
					GUILayout.Box("Inventory", GUILayout.Height(Screen.height * 0.95f));
				GUILayout.EndHorizontal();
			GUILayout.EndArea();
			
			//Pintar el icono de la armadura con la imagen dibujada del jugador
			GUI.skin = null;
			GUI.skin.box.normal.background = imagen_yusuke;
			
			// Draws the portrait as an empty box over the equipment panel.
			GUILayout.BeginArea(new Rect((Screen.width * 0.03f), (Screen.height * 0.12f), (Screen.width * 0.3f), (Screen.height * 0.8f)));
				GUILayout.Box(string.Empty, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.6f));
			GUILayout.EndArea();
			// Restores the custom skin so the buttons and labels below use the scaled fonts.
			GUI.skin = skin;
			
			GUILayout.BeginArea(new Rect((Screen.width * 0.05f), (Screen.height * 0.2f), (Screen.width * 0.27f), (Screen.height * 0.8f)));
				GUILayout.BeginHorizontal();
					GUILayout.BeginVertical();
						GUILayout.FlexibleSpace();
						// Sword buttons by estado_Yusuke: 1 or 3 shows an empty "no sword" button,
						// 4 or 2 shows the leveled sword, and 5 or 6 shows the wooden sword. Any
						// other value draws no sword button.
						if (ScriptMovimiento.estado_Yusuke == 1 || ScriptMovimiento.estado_Yusuke == 3)
						{
							// Width and height both use Screen.width, so the button stays square
							// on any aspect ratio.
							if (GUILayout.Button(string.Empty, GUILayout.Width(Screen.width * 0.11f), GUILayout.Height(Screen.width * 0.11f)))
							{
								if (ScriptCargarJuego.ingles == false)
								{
									descripcion_tooltip = ("Actualmente no posees una espada.");
								}
								if (ScriptCargarJuego.ingles == true)
								{
									descripcion_tooltip = ("Currently don't have a sword.");
								}
								// Id 1 is not handled by Update, so the text set just above
								// survives. Being not above 5 and not stackable, it shows neither
								// Use nor Destroy.
								item_touch_id = 1;
								item_touch_stackeable = false;
								sonido_seleccion.Play();
							}						
						}
						if (ScriptMovimiento.estado_Yusuke == 4 || ScriptMovimiento.estado_Yusuke == 2)
						{
							if (GUILayout.Button(icono_espada, GUILayout.Width(Screen.width * 0.11f), GUILayout.Height(Screen.width * 0.11f)))
							{
								if (ScriptCargarJuego.ingles == false)
								{
									// Level and damage are read at click time, so the text does
									// not refresh until the button is clicked again.
									descripcion_tooltip = ("Espada nivel : " + Inventario.espada_nivel + "\n Poder de ataque : " + EspadaDamage.damage);
								}
								if (ScriptCargarJuego.ingles == true)
								{
									descripcion_tooltip = ("Sword Level : " + Inventario.espada_nivel + "\n Attack Power : " + EspadaDamage.damage);
								}
								item_touch_id = 1;
								item_touch_stackeable = false;
								sonido_seleccion.Play();
							}
						}
						if (ScriptMovimiento.estado_Yusuke == 5 || ScriptMovimiento.estado_Yusuke == 6)
						{
							if (GUILayout.Button(icono_espada, GUILayout.Width(Screen.width * 0.11f), GUILayout.Height(Screen.width * 0.11f)))
							{
								if (ScriptCargarJuego.ingles == false)
								{
									// States 5 and 6 show a fixed wooden-sword label instead of
									// Inventario.espada_nivel.
									descripcion_tooltip = ("Espada nivel : Espada de Madera" + "\n Poder de ataque : " + EspadaDamage.damage);
								}
								if (ScriptCargarJuego.ingles == true)
								{
									descripcion_tooltip = ("Sword Level : Wooden Sword" + "\n Attack Power : " + EspadaDamage.damage);
								}
								item_touch_id = 1;
								item_touch_stackeable = false;
								sonido_seleccion.Play();
							}
						}
						GUILayout.FlexibleSpace();
					GUILayout.EndVertical();
					GUILayout.BeginVertical();
						GUILayout.FlexibleSpace();
						// Shield buttons by estado_Yusuke: 1 or 2 shows the empty button, and 4, 3
						// or 6 shows the shield. State 5 draws no shield button at all.
						if (ScriptMovimiento.estado_Yusuke == 1 || ScriptMovimiento.estado_Yusuke == 2)
						{
							if (GUILayout.Button(string.Empty, GUILayout.Width(Screen.width * 0.11f), GUILayout.Height(Screen.width * 0.11f)))
							{
								if (ScriptCargarJuego.ingles == false)
								{
									descripcion_tooltip = ("Actualmente no posees un escudo.");
								}
								if (ScriptCargarJuego.ingles == true)
								{
									descripcion_tooltip = ("Currently don't have a shield.");
								}
								// Id 2 marks the shield selection, and like id 1 it is skipped by
								// Update and gets no Use or Destroy button.
								item_touch_id = 2;
								item_touch_stackeable = false;
								sonido_seleccion.Play();
							}											
						}
						if (ScriptMovimiento.estado_Yusuke == 4 || ScriptMovimiento.estado_Yusuke == 3 || ScriptMovimiento.estado_Yusuke == 6)
						{
							if (GUILayout.Button(icono_escudo, GUILayout.Width(Screen.width * 0.11f), GUILayout.Height(Screen.width * 0.11f)))
							{
								if (ScriptCargarJuego.ingles == false)
								{
									// Level and repulsion damage are captured when the button is
									// clicked.
									descripcion_tooltip = ("Escudo nivel : " + Inventario.escudo_nivel + "\n Daño de repulsión : " + EscudoDamage.damage);
								}
								if (ScriptCargarJuego.ingles == true)
								{
									descripcion_tooltip = ("Shield Level : " + Inventario.escudo_nivel + "\n Repulsion damage : " + EscudoDamage.damage);
								}
								item_touch_id = 2;
								item_touch_stackeable = false;
								sonido_seleccion.Play();
							}
						}
						GUILayout.FlexibleSpace();
					GUILayout.EndVertical();
				GUILayout.EndHorizontal();
			GUILayout.EndArea();
			
			GUILayout.BeginArea(new Rect((Screen.width * 0.4f), (Screen.height * 0.12f), Screen.width, Screen.height));
				// Shows whatever text Update or the last equipment click left in
				// descripcion_tooltip.
				GUILayout.Label(descripcion_tooltip, GUILayout.Width(Screen.width * 0.56f), GUILayout.Height(Screen.height * 0.2f));
				
				GUILayout.BeginHorizontal();
					// Use and Amount appear only when the selection came from a slot stored as
					// stackable.
					if (item_touch_stackeable == true)
					{
						if (ScriptCargarJuego.ingles == false)
						{
							if (GUILayout.Button("Usar", GUILayout.Width(Screen.width * 0.15f), GUILayout.Height(Screen.height * 0.1f)))
							{
								// UsarItem works on item_touch_id, and for a last unit it calls
								// BorrarTodo, which clears slot casillero_tocado.
								UsarItem();
								sonido_seleccion.Play();
							}
							GUILayout.Label("Cant: " + cantidad_item, GUILayout.Width(Screen.width * 0.2f), GUILayout.Height(Screen.height * 0.1f));
						}
						if (ScriptCargarJuego.ingles == true)
						{
							if (GUILayout.Button("Use", GUILayout.Width(Screen.width * 0.15f), GUILayout.Height(Screen.height * 0.1f)))
							{
								UsarItem();
								sonido_seleccion.Play();
							}
							GUILayout.Label("Amount: " + cantidad_item, GUILayout.Width(Screen.width * 0.2f), GUILayout.Height(Screen.height * 0.1f));
						}
					}
					// Destroy is offered only for bag identifiers (1001 and up). The equipment ids
					// 1 and 2, the message id 3 and an empty selection (0) never get it.
					if (item_touch_id > 5)
					{
						if (ScriptCargarJuego.ingles == false)
						{
							if (GUILayout.Button("Eliminar", GUILayout.Width(Screen.width * 0.2f), GUILayout.Height(Screen.height * 0.1f)))
							{
								// Removes the whole stack in the clicked slot, not a single unit.
								BorrarTodo();
								sonido_seleccion.Play();
							}
						}
						if (ScriptCargarJuego.ingles == true)
						{
							if (GUILayout.Button("Destroy", GUILayout.Width(Screen.width * 0.2f), GUILayout.Height(Screen.height * 0.1f)))
							{
								BorrarTodo();
								sonido_seleccion.Play();
							}
						}
					}
				GUILayout.EndHorizontal();
			GUILayout.EndArea();
			
			// The grid is 4 rows of 8, so TestBag's arrays need at least 32 entries. Slot k sits
			// in row k/8 and column k%8; for example, slot 13 is row 1, column 5.
			GUILayout.BeginArea(new Rect((Screen.width * 0.4f), (Screen.height * 0.5f), Screen.width, Screen.height));
				GUILayout.BeginVertical();
					//Fila 1 - Espacio 0 al 7
					GUILayout.BeginHorizontal();
						// A cleared slot has a null icon and draws as a blank button. Clicking it
						// sets item_touch_id to 0, which blanks the description.
						if (GUILayout.Button(TestBag.casillero_icono[0], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							// Copying the id and flag from the slot ties the next Update text, Use
							// and Destroy to this slot's item.
							item_touch_id = TestBag.casillero_identificador[0];
							item_touch_stackeable = TestBag.casillero_item_stackeable[0];
							casillero_tocado = 0;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[1], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[1];
							item_touch_stackeable = TestBag.casillero_item_stackeable[1];
							casillero_tocado = 1;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[2], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[2];
							item_touch_stackeable = TestBag.casillero_item_stackeable[2];
							casillero_tocado = 2;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[3], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[3];
							item_touch_stackeable = TestBag.casillero_item_stackeable[3];
							casillero_tocado = 3;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[4], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[4];
							item_touch_stackeable = TestBag.casillero_item_stackeable[4];
							casillero_tocado = 4;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[5], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[5];
							item_touch_stackeable = TestBag.casillero_item_stackeable[5];
							casillero_tocado = 5;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[6], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[6];
							item_touch_stackeable = TestBag.casillero_item_stackeable[6];
							casillero_tocado = 6;
							sonido_seleccion.Play();
						}		
						
						if (GUILayout.Button(TestBag.casillero_icono[7], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[7];
							item_touch_stackeable = TestBag.casillero_item_stackeable[7];
							casillero_tocado = 7;
							sonido_seleccion.Play();
						}			
					GUILayout.EndHorizontal();
					//Fila 2 - 8 al 15
					GUILayout.BeginHorizontal();
						// Second row, slots 8 to 15, same pattern.
						if (GUILayout.Button(TestBag.casillero_icono[8], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[8];
							item_touch_stackeable = TestBag.casillero_item_stackeable[8];
							casillero_tocado = 8;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[9], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[9];
							item_touch_stackeable = TestBag.casillero_item_stackeable[9];
							casillero_tocado = 9;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[10], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[10];
							item_touch_stackeable = TestBag.casillero_item_stackeable[10];
							casillero_tocado = 10;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[11], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[11];
							item_touch_stackeable = TestBag.casillero_item_stackeable[11];
							casillero_tocado = 11;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[12], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[12];
							item_touch_stackeable = TestBag.casillero_item_stackeable[12];
							casillero_tocado = 12;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[13], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[13];
							item_touch_stackeable = TestBag.casillero_item_stackeable[13];
							casillero_tocado = 13;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[14], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[14];
							item_touch_stackeable = TestBag.casillero_item_stackeable[14];
							casillero_tocado = 14;
							sonido_seleccion.Play();
						}		
						
						if (GUILayout.Button(TestBag.casillero_icono[15], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[15];
							item_touch_stackeable = TestBag.casillero_item_stackeable[15];
							casillero_tocado = 15;
							sonido_seleccion.Play();
						}			
					GUILayout.EndHorizontal();
					//Fila 3 - 16 al 23
					GUILayout.BeginHorizontal();
						// Third row, slots 16 to 23.
						if (GUILayout.Button(TestBag.casillero_icono[16], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[16];
							item_touch_stackeable = TestBag.casillero_item_stackeable[16];
							casillero_tocado = 16;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[17], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[17];
							item_touch_stackeable = TestBag.casillero_item_stackeable[17];
							casillero_tocado = 17;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[18], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[18];
							item_touch_stackeable = TestBag.casillero_item_stackeable[18];
							casillero_tocado = 18;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[19], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[19];
							item_touch_stackeable = TestBag.casillero_item_stackeable[19];
							casillero_tocado = 19;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[20], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[20];
							item_touch_stackeable = TestBag.casillero_item_stackeable[20];
							casillero_tocado = 20;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[21], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[21];
							item_touch_stackeable = TestBag.casillero_item_stackeable[21];
							casillero_tocado = 21;
							sonido_seleccion.Play();
						}		
						
						if (GUILayout.Button(TestBag.casillero_icono[22], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[22];
							item_touch_stackeable = TestBag.casillero_item_stackeable[22];
							casillero_tocado = 22;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[23], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[23];
							item_touch_stackeable = TestBag.casillero_item_stackeable[23];
							casillero_tocado = 23;
							sonido_seleccion.Play();
						}			
					GUILayout.EndHorizontal();
					//Fila 4 - 24 al 31
					GUILayout.BeginHorizontal();
						// Fourth row, slots 24 to 31, the last valid index for casillero_tocado.
						if (GUILayout.Button(TestBag.casillero_icono[24], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[24];
							item_touch_stackeable = TestBag.casillero_item_stackeable[24];
							casillero_tocado = 24;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[25], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[25];
							item_touch_stackeable = TestBag.casillero_item_stackeable[25];
							casillero_tocado = 25;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[26], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[26];
							item_touch_stackeable = TestBag.casillero_item_stackeable[26];
							casillero_tocado = 26;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[27], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[27];
							item_touch_stackeable = TestBag.casillero_item_stackeable[27];
							casillero_tocado = 27;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[28], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[28];
							item_touch_stackeable = TestBag.casillero_item_stackeable[28];
							casillero_tocado = 28;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[29], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[29];
							item_touch_stackeable = TestBag.casillero_item_stackeable[29];
							casillero_tocado = 29;
							sonido_seleccion.Play();
						}		
						
						if (GUILayout.Button(TestBag.casillero_icono[30], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[30];
							item_touch_stackeable = TestBag.casillero_item_stackeable[30];
							casillero_tocado = 30;
							sonido_seleccion.Play();
						}
						
						if (GUILayout.Button(TestBag.casillero_icono[31], GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
						{
							item_touch_id = TestBag.casillero_identificador[31];
							item_touch_stackeable = TestBag.casillero_item_stackeable[31];
							casillero_tocado = 31;
							sonido_seleccion.Play();
						}			
					GUILayout.EndHorizontal();					
				GUILayout.EndVertical();
			GUILayout.EndArea();
			

			// Close button at the top right. It restores the HUD and clears the selection.
			GUILayout.BeginArea(new Rect((Screen.width * 0.9f), (Screen.height * 0.03f), (Screen.width * 0.1f), (Screen.width * 0.1f)));
				if(GUILayout.Button("X", GUILayout.Width(Screen.width * 0.08f), GUILayout.Height(Screen.height * 0.08f)))
				{
					CerrarInventario();
					sonido_seleccion.Play();
				}
			GUILayout.EndArea();		
		}
	}

	/// <summary>
	/// Reads the identifier in slot casillero_tocado and empties that slot: null icon, id 0,
	/// unoccupied and not stackable. It also zeroes the matching TestBag counter when the item has
	/// one. After the first match the slot id is 0, so no later check matches and at most one block
	/// runs. An empty slot or an unlisted id changes nothing.
	/// </summary>
	public virtual void  BorrarTodo()
	{
		//Pociones 25hp
		if (TestBag.casillero_identificador[casillero_tocado] == 1001)
		{
			// Zeroing the counter drops the whole stack. For example, destroying a slot holding
			// three 25hp potions leaves cantidad_pociones_25hp at 0.
			TestBag.cantidad_pociones_25hp = 0;
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			// Resetting the selection makes Update clear the description and hides Use and Destroy
			// on the next frame.
			item_touch_stackeable = false;
		}
		//Teleport
		if (TestBag.casillero_identificador[casillero_tocado] == 1002)
		{
			TestBag.cantidad_teleports = 0;
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		//Escudo Rojo
		if (TestBag.casillero_identificador[casillero_tocado] == 1003)
		{
			// Items without a counter only have their slot emptied.
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		//Poción 05hp
		if (TestBag.casillero_identificador[casillero_tocado] == 1004)
		{
			TestBag.cantidad_pociones_05hp = 0;
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;		
		}
		//Pociones 50hp
		if (TestBag.casillero_identificador[casillero_tocado] == 1005) 
		{
			TestBag.cantidad_pociones_50hp = 0;
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		//Pociones 100hp
		if (TestBag.casillero_identificador[casillero_tocado] == 1006) 
		{
			TestBag.cantidad_pociones_100hp = 0;
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		//Pociones fullhp
		if (TestBag.casillero_identificador[casillero_tocado] == 1007) 
		{
			TestBag.cantidad_pociones_fullhp = 0;
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		//Items de misión
		if (TestBag.casillero_identificador[casillero_tocado] == 1008)
		{
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		if (TestBag.casillero_identificador[casillero_tocado] == 1009)
		{
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		if (TestBag.casillero_identificador[casillero_tocado] == 1010)
		{
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		if (TestBag.casillero_identificador[casillero_tocado] == 1011)
		{
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		if (TestBag.casillero_identificador[casillero_tocado] == 1012)
		{
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		if (TestBag.casillero_identificador[casillero_tocado] == 1013)
		{
			//NO CONSUMIBLES
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		if (TestBag.casillero_identificador[casillero_tocado] == 1014)
		{
			// The mineral counter is zeroed along with its slot.
			TestBag.cantidad_mineral = 0;
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		if (TestBag.casillero_identificador[casillero_tocado] == 1015)
		{
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		if (TestBag.casillero_identificador[casillero_tocado] == 1016)
		{
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		if (TestBag.casillero_identificador[casillero_tocado] == 1017)
		{
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		if (TestBag.casillero_identificador[casillero_tocado] == 1018)
		{
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}		
		if (TestBag.casillero_identificador[casillero_tocado] == 1019)
		{
			// Removing the boss key zeroes its counter. UsarItem relies on this when the key is
			// used on the door.
			TestBag.cantidad_boss_key = 0;
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		if (TestBag.casillero_identificador[casillero_tocado] == 1020)
		{
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		if (TestBag.casillero_identificador[casillero_tocado] == 1021)
		{
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
		if (TestBag.casillero_identificador[casillero_tocado] == 1022)
		{
			TestBag.casillero_icono[casillero_tocado] = null;
			TestBag.casillero_identificador[casillero_tocado] = 0;
			TestBag.casillero_ocupado[casillero_tocado] = false;
			TestBag.casillero_item_stackeable[casillero_tocado] = false;
			item_touch_id = 0;
			item_touch_stackeable = false;
		}
	}
	
	/// <summary>
	/// Acts on item_touch_id. Potions and the teleport follow one pattern: a count above 1 is
	/// decremented, a count of exactly 1 is consumed through BorrarTodo, and a count of 0 or less
	/// does nothing. BorrarTodo clears slot casillero_tocado, so this expects the selection to have
	/// come from a slot click.
	/// </summary>
	public virtual void  UsarItem()
	{
		//pociones 25hp
		if (item_touch_id == 1001)
		{
			// Example: with 3 potions, one use leaves 2 and adds 25 to curHealth. With 1 potion,
			// 25 is added and BorrarTodo then zeroes the counter and empties the slot.
			if (TestBag.cantidad_pociones_25hp > 1)
			{
				TestBag.cantidad_pociones_25hp -= 1;
				Vidas.curHealth += 25;
			}
			else if (TestBag.cantidad_pociones_25hp == 1)
			{
				// Healing happens before BorrarTodo because BorrarTodo resets item_touch_id to 0.
				// The later identifier checks then fail, so only one item is used per click.
				Vidas.curHealth += 25;
				BorrarTodo();		
			}
		}
		//teleport
		if (item_touch_id == 1002)
		{
			// In the two listed scenes the teleport is refused. Switching to id 3 shows the
			// refusal text, and clearing the stackable flag hides the Use button.
			if (Application.loadedLevelName == "AldeaAmil-Capitulo2" || Application.loadedLevelName == "CasaYusuke-Capitulo2")
			{
				item_touch_id = 3;
				item_touch_stackeable = false;
			}
			else if (TestBag.cantidad_teleports > 1)
			{
				TestBag.cantidad_teleports -= 1;
				// Spawns the teleport at this object's x and at y minus 1, with z fixed at 0. The
				// screen then closes so time runs again.
				Instantiate (teleport_entrada, new Vector3(transform.position.x, transform.position.y - 1, 0), Quaternion.identity);
				CerrarInventario();
			}
			else if (TestBag.cantidad_teleports == 1)
			{
				// The last scroll is removed from the bag before the same spawn and close as
				// above.
				BorrarTodo();
				Instantiate (teleport_entrada, new Vector3(transform.position.x, transform.position.y - 1, 0), Quaternion.identity);
				CerrarInventario();
			}
		}
		//Pociones 05hp
		if (item_touch_id == 1004)
		{
			if (TestBag.cantidad_pociones_05hp > 1)
			{
				TestBag.cantidad_pociones_05hp -= 1;
				Vidas.curHealth += 5;
			}
			else if (TestBag.cantidad_pociones_05hp == 1)
			{
				Vidas.curHealth += 5;
				BorrarTodo();		
			}
		}
		//Pociones 50hp
		if (item_touch_id == 1005)
		{
			if (TestBag.cantidad_pociones_50hp > 1)
			{
				TestBag.cantidad_pociones_50hp -= 1;
				Vidas.curHealth += 50;
			}
			else if (TestBag.cantidad_pociones_50hp == 1)
			{
				Vidas.curHealth += 50;
				BorrarTodo();		
			}
		}
		//Pociones 100hp
		if (item_touch_id == 1006)
		{
			if (TestBag.cantidad_pociones_100hp > 1)
			{
				TestBag.cantidad_pociones_100hp -= 1;
				Vidas.curHealth += 100;
			}
			else if (TestBag.cantidad_pociones_100hp == 1)
			{
				Vidas.curHealth += 100;
				BorrarTodo();		
			}
		}	
		//Pociones fullhp
		if (item_touch_id == 1007)
		{
			if (TestBag.cantidad_pociones_fullhp > 1)
			{
				TestBag.cantidad_pociones_fullhp -= 1;
				// Full-heal potions set health to maxHealth instead of adding to it.
				Vidas.curHealth = Vidas.maxHealth;
			}
			else if (TestBag.cantidad_pociones_fullhp == 1)
			{
				Vidas.curHealth = Vidas.maxHealth;
				BorrarTodo();		
			}
		}
		//BOSS KEY
		if (item_touch_id == 1019)
		{
			// The key works only after the player entered a door trigger and the door reference is
			// still alive. Otherwise the click does nothing and the key stays.
			if (puede_usar_llave == true)
			{
				if (PuertaCerrada)
				{
					// Flags the door, removes the key through BorrarTodo, and closes the screen.
					PuertaCerrada.uso_key = true;
					BorrarTodo();
					CerrarInventario();
				}
			}
		}
	}

	/// <summary>
	/// Each new trigger contact overwrites the key permission. Touching any other trigger sets it
	/// false, but the last door reference stays stored.
	/// </summary>
	public virtual void  OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "PuertaCerrada")
		{
			// The string form of GetComponent returns a Component, hence the explicit cast.
			PuertaCerrada = (PuertaCerrada) other.gameObject.GetComponent("PuertaCerrada");
			puede_usar_llave = true;
		}
		else
		{
			puede_usar_llave = false;
		}
	}

	/// <summary>
	/// Reverses the HUD hiding: reactivates the GUI and direction objects, shows the escape button
	/// and touch controls, and sets time scale back to 1. It also clears the selection so the next
	/// opening starts with an empty description.
	/// </summary>
	public virtual void  CerrarInventario()
	{
		inventario_activado = false;
		guis.SetActive(true);
		Time.timeScale = 1;
		BotonEscape.visible = true;
		direccionales.SetActive(true);
		Touches.touches_visibles = true;
		descripcion_tooltip = string.Empty;
		item_touch_id = 0;
		item_touch_stackeable = false;
	}

	/// <summary>
	/// Each reference is searched by tag only while unset or destroyed. For each reference still
	/// unset, an object with that tag must exist in the scene.
	/// </summary>
	public virtual void  BuscarScripts()
	{
		if (!Touches)
		{
			// FindGameObjectWithTag returns one active object with the tag, and its Touches
			// component is taken from it.
			Touches = (Touches) GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		}
		if (!ScriptCargarJuego)
		{
			// Finds the loader on the object tagged SaveLoadGame. Update and the language checks
			// depend on this reference.
			ScriptCargarJuego = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
		if (!direccionales)
		{
			direccionales = GameObject.FindGameObjectWithTag("Direccionales");
		}
		if (!guis)
		{
			guis = GameObject.FindGameObjectWithTag("GUIs");
		}
	}

}
