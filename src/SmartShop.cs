/*
 * Runs an in-game shop that, while shop_open is true, draws a full-screen menu for buying potions
 * and a teleport item, buying a level-0 sword or shield, and upgrading them with liras and
 * mineral. Update turns the current flags into the localized shop message and item description and
 * clamps the quantity. OnGUI draws the panels and handles button clicks. Those clicks change the
 * same public flags, deduct Vidas.numero_de_coins and TestBag.cantidad_mineral, and write
 * ScriptMovimiento.estado_Yusuke and the Inventario levels. The trigger callbacks take the
 * player's components when a "Player"-tagged collider enters, and BuscarScripts fills in the
 * scene-wide references.
 */
using UnityEngine;

[System.Serializable]
public class SmartShop : MonoBehaviour
{
	/// <summary>
	/// TestBag, Vidas, ScriptMovimiento, BotonEscape and Inventario are overwritten with the
	/// player's own components whenever a "Player"-tagged collider enters the trigger.
	/// ScriptCargarJuego, Touches and direccionales are only looked up by tag in BuscarScripts when
	/// they are still empty. ScriptCargarJuego.ingles picks English or Spanish for every string
	/// this class shows.
	/// </summary>
	public ScriptCargarJuego ScriptCargarJuego;
	public TestBag TestBag;
	public Vidas Vidas;
	public ScriptMovimiento ScriptMovimiento;
	public BotonEscape BotonEscape;
	public Inventario Inventario;
	public Touches Touches;
	/// <summary>
	/// Deactivated while the shop is open and reactivated by the Exit/Salir button.
	/// </summary>
	public GameObject direccionales;

	/// <summary>
	/// shop_open gates everything OnGUI draws, and the code here only ever sets it to false.
	/// can_open_shop follows whether the player is inside the trigger. Unity serializes public
	/// fields, so a value stored in the scene replaces these initializers.
	/// </summary>
	public bool shop_open     = false;
	public bool can_open_shop = false;

	/// <summary>
	/// mensaje is rebuilt by Update every frame from the screen and result flags, and shown next to
	/// the portrait. descripcion_item is derived from id_item_comprar, so assigning either one
	/// directly is overwritten on the next Update.
	/// </summary>
	public string mensaje;
	public string descripcion_item;

	/// <summary>
	/// OnGUI rewrites the font size, alignment and wrapping of these styles on every call, so
	/// inspector values for those properties do not survive while the component runs.
	/// </summary>
	public GUIStyle estilo_label_descripcion;
	public GUIStyle estilo_boton_desicion;
	public GUIStyle estilo_menu_compras;
	public GUIStyle estilo_canitdad_items;

	/// <summary>
	/// id_item_comprar is 0 when no potion or teleport is selected, and the quantity panel is drawn
	/// only when it is not 0. precio_total is always recomputed in Update as precio_unitario times
	/// cantidad_items. cantidad_items is held between 1 and 99 by Update, though the code resets it
	/// to 0 after a purchase or exit.
	/// </summary>
	public int id_item_comprar      = 0;
	public int precio_unitario      = 0;
	public int precio_total         = 0;
	public int cantidad_items       = 0;
	
	/// <summary>
	/// Each transition in OnGUI sets one of pantalla_principal, pantalla_comprar and
	/// pantalla_upgradar true and turns the screen it leaves off. The other flags record the last
	/// result (success, denial, not needed) so Update can pick the message.
	/// </summary>
	public bool pantalla_principal  = false;
	public bool pantalla_comprar    = false;
	public bool pantalla_upgradar   = false;
	public bool item_escogido       = false;
	public bool compra_satisfactoria= false;
	public bool upgrade_satisfactorio = false;
	public bool compra_denegada     = false;
	public bool item_innecesario    = false;
	
	/// <summary>
	/// Set when the sword or shield button is pressed in a state that allows that purchase. The two
	/// exclude each other because selecting one clears the other, and either one shows the fixed
	/// 500-lira Buy panel.
	/// </summary>
	public bool confirmar_espada    = false;
	public bool confirmar_escudo    = false;

	/// <summary>
	/// Set when an upgrade is possible for the current level. While set, the upgrade panel with
	/// costs and the Upgrade button is drawn. upgrade_innecesario marks a level already at 5 when
	/// its upgrade button is pressed.
	/// </summary>
	public bool upgradar_espada     = false;
	public bool upgradar_escudo     = false;
	public bool upgrade_innecesario = false;

	/// <summary>
	/// Upgrade failure reasons, alongside compra_denegada for liras only. falta_mineral means
	/// enough liras but too little mineral, and falta_todo means short on both.
	/// </summary>
	public bool falta_mineral       = false;
	public bool falta_todo          = false;

	/// <summary>
	/// Costs for the pending upgrade, taken from the per-level tables in the upgrade screen's
	/// button handlers. They are reset to 0 on Back and when the level is already 5.
	/// </summary>
	public int  upgradar_mineral_necesario  = 0;
	public int  upgradar_lira_necesario     = 0;

	/// <summary>
	/// sonido_compra plays on success, sonido_rechazo when funds are short, sonido_invalido for
	/// disallowed choices and sonido_seleccion for ordinary navigation.
	/// </summary>
	public AudioSource sonido_compra  ;
	public AudioSource sonido_invalido;
	public AudioSource sonido_seleccion;
	public AudioSource sonido_rechazo;

	/// <summary>
	/// shop_background fills the three panel boxes, and dorian_face is the portrait drawn beside
	/// the message.
	/// </summary>
	public Texture2D shop_background;
	public Texture2D dorian_face;

	 /// <summary>
	 /// Schedules BuscarScripts to start at once through InvokeRepeating. Each call only fills
	 /// references that are still missing, so running it again does not replace any that are
	 /// already set.
	 /// </summary>
	 public void Start ()
	{
		InvokeRepeating ("BuscarScripts" , 0 , 0);
	}

	 /// <summary>
	 /// Runs every frame whether or not the shop is open. It derives the price, the item
	 /// description and the message from the flags, and then clamps the quantity.
	 /// </summary>
	 public void Update ()
	{
		// Computed before the clamp below, so it uses the quantity left at the end of the previous
		// frame. For example, potion 1004 at 15 liras with a quantity of 3 gives 45, which is the
		// amount the Buy button later checks against and deducts.
		precio_total = precio_unitario * cantidad_items;

		// Ids without a branch here leave the previous description in place. Id 0 clears it so
		// that no stale text remains after a reset.
		if ( id_item_comprar == 0 )
			descripcion_item = "";

		if ( id_item_comprar == 1004 )
		{
			if ( !  ScriptCargarJuego.ingles )
				descripcion_item = "Poción x05 HP ";
			if ( ScriptCargarJuego.ingles == true )
				descripcion_item = "Potion x05 HP ";
		}

		if ( id_item_comprar == 1001 )
		{
			if ( !  ScriptCargarJuego.ingles )
				descripcion_item = "Poción x25 HP ";
			if ( ScriptCargarJuego.ingles == true )
				descripcion_item = "Potion x25 HP ";
		}

		if ( id_item_comprar == 1005 )
		{
			if ( !  ScriptCargarJuego.ingles )
				descripcion_item = "Poción x50 HP ";
			if ( ScriptCargarJuego.ingles == true )
				descripcion_item = "Potion x50 HP ";
		}

		if ( id_item_comprar == 1006 )
		{
			if ( !  ScriptCargarJuego.ingles )
				descripcion_item = "Poción x100 HP ";
			if ( ScriptCargarJuego.ingles == true )
				descripcion_item = "Pocion x100 HP ";
		}

		if ( id_item_comprar == 1007 )
		{
			if ( !  ScriptCargarJuego.ingles )
				descripcion_item = "Poción Max HP ";
			if ( ScriptCargarJuego.ingles == true )
				descripcion_item = "Potion Max HP ";
		}

		// Teleport has the same text in both languages, but it keeps the two-branch pattern of the
		// others.
		if ( id_item_comprar == 1002 )
		{
			if ( !  ScriptCargarJuego.ingles )
				descripcion_item = "Teleport";
			if ( ScriptCargarJuego.ingles == true )
				descripcion_item = "Teleport";
		}

		//-----   Mensajes en pestaña principal

			if ( pantalla_principal == true  )
			{
				// Every block below writes mensaje, and they run in sequence, so the last block
				// whose condition holds decides the text. The purchase and upgrade thank-you
				// blocks further down therefore replace this greeting whenever their success flags
				// are set.
				if ( ! ScriptCargarJuego.ingles )
					mensaje = "¿En qué puedo ayudarte?";

				if ( ScriptCargarJuego.ingles == true  )
					mensaje = "How can I help you?";
			}

		// Buying screen with nothing chosen. Choosing the sword or shield also leaves
		// item_escogido false, so the confirmation and not-needed blocks below override this
		// prompt in those cases.
		if ( pantalla_comprar == true && item_escogido == false )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "Escoje lo que gustes comprar.";
			
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "Choose what you wanna buy.";
		}

		// Quantity prompt for a chosen potion or teleport. It shows only while no denial is
		// flagged; otherwise the next block reports the shortage instead.
		if ( pantalla_comprar == true && item_escogido == true && compra_denegada == false )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "¿Cuántos deseas comprar?";
			
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "How many wanna buy?";
		}

		// Set after the Buy button found Vidas.numero_de_coins below precio_total. Choosing a
		// different item clears compra_denegada again.
		if ( pantalla_comprar == true && item_escogido == true && compra_denegada == true )
		 {
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "No tienes suficientes liras.";
			
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "You don't have enough liras.";
		 }

		// Upgrade-screen shortage whenever item_escogido is also true. The upgrade handlers never
		// set item_escogido, so the sword and shield shortage blocks further down are the ones
		// that normally apply there.
		if ( pantalla_upgradar == true && item_escogido == true && compra_denegada == true )
		 {
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "No tienes suficientes liras.";
			
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "You don't have enough liras.";
		 }

		// Main screen after a completed purchase. The flag is cleared when the player leaves the
		// main screen through any of its buttons.
		if ( pantalla_principal == true && compra_satisfactoria == true  )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "Muchas gracias por tu compra.";
			
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "Thank you for your purchase.";
		}

		// Comes after the purchase thanks, so it wins if both success flags were somehow set at
		// once.
		if ( pantalla_principal == true && upgrade_satisfactorio == true  )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "Tu ítem ha subido 1 nivel.";
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "Your item has upgraded 1 level." ;
		}

		// Shown instead of the choose prompt when the sword or shield the player selected is not
		// offered in the current estado_Yusuke.
		if ( pantalla_comprar == true && item_innecesario == true  )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "Aún no necesitas de ese ítem.";
			
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "You still don't need this item.";
		}

		// The price in these two confirmation texts is fixed at 500 and matches the literal 500
		// checked and deducted by the Buy button. Changing one requires changing the other.
		if ( pantalla_comprar == true && confirmar_espada == true  )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "¿Deseas comprar espada nivel 0 por 500 liras?";
			
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "Do you wanna buy sword level 0 for 500 liras?";
		}
		
		if ( pantalla_comprar == true && confirmar_escudo == true  )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "¿Deseas comprar escudo nivel 0 por 500 liras?";
			
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "Do you wanna buy shield level 0 for 500 liras?";
		}

		// Placed after the two confirmation blocks so that a shortage replaces the confirmation
		// question while the confirmation flag stays set.
		if ( pantalla_comprar == true && compra_denegada == true && ( confirmar_escudo == true || confirmar_espada == true ) )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "No tienes suficientes liras.";
			
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "You don't have enough liras.";
		}

		// compra_denegada on the upgrade screen means enough mineral but too few liras; the
		// upgrade button's else-if chain sets only one failure flag per press.
		if ( pantalla_upgradar == true && compra_denegada == true && upgradar_espada == true  )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "No tienes suficientes liras.";
			
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "You don't have enough liras.";
		}

		if ( pantalla_upgradar == true && compra_denegada == true && upgradar_escudo == true  )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "No tienes suficientes liras.";
			
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "You don't have enough liras.";
		}

		// Upgrade screen with no item picked yet. The sword and shield buttons clear the other
		// item's flag, so at most one of the blocks below applies.
		if ( pantalla_upgradar == true && upgradar_espada == false && upgradar_escudo == false )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "¿Qué deseas mejorar?";
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "What do you want upgrade?" ;
		}
		
		// The sword heading is only guarded against compra_denegada. The mineral and all-shortage
		// blocks that follow overwrite it when those flags are set.
		if ( pantalla_upgradar == true && upgradar_espada == true && compra_denegada == false )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "Mejorar Espada :";
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "Upgrade Sword :";
		}

		// Runs after the sword heading, so a missing-mineral result replaces it. The same holds
		// for the shield heading's block further down.
		if ( pantalla_upgradar == true && upgradar_espada == true && falta_mineral == true )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "Necesitas más mineral pesado :";
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "You need more heavy mineral :";
		}

		if ( pantalla_upgradar == true && upgradar_escudo == true && falta_mineral == true )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "Necesitas más mineral pesado :";
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "You need more heavy mineral :";
		}

		// Shortage of both liras and mineral, reported for either item after the single-shortage
		// blocks so it takes priority.
		if ( pantalla_upgradar == true && upgradar_espada == true && falta_todo == true )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "Necesitas más liras y minerales :";
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "You need more liras and minerals :";
		}

		if ( pantalla_upgradar == true && upgradar_escudo == true  && falta_todo == true)
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "Necesitas más liras y minerales :";
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "You need more liras and minerals :";
		}

		// Unlike the sword heading, this one tests every failure flag itself, so it never
		// overwrites a shortage message written earlier in the sequence.
		if ( pantalla_upgradar == true && upgradar_escudo == true && compra_denegada == false && falta_todo == false   && falta_mineral == false)
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "Mejorar Escudo :";
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "Upgrade Shield :";
		}

		// Last message block, so a maxed item's notice overrides every other upgrade-screen text.
		if ( pantalla_upgradar == true && upgrade_innecesario == true  )
		{
			if ( ! ScriptCargarJuego.ingles )
				mensaje = "No es necesario mejorar este ítem.";
			if ( ScriptCargarJuego.ingles == true )
				mensaje = "It's unnecessary to upgrade this item." ;
		}

		// Keeps the quantity between 1 and 99. After a purchase or exit sets it to 0, the same
		// Update lifts it back to 1. Because precio_unitario was also reset to 0, the next frame's
		// precio_total is still 0 × 1 = 0.
		if ( cantidad_items <= 1 )
			cantidad_items = 1;

		if ( cantidad_items >= 99 )
			cantidad_items = 99;

	}



	 /// <summary>
	 /// Rebuilds the shop UI on each GUI event with Unity's immediate-mode GUILayout. Button calls
	 /// return true on the click, and the code inside them changes the shared flags and the
	 /// player's coins, mineral, inventory levels and estado_Yusuke directly.
	 /// </summary>
	 public void OnGUI ()
	{
			// Font sizes scale with screen width only. For example, with a 1280-pixel-wide screen
			// the message label gets (128 / 2) = 64 and the other styles (128 / 3.5) = 36.57,
			// truncated to 36.
			estilo_label_descripcion.fontSize           = (int)(( Screen.width * 0.1f) / 2);
			estilo_label_descripcion.alignment          = TextAnchor.UpperLeft;
			estilo_label_descripcion.margin.top         = 10;
			estilo_label_descripcion.wordWrap           = true;

			estilo_boton_desicion.fontSize              = (int)((Screen.width * 0.1f)/3.5f);
			estilo_boton_desicion.alignment             = TextAnchor.MiddleCenter;
			estilo_boton_desicion.wordWrap              = true;

			estilo_menu_compras.fontSize                = (int)((Screen.width * 0.1f)/3.5f);
			estilo_menu_compras.alignment               = TextAnchor.MiddleLeft;

			estilo_canitdad_items.fontSize              = (int)((Screen.width * 0.1f)/3.5f);
			estilo_canitdad_items.alignment             = TextAnchor.LowerCenter;
	
		
		//  Menu Items

		if ( shop_open == true  )
		{

				// Repeated on every GUI call while the shop is open, so touch controls, the
				// direction pad, the life display and the escape button stay hidden even if
				// something else re-enables them. The Exit/Salir handlers restore all four.
				Touches.touches_visibles = false;
				
				direccionales.SetActive(false);

			//---------- Quitar Vidas y escape

					Vidas.visible       = false;
					BotonEscape.visible = false;

			// Draws the full-screen background and then the upper (message) and lower (buttons)
			// panels over it. Each Box call uses the box background texture set just before it,
			// and GUI.skin is set back to null after each one.
			GUILayout.BeginArea (new Rect 			 (Screen.width * 0.02f , Screen.height * 0.02f , Screen.width * 0.96f , Screen.height * 0.96f));
				GUI.skin.box.normal.background       = shop_background;
				GUILayout.Box						 (string.Empty, GUILayout.Width(Screen.width * 0.96f), GUILayout.Height(Screen.height * 0.96f));	
				GUI.skin                             = null;
			GUILayout.EndArea ();
		
		//------------------  Mensaje de la tienda
			GUILayout.BeginArea (new Rect 			 (Screen.width * 0.02f , Screen.height * 0.02f , Screen.width * 0.96f , Screen.height * 0.4f  ));
				GUI.skin.box.normal.background       = shop_background;
				GUILayout.Box					     (string.Empty, GUILayout.Width(Screen.width * 0.96f), GUILayout.Height(Screen.height * 0.4f));
				GUI.skin                             = null;
			GUILayout.EndArea ();

			GUILayout.BeginArea (new Rect 			 (Screen.width * 0.02f , Screen.height * 0.4f , Screen.width * 0.96f , Screen.height * 0.6f ));
				GUI.skin.box.normal.background       = shop_background;
				GUILayout.Box 					     (string.Empty, GUILayout.Width(Screen.width * 0.96f), GUILayout.Height(Screen.height * 0.6f));
				GUI.skin                             = null;
			GUILayout.EndArea ();


			// Portrait on the left and the current mensaje on the right, inside the upper panel.
			// This area is drawn on every screen of the shop.
			GUILayout.BeginArea (new Rect 		   (Screen.width * 0.04f , Screen.height * 0.04f , Screen.width * 0.96f , Screen.height * 0.35f ));
				GUILayout.BeginHorizontal();
					GUI.skin.box.normal.background     = dorian_face;
					GUILayout.Box  					   (string.Empty, GUILayout.Width(Screen.width * 0.25f), GUILayout.Height(Screen.height * 0.35f));
					GUI.skin                           = null;
					GUILayout.Label					   (mensaje , estilo_label_descripcion , GUILayout.Width(Screen.width * 0.6f), GUILayout.Height(Screen.height * 0.17f));
				GUILayout.EndHorizontal();
			GUILayout.EndArea ();
			

		//---------------- Cantidad a comprar
			//---------------------------------------------------------------------------  COMPRAR  ITEMS ----------------------------


			if ( id_item_comprar != 0 )
			{
				// Quantity and price panel for potions and the teleport item. It exists only while
				// id_item_comprar is non-zero, so selecting the sword or shield (which set the id
				// to 0) hides it.
				GUILayout.BeginArea (new Rect 		  	   	 (Screen.width*0.33f , Screen.height * 0.15f , Screen.width * 0.63f , Screen.height * 0.23f ));
				
					GUILayout.BeginVertical();
						GUILayout.BeginHorizontal();
							GUILayout.Label 				   (descripcion_item , estilo_menu_compras , GUILayout.Width(Screen.width * 0.25f), GUILayout.Height(Screen.height * 0.11f));
							
							if ( ! ScriptCargarJuego.ingles )
								GUILayout.Label 			   ("Precio : " + precio_total , estilo_menu_compras , GUILayout.Height(Screen.height * 0.11f));

							if ( ScriptCargarJuego.ingles == true )
								GUILayout.Label 			   ("Price : " + precio_total , estilo_menu_compras , GUILayout.Height(Screen.height * 0.11f));

						GUILayout.EndHorizontal();
						
						GUILayout.BeginHorizontal();
							
							if ( ! ScriptCargarJuego.ingles )
							GUILayout.Label 				   ("Cantidad : " , estilo_menu_compras , GUILayout.Width(Screen.width * 0.15f), GUILayout.Height(Screen.height * 0.11f));
							
							if ( ScriptCargarJuego.ingles == true )
							GUILayout.Label 				   ("Quantity : " , estilo_menu_compras , GUILayout.Width(Screen.width * 0.15f), GUILayout.Height(Screen.height * 0.11f));

							// The != 1 and != 99 checks keep the buttons inside the range Update
							// also enforces. The && comes after the Button call, so the button is
							// still drawn and only the click is ignored at the limit.
							if ( GUILayout.Button("-" , GUILayout.Width(Screen.width * 0.05f), GUILayout.Height(Screen.height * 0.08f))
							     && cantidad_items != 1 )
							{
								sonido_seleccion.Play();
								cantidad_items--;
							}
							
							GUILayout.Label 				   (cantidad_items.ToString() , estilo_canitdad_items , GUILayout.Width(Screen.width * 0.05f), GUILayout.Height(Screen.height * 0.08f));
							
							if ( GUILayout.Button("+" , GUILayout.Width(Screen.width * 0.05f), GUILayout.Height(Screen.height * 0.08f))
								&& cantidad_items != 99 )
							{
								sonido_seleccion.Play();
								cantidad_items++;
							}

							GUILayout.Label 				   ("" , GUILayout.Width(Screen.width * 0.05f), GUILayout.Height(Screen.height * 0.08f));

							// The Spanish and English purchase buttons carry identical logic, and
							// only the one for the current language is drawn. Any change to the
							// purchase rules has to be made in both.
							if ( ! ScriptCargarJuego.ingles )
								if ( GUILayout.Button 			("Comprar" , GUILayout.Height(Screen.height * 0.1f)))
								{
									// Checked against precio_total from the latest Update. For
									// example, 3 × 15 = 45 with 50 coins passes and leaves 5
									// coins.
									if ( Vidas.numero_de_coins >= precio_total )
								{
									// The chosen id and count go to the player's bag before coins
									// are deducted. Both happen in the same click, so there is no
									// frame where one is done without the other.
									TestBag.AumentarItemComprado(id_item_comprar , cantidad_items);
																		
									compra_satisfactoria             = true;

									pantalla_principal               = true;
									pantalla_comprar                 = false;
									
									Vidas.numero_de_coins            = Vidas.numero_de_coins - precio_total;

									sonido_compra.Play();

									item_escogido                    = false;
									id_item_comprar                  = 0;
									// Resetting id_item_comprar to 0 hides this panel from the
									// next GUI pass, and cantidad_items returns to 1 through
									// Update's clamp.
									cantidad_items                   = 0;
									compra_denegada                  = false;
									precio_total                     = 0;
									precio_unitario                  = 0;
								}

									// Runs after the success branch, and success sets precio_total
									// to 0, so a completed purchase can never also be marked
									// denied. It only fires when the first check failed.
									if ( Vidas.numero_de_coins < precio_total )
									{
										compra_denegada              = true;
										sonido_rechazo.Play();
									}

							}

							if ( ScriptCargarJuego.ingles == true )
							if ( GUILayout.Button 				("Buy" , GUILayout.Height(Screen.height * 0.1f)))
							{
								if ( Vidas.numero_de_coins >= precio_total )
								{
									TestBag.AumentarItemComprado(id_item_comprar , cantidad_items);
									
									compra_satisfactoria             = true;
									
									pantalla_principal               = true;
									pantalla_comprar                 = false;
									
									Vidas.numero_de_coins            = Vidas.numero_de_coins - precio_total;

									sonido_compra.Play();

									item_escogido                    = false;
									id_item_comprar                  = 0;
									cantidad_items                   = 0;
									compra_denegada                  = false;
									precio_total                     = 0;
									precio_unitario                  = 0;
								}
								
								if ( Vidas.numero_de_coins < precio_total )
								{
									compra_denegada                  = true;
									sonido_rechazo.Play();
								}
								
							}


						GUILayout.EndHorizontal();
					GUILayout.EndVertical();
			
				GUILayout.EndArea ();
			}


			//-------------------------------------------------------------------------------  COMPRAR ESPADA O ESCUDO -------------------


			if ( confirmar_escudo == true || confirmar_espada == true )
			{
				// 500-lira confirmation panel for the sword or shield, shown while either
				// confirmation flag is set. The shield is handled before the sword, but only one
				// flag can be set.
				GUILayout.BeginArea (new Rect 		  	  (Screen.width * 0.33f , Screen.height * 0.25f , Screen.width * 0.63f , Screen.height * 0.23f ));

					if ( ! ScriptCargarJuego.ingles )
						if ( GUILayout.Button 			  ("Comprar" , GUILayout.Width(Screen.width * 0.25f), GUILayout.Height(Screen.height * 0.1f)))
					{
						// The shield purchase moves estado_Yusuke 1→3, 2→4 or 5→6. The ifs run in
						// sequence, but none of the target states matches a later test, so one
						// click makes at most one transition. In any other state the coins stay
						// untouched and the confirmation remains open.
						if ( confirmar_escudo == true && Vidas.numero_de_coins >= 500 )
						{

							// Each successful branch deducts 500, sets the level to 0, clears the
							// confirmation and returns to the main screen, where Update shows the
							// purchase thanks.
							if ( ScriptMovimiento.estado_Yusuke == 1 )
							{
								ScriptMovimiento.estado_Yusuke      = 3;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								
								Inventario.escudo_nivel             = 0 ;

								sonido_compra.Play();
								
								confirmar_escudo                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}

							if ( ScriptMovimiento.estado_Yusuke == 2 )
							{
								ScriptMovimiento.estado_Yusuke      = 4;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								Inventario.escudo_nivel             = 0 ;

								sonido_compra.Play();
							
								confirmar_escudo                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}

							if ( ScriptMovimiento.estado_Yusuke == 5 )
							{
								ScriptMovimiento.estado_Yusuke      = 6;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								Inventario.escudo_nivel             = 0 ;

								sonido_compra.Play();
								
								confirmar_escudo                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}
						


						}
						
						// Tested after the purchase branches. A successful purchase clears
						// confirmar_escudo, so the shortage sound cannot follow a completed
						// purchase.
						if ( confirmar_escudo == true && Vidas.numero_de_coins < 500 )
						{
							sonido_rechazo.Play();
							compra_denegada                         = true;
						}
						
						// The sword purchase moves estado_Yusuke 1→2, 3→4, 5→2 or 6→4. Again no
						// target state matches a later test in the sequence, so only one
						// transition happens per click.
						if ( confirmar_espada == true && Vidas.numero_de_coins >= 500  )
						{
					
							if ( ScriptMovimiento.estado_Yusuke == 1 )
							{
								ScriptMovimiento.estado_Yusuke      = 2;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								
								sonido_compra.Play();

								Inventario.espada_nivel             = 0 ;

								confirmar_espada                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}

							if ( ScriptMovimiento.estado_Yusuke == 3 )
							{
								ScriptMovimiento.estado_Yusuke      = 4;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								
								sonido_compra.Play();

								Inventario.espada_nivel             = 0 ;
								
								confirmar_espada                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}

							if ( ScriptMovimiento.estado_Yusuke == 5 )
							{
								ScriptMovimiento.estado_Yusuke      = 2;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								
								Inventario.espada_nivel             = 0 ;

								sonido_compra.Play();
								
								confirmar_espada                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}
							
							if ( ScriptMovimiento.estado_Yusuke == 6 )
							{
								ScriptMovimiento.estado_Yusuke      = 4;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								
								Inventario.espada_nivel             = 0 ;

								sonido_compra.Play();
								
								confirmar_espada                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}
							
							
							
						}
						
						if ( confirmar_espada == true && Vidas.numero_de_coins < 500 )
						{
							sonido_rechazo.Play();
							compra_denegada                         = true;
						}

					}

				// The English Buy button repeats the Spanish state transitions and 500-lira cost.
				// Both copies must be kept aligned when the rules change.
				if ( ScriptCargarJuego.ingles == true )
						if ( GUILayout.Button 			 ("Buy" , GUILayout.Width(Screen.width * 0.25f), GUILayout.Height(Screen.height * 0.1f)))
					{
						if ( confirmar_escudo == true && Vidas.numero_de_coins >= 500 )
						{

							if ( ScriptMovimiento.estado_Yusuke == 1 )
							{
								ScriptMovimiento.estado_Yusuke      = 3;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								
								sonido_compra.Play();
								
								confirmar_escudo                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}

							if ( ScriptMovimiento.estado_Yusuke == 2 )
							{
								ScriptMovimiento.estado_Yusuke      = 4;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								
								sonido_compra.Play();
								
								confirmar_escudo                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}

							if ( ScriptMovimiento.estado_Yusuke == 5 )
							{
								ScriptMovimiento.estado_Yusuke      = 6;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								
								Inventario.escudo_nivel             = 0 ;

								sonido_compra.Play();
								
								confirmar_escudo                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}
							



						}
						
						if ( confirmar_escudo == true && Vidas.numero_de_coins < 500 )
						{
							sonido_rechazo.Play();
							compra_denegada                         = true;
						}
						
						if ( confirmar_espada == true && Vidas.numero_de_coins >= 500  )
						{

							if ( ScriptMovimiento.estado_Yusuke == 1 )
							{
								ScriptMovimiento.estado_Yusuke      = 2;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								
								sonido_compra.Play();
								
								confirmar_espada                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}
							
							if ( ScriptMovimiento.estado_Yusuke == 3 )
							{
								ScriptMovimiento.estado_Yusuke      = 4;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								
								sonido_compra.Play();
								
								confirmar_espada                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}

							if ( ScriptMovimiento.estado_Yusuke == 5 )
							{
								ScriptMovimiento.estado_Yusuke      = 2;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								
								Inventario.espada_nivel             = 0 ;

								sonido_compra.Play();
								
								confirmar_espada                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}
							
							if ( ScriptMovimiento.estado_Yusuke == 6 )
							{
								ScriptMovimiento.estado_Yusuke      = 4;
								
								Vidas.numero_de_coins               = Vidas.numero_de_coins - 500;
								
								Inventario.espada_nivel             = 0 ;

								sonido_compra.Play();
								
								confirmar_espada                    = false;
								pantalla_comprar                    = false;
								pantalla_principal                  = true;
								compra_satisfactoria                = true;
							}
							
						}
						
						if ( confirmar_espada == true && Vidas.numero_de_coins < 500 )
						{
							sonido_rechazo.Play();	
							compra_denegada                         = true;
						}
						
					}
					
					GUILayout.EndArea ();

			}
			//-------------     Upgradar item ----------------


					//  ESPADA

					if ( upgradar_espada == true  )
					{

							// Sword upgrade panel, shown once the sword upgrade button has found a
							// level below 5 in an allowed state. It lists the current level and
							// the costs copied from that level's table.
							GUILayout.BeginArea ( new Rect (Screen.width * 0.3f , Screen.height * 0.15f , Screen.width * 0.8f , Screen.height * 0.3f));
					GUILayout.BeginVertical();

							if ( ! ScriptCargarJuego.ingles )
							{
								GUILayout.Label ( ("Espada Nivel : " + Inventario.espada_nivel.ToString() ) , estilo_menu_compras , GUILayout.Width(Screen.width * 0.25f) , GUILayout.Height(Screen.height * 0.05f));
								GUILayout.Label ( "Necesitas : " 										     , estilo_menu_compras , GUILayout.Width(Screen.width * 0.25f) , GUILayout.Height(Screen.height * 0.05f));
								GUILayout.Label ( ("Mineral Pesado : x " + upgradar_mineral_necesario.ToString() ) , estilo_menu_compras , GUILayout.Width(Screen.width * 0.25f) , GUILayout.Height(Screen.height * 0.05f));
							}

							if ( ScriptCargarJuego.ingles == true )
							{
								GUILayout.Label ( ("Sword Level : " + Inventario.espada_nivel.ToString() ) , estilo_menu_compras , GUILayout.Width(Screen.width * 0.25f) , GUILayout.Height(Screen.height * 0.05f));
								GUILayout.Label ( "You need : " 										     , estilo_menu_compras , GUILayout.Width(Screen.width * 0.25f) , GUILayout.Height(Screen.height * 0.05f));
								GUILayout.Label ( ("Heavy mineral : x " + upgradar_mineral_necesario.ToString() ) , estilo_menu_compras , GUILayout.Width(Screen.width * 0.25f) , GUILayout.Height(Screen.height * 0.05f));
							}

							GUILayout.BeginHorizontal();
							GUILayout.Label ( ("Liras : x " + upgradar_lira_necesario.ToString()) , estilo_menu_compras , GUILayout.Width(Screen.width * 0.35f) , GUILayout.Height(Screen.height * 0.05f));

							if ( ! ScriptCargarJuego.ingles )
							if ( GUILayout.Button ( "Mejorar" , GUILayout.Width(Screen.width * 0.2f) , GUILayout.Height(Screen.height * 0.07f)) )
							{
								// The success branch is tested first. The else-if chain that
								// follows covers the remaining three combinations of liras and
								// mineral, so each press produces exactly one outcome. For
								// example, at level 0 with 600 liras and 12 mineral against 500
								// and 10, the sword reaches level 1 and 100 liras and 2 mineral
								// are left.
								if ( Vidas.numero_de_coins >= upgradar_lira_necesario  && TestBag.cantidad_mineral >= upgradar_mineral_necesario )
								{
									Inventario.espada_nivel        = Inventario.espada_nivel + 1;
									Vidas.numero_de_coins          = Vidas.numero_de_coins - upgradar_lira_necesario;
									TestBag.cantidad_mineral       = TestBag.cantidad_mineral - upgradar_mineral_necesario;
								
									// When the subtraction leaves no mineral,
									// TestBag.BorrarMinerales is called so the bag can clear its
									// mineral entry instead of keeping a zero count.
									if ( TestBag.cantidad_mineral <= 0 )
										TestBag.BorrarMinerales ();

									upgrade_satisfactorio          = true;
									sonido_compra.Play();
									// Returning to the main screen ends the upgrade view. Update
									// then shows the level-up message because
									// upgrade_satisfactorio is set.
									pantalla_principal             = true;
									pantalla_upgradar              = false;
									upgradar_espada                = false;
									
								}
								
								else if ( Vidas.numero_de_coins < upgradar_lira_necesario  && TestBag.cantidad_mineral >= upgradar_mineral_necesario )
								{
									// Exactly one of compra_denegada, falta_mineral or falta_todo
									// is set per failed press. The sword and shield buttons on the
									// upgrade screen clear all three, so the old result does not
									// linger when the player picks again.
									sonido_rechazo.Play();
									compra_denegada                = true;	
								}

								else if ( Vidas.numero_de_coins >= upgradar_lira_necesario  && TestBag.cantidad_mineral < upgradar_mineral_necesario )
								{
									sonido_rechazo.Play();
									falta_mineral                  = true;	
								}

								else if ( Vidas.numero_de_coins < upgradar_lira_necesario  && TestBag.cantidad_mineral < upgradar_mineral_necesario )
								{
									sonido_rechazo.Play();
									falta_todo                     = true;	
								}
							
							}

							// English copy of the sword upgrade button with the same four-way
							// outcome. It must be edited together with the Spanish one above.
							if ( ScriptCargarJuego.ingles == true )
							if ( GUILayout.Button ( "Upgrade" , GUILayout.Width(Screen.width * 0.2f) , GUILayout.Height(Screen.height * 0.07f)) )
							{
								if ( Vidas.numero_de_coins >= upgradar_lira_necesario  && TestBag.cantidad_mineral >= upgradar_mineral_necesario )
								{
									Inventario.espada_nivel        = Inventario.espada_nivel + 1;
									Vidas.numero_de_coins          = Vidas.numero_de_coins - upgradar_lira_necesario;
									TestBag.cantidad_mineral       = TestBag.cantidad_mineral - upgradar_mineral_necesario;
									
									if ( TestBag.cantidad_mineral <= 0 )
										TestBag.BorrarMinerales ();
									
									upgrade_satisfactorio          = true;
									sonido_compra.Play();
									pantalla_principal             = true;
									pantalla_upgradar              = false;
									upgradar_espada                = false;
									
								}
								
								else if ( Vidas.numero_de_coins < upgradar_lira_necesario  && TestBag.cantidad_mineral >= upgradar_mineral_necesario )
								{
									sonido_rechazo.Play();
									compra_denegada                = true;	
								}

								else if ( Vidas.numero_de_coins >= upgradar_lira_necesario  && TestBag.cantidad_mineral < upgradar_mineral_necesario )
								{
									sonido_rechazo.Play();
									falta_mineral                  = true;	
								}

								else if ( Vidas.numero_de_coins < upgradar_lira_necesario  && TestBag.cantidad_mineral < upgradar_mineral_necesario )
								{
									sonido_rechazo.Play();
									falta_todo                     = true;	
								}
								
							}


							GUILayout.EndHorizontal();
						GUILayout.EndVertical();
							GUILayout.EndArea ();
					}

					//  ESCUDO

					if ( upgradar_escudo == true  )
					{
							// Shield upgrade panel, built the same way as the sword panel but
							// reading and raising Inventario.escudo_nivel.
							GUILayout.BeginArea ( new Rect (Screen.width * 0.3f , Screen.height * 0.15f , Screen.width * 0.8f , Screen.height * 0.3f));
					GUILayout.BeginVertical();
						
							if ( ! ScriptCargarJuego.ingles )
							{
								GUILayout.Label ( ("Escudo Nivel : " + Inventario.escudo_nivel.ToString() ) , estilo_menu_compras , GUILayout.Width(Screen.width * 0.25f) , GUILayout.Height(Screen.height * 0.05f));
								GUILayout.Label ( "Necesitas : " 										    , estilo_menu_compras , GUILayout.Width(Screen.width * 0.25f) , GUILayout.Height(Screen.height * 0.05f));
								GUILayout.Label ( ("Mineral Pesado : x " + upgradar_mineral_necesario.ToString() ) , estilo_menu_compras , GUILayout.Width(Screen.width * 0.25f) , GUILayout.Height(Screen.height * 0.05f));
							} 

							if ( ScriptCargarJuego.ingles == true )
							{
								GUILayout.Label ( ("Shield Level : " + Inventario.escudo_nivel.ToString() ) , estilo_menu_compras , GUILayout.Width(Screen.width * 0.25f) , GUILayout.Height(Screen.height * 0.05f));
								GUILayout.Label ( "You need : " 										    , estilo_menu_compras , GUILayout.Width(Screen.width * 0.25f) , GUILayout.Height(Screen.height * 0.05f));
								GUILayout.Label ( ("Heavy Mineral : x " + upgradar_mineral_necesario.ToString() ) , estilo_menu_compras , GUILayout.Width(Screen.width * 0.25f) , GUILayout.Height(Screen.height * 0.05f));
							}
						
							GUILayout.BeginHorizontal();
							GUILayout.Label ( ("Liras : x " + upgradar_lira_necesario.ToString()) , estilo_menu_compras , GUILayout.Width(Screen.width * 0.35f) , GUILayout.Height(Screen.height * 0.05f));
						
							if ( ! ScriptCargarJuego.ingles )
							if ( GUILayout.Button ( "Mejorar" , GUILayout.Width(Screen.width * 0.2f) , GUILayout.Height(Screen.height * 0.07f))  )
							{
								// Same four-way check as the sword. A success adds one level,
								// subtracts both costs and calls BorrarMinerales when the mineral
								// count reaches 0 or less.
								if ( Vidas.numero_de_coins >= upgradar_lira_necesario  && TestBag.cantidad_mineral >= upgradar_mineral_necesario )
								{
									Inventario.escudo_nivel        = Inventario.escudo_nivel + 1;
									Vidas.numero_de_coins          = Vidas.numero_de_coins - upgradar_lira_necesario;
									TestBag.cantidad_mineral       = TestBag.cantidad_mineral - upgradar_mineral_necesario;
									
									if ( TestBag.cantidad_mineral <= 0 )
										TestBag.BorrarMinerales ();
									
									upgrade_satisfactorio          = true;
									sonido_compra.Play();
									pantalla_principal             = true;
									pantalla_upgradar              = false;
									upgradar_escudo                = false;
									
								}
								
								else if ( Vidas.numero_de_coins < upgradar_lira_necesario  && TestBag.cantidad_mineral >= upgradar_mineral_necesario )
								{
									sonido_rechazo.Play();
									compra_denegada                = true;	
								}

								else if ( Vidas.numero_de_coins >= upgradar_lira_necesario  && TestBag.cantidad_mineral < upgradar_mineral_necesario )
								{
									sonido_rechazo.Play();
									falta_mineral                  = true;	
								}

								else if ( Vidas.numero_de_coins < upgradar_lira_necesario  && TestBag.cantidad_mineral < upgradar_mineral_necesario )
								{
									sonido_rechazo.Play();
									falta_todo                     = true;	
								}
								
							}
							
							// English shield upgrade button. Its logic must stay identical to the
							// Spanish version.
							if ( ScriptCargarJuego.ingles == true )
							if ( GUILayout.Button ( "Upgrade" , GUILayout.Width(Screen.width * 0.2f) , GUILayout.Height(Screen.height * 0.07f))  )
							{
								if ( Vidas.numero_de_coins >= upgradar_lira_necesario  && TestBag.cantidad_mineral >= upgradar_mineral_necesario )
								{
									Inventario.escudo_nivel        = Inventario.escudo_nivel + 1;
									Vidas.numero_de_coins          = Vidas.numero_de_coins - upgradar_lira_necesario;
									TestBag.cantidad_mineral       = TestBag.cantidad_mineral - upgradar_mineral_necesario;
									
									if ( TestBag.cantidad_mineral <= 0 )
										TestBag.BorrarMinerales ();
									
									upgrade_satisfactorio          = true;
									sonido_compra.Play();
									pantalla_principal             = true;
									pantalla_upgradar              = false;
									upgradar_escudo                = false;
									
								}
								
								else if ( Vidas.numero_de_coins < upgradar_lira_necesario  && TestBag.cantidad_mineral >= upgradar_mineral_necesario )
								{
									sonido_rechazo.Play();
									compra_denegada                = true;	
								}
								
								else if ( Vidas.numero_de_coins >= upgradar_lira_necesario  && TestBag.cantidad_mineral < upgradar_mineral_necesario )
								{
									sonido_rechazo.Play();
									falta_mineral                  = true;	
								}
								
								else if ( Vidas.numero_de_coins < upgradar_lira_necesario  && TestBag.cantidad_mineral < upgradar_mineral_necesario )
								{
									sonido_rechazo.Play();
									falta_todo                     = true;	
								}
								
							}
							
							
							GUILayout.EndHorizontal();
						GUILayout.EndVertical();
							GUILayout.EndArea ();
					}
			
			//-------    ITEMS QUE QUIERES COMPRAR PRINCIPAL
			if ( pantalla_principal == true  )
			{
				// Main screen buttons: go to buying, go to upgrading, or leave the shop. The first
				// two clear both success flags so the thank-you messages do not carry over into
				// the next screen.
				GUILayout.BeginArea (new Rect 			   (Screen.width * 0.1f , Screen.height * 0.6f , Screen.width * 0.96f , Screen.height * 0.6f));
				
				GUILayout.BeginHorizontal();

					if ( ! ScriptCargarJuego.ingles )
					if ( GUILayout.Button 				   ("Comprar" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.25f), GUILayout.Height(Screen.height * 0.15f)) )
					{
						pantalla_principal                 = false;
						pantalla_comprar                   = true;
						sonido_seleccion.Play();

						compra_satisfactoria         = false;
						upgrade_satisfactorio        = false;
					}

					if ( ! ScriptCargarJuego.ingles )
					if ( GUILayout.Button ("Mejorar" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.25f), GUILayout.Height(Screen.height * 0.15f))   )
					{
						pantalla_principal                 = false;
						pantalla_upgradar                  = true;
						sonido_seleccion.Play();

						compra_satisfactoria         = false;
						upgrade_satisfactorio        = false;
					}
					
					if ( ! ScriptCargarJuego.ingles )
					if ( GUILayout.Button 				   ("Salir" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.25f), GUILayout.Height(Screen.height * 0.15f)) )
					{
						// Leaving closes the shop and restores the controls and HUD hidden at the
						// top of OnGUI. It also zeroes the price fields so a later visit starts
						// with nothing pending.
						pantalla_principal                 = false;
						shop_open                          = false;

						Touches.touches_visibles           = true;
				
						direccionales.SetActive(true);
						sonido_seleccion.Play();

						compra_satisfactoria               = false;
						compra_denegada                    = false;
						precio_total                       = 0;
						precio_unitario                    = 0;
						cantidad_items                     = 0;

						// These are restored here because OnGUI stops hiding them once shop_open
						// is false; without this they would stay hidden after the shop closes.
						Vidas.visible                      = true;
						BotonEscape.visible                = true;
						
						upgrade_satisfactorio              = false;
					}



					if ( ScriptCargarJuego.ingles == true )
					if ( GUILayout.Button 				   ("Buy" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.25f), GUILayout.Height(Screen.height * 0.15f)) )
					{
						pantalla_principal                 = false;
						pantalla_comprar                   = true;
						sonido_seleccion.Play();

						compra_satisfactoria               = false;
						upgrade_satisfactorio              = false;
					}
					
					if ( ScriptCargarJuego.ingles == true )
					if ( GUILayout.Button 				   ("Upgrade" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.25f), GUILayout.Height(Screen.height * 0.15f))   )
					{
						pantalla_principal                 = false;
						pantalla_upgradar                  = true;
						sonido_seleccion.Play();

						compra_satisfactoria               = false;
						upgrade_satisfactorio              = false;
					}
					
					if ( ScriptCargarJuego.ingles == true )
					if ( GUILayout.Button 				   ("Exit" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.25f), GUILayout.Height(Screen.height * 0.15f)) )
					{
						pantalla_principal                 = false;
						shop_open                          = false;

						Touches.touches_visibles           = true;
				
						direccionales.SetActive(true);
						sonido_seleccion.Play();

						compra_satisfactoria      = false;
						compra_denegada           = false;
						precio_total              = 0;
						precio_unitario           = 0;
						cantidad_items            = 0;

						Vidas.visible             = true;
						BotonEscape.visible       = true;
						
						upgrade_satisfactorio = false;
					}

				GUILayout.EndHorizontal();
				
				GUILayout.EndArea ();
			}
			
			
			//---    Items que quieres comrpar
			if ( pantalla_comprar == true  )
			{
				//-----------------  Items
				GUILayout.BeginArea (new Rect 			   (Screen.width * 0.05f , Screen.height * 0.55f , Screen.width * 0.96f , Screen.height * 0.6f));
				// Buying grid: potions, a back button, and then on a second row the MaxHP potion,
				// teleport, sword and shield. Each potion or teleport button sets the id and unit
				// price, resets the quantity to 1 and clears any pending sword or shield
				// confirmation or denial.
				GUILayout.BeginVertical();
					GUILayout.BeginHorizontal();
						
					if ( ! ScriptCargarJuego.ingles )
					if ( GUILayout.Button 				   ("Poción x 05HP" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						// Unit prices are 15, 35, 60, 110, 200 and 200 for ids 1004, 1001, 1005,
						// 1006, 1007 and 1002. Update multiplies the price by the quantity on the
						// next frame, for example 2 × 35 = 70 for id 1001.
						id_item_comprar      = 1004;
						item_escogido        = true;
						sonido_seleccion.Play();
						precio_unitario      = 15;
						cantidad_items       = 1;
						item_innecesario     = false;
						confirmar_espada     = false;
						confirmar_escudo     = false;
						compra_denegada      = false;
					}

					if ( ! ScriptCargarJuego.ingles )
					if ( GUILayout.Button 				   ("Poción x 25HP" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						id_item_comprar      = 1001;
						item_escogido        = true;
						sonido_seleccion.Play();
						precio_unitario      = 35;
						cantidad_items       = 1;
						item_innecesario     = false;
						confirmar_espada     = false;
						confirmar_escudo     = false;
						compra_denegada      = false;
						
					}

					if ( ! ScriptCargarJuego.ingles )
					if ( GUILayout.Button 				   ("Poción x 50HP" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						id_item_comprar      = 1005;
						item_escogido        = true;
						sonido_seleccion.Play();
						precio_unitario      = 60;
						cantidad_items       = 1;
						item_innecesario     = false;
						confirmar_espada     = false;
						confirmar_escudo     = false;
						compra_denegada      = false;
					}
				
					if ( ! ScriptCargarJuego.ingles )
					if ( GUILayout.Button 				   ("Poción x 100HP" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						id_item_comprar      = 1006;
						item_escogido        = true;
						sonido_seleccion.Play();
						precio_unitario      = 110;
						cantidad_items       = 1;
						item_innecesario     = false;
						confirmar_espada     = false;
						confirmar_escudo     = false;
						compra_denegada      = false;
					}
					
					
					if ( ! ScriptCargarJuego.ingles )
					if ( GUILayout.Button 				   ("Regresar" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						// Back resets every purchase field and flag so the quantity panel and any
						// confirmation disappear before returning to the main screen.
						pantalla_comprar                   = false;
						pantalla_principal                 = true;
						sonido_seleccion.Play();

						id_item_comprar                    = 0;
						item_escogido                      = false;
						cantidad_items                     = 0;
						compra_denegada                    = false;
						precio_total                       = 0;
						precio_unitario                    = 0;
						item_innecesario                   = false;
						confirmar_espada                   = false;
						confirmar_escudo                   = false;
					}

					// Ends the first row and starts the second one. Exactly one language's pair
					// runs, so the single EndHorizontal at the end of this screen always closes a
					// group that was opened.
					if ( ! ScriptCargarJuego.ingles )
					GUILayout.EndHorizontal();

					if ( ! ScriptCargarJuego.ingles )
						GUILayout.BeginHorizontal();

					if ( ! ScriptCargarJuego.ingles )
					if ( GUILayout.Button 				   ("Poción MaxHP" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						id_item_comprar      = 1007;
						item_escogido        = true;
						sonido_seleccion.Play();
						precio_unitario      = 200;
						cantidad_items       = 1;
						item_innecesario     = false;
						confirmar_espada     = false;
						confirmar_escudo     = false;
						compra_denegada      = false;
					}

					if ( ! ScriptCargarJuego.ingles )
					if ( GUILayout.Button 				   ("Teleport" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						id_item_comprar      = 1002;
						item_escogido        = true;
						sonido_seleccion.Play();
						precio_unitario      = 200;
						cantidad_items       = 1;
						item_innecesario     = false;
						confirmar_espada     = false;
						confirmar_escudo     = false;
						compra_denegada      = false;
					}

					if ( ! ScriptCargarJuego.ingles )
					if ( GUILayout.Button 				   ("Espada nivel 0" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						// Choosing the sword clears the potion selection (id 0 hides the quantity
						// panel) and the shield confirmation before checking whether the current
						// estado_Yusuke allows the purchase.
						item_escogido        = false;
						id_item_comprar      = 0;
						confirmar_escudo     = false;
						precio_total         = 0;
						precio_unitario      = 0;
						compra_denegada      = false;

						// States 2 and 4 are exactly the ones the sword purchase produces, so in
						// those states it is marked as not needed. States 1, 3, 5 and 6 are the
						// ones the Buy handler has a transition for. Any other value sets neither
						// flag.
						if ( ScriptMovimiento.estado_Yusuke == 2 || ScriptMovimiento.estado_Yusuke == 4 )
						{
							item_innecesario = true;
							sonido_invalido.Play();
						}
						
						if ( ScriptMovimiento.estado_Yusuke == 1 || ScriptMovimiento.estado_Yusuke == 3  || ScriptMovimiento.estado_Yusuke == 5 || ScriptMovimiento.estado_Yusuke == 6  )
						{
							confirmar_espada = true;
							sonido_seleccion.Play();
						}
					}

					if ( ! ScriptCargarJuego.ingles )
					if ( GUILayout.Button 				   ("Escudo nivel 0" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						item_escogido        = false;
						id_item_comprar      = 0;
						confirmar_espada     = false;
						precio_total         = 0;
						precio_unitario      = 0;
						compra_denegada      = false;

						// For the shield, states 3, 4 and 6 are the outputs of the shield purchase
						// and are refused. States 1, 2 and 5 are the ones the Buy handler can
						// move.
						if ( ScriptMovimiento.estado_Yusuke == 3 || ScriptMovimiento.estado_Yusuke == 4 || ScriptMovimiento.estado_Yusuke == 6 )
						{
							item_innecesario = true;
							sonido_invalido.Play();
						}
						
						if ( ScriptMovimiento.estado_Yusuke == 1 || ScriptMovimiento.estado_Yusuke == 2 || ScriptMovimiento.estado_Yusuke == 5  )
						{
							confirmar_escudo = true;
							sonido_seleccion.Play();
						}
					}



				//----------   ENGLISH
				if ( ScriptCargarJuego.ingles == true )
					if ( GUILayout.Button 				   ("Potion x 05HP" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						id_item_comprar      = 1004;
						item_escogido        = true;
						sonido_seleccion.Play();
						precio_unitario      = 15;
						cantidad_items       = 1;
						item_innecesario     = false;
						confirmar_espada     = false;
						confirmar_escudo     = false;
						compra_denegada      = false;
					}
					
					if ( ScriptCargarJuego.ingles == true )
					if ( GUILayout.Button 				   ("Potion x 25HP" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						id_item_comprar      = 1001;
						item_escogido        = true;
						sonido_seleccion.Play();
						precio_unitario      = 35;
						cantidad_items       = 1;
						item_innecesario     = false;
						confirmar_espada     = false;
						confirmar_escudo     = false;
						compra_denegada      = false;
						
					}
					
					if ( ScriptCargarJuego.ingles == true )
					if ( GUILayout.Button 				   ("Potion x 50HP" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						id_item_comprar      = 1005;
						item_escogido        = true;
						sonido_seleccion.Play();
						precio_unitario      = 60;
						cantidad_items       = 1;
						item_innecesario     = false;
						confirmar_espada     = false;
						confirmar_escudo     = false;
						compra_denegada      = false;
					}
					
					if ( ScriptCargarJuego.ingles == true )
					if ( GUILayout.Button 				   ("Potion x 100HP" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						id_item_comprar      = 1006;
						item_escogido        = true;
						sonido_seleccion.Play();
						precio_unitario      = 110;
						cantidad_items       = 1;
						item_innecesario     = false;
						confirmar_espada     = false;
						confirmar_escudo     = false;
						compra_denegada      = false;
					}
					
					if ( ScriptCargarJuego.ingles == true )
					if ( GUILayout.Button 				   ("Back" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						pantalla_comprar                   = false;
						pantalla_principal                 = true;
						sonido_seleccion.Play();

						id_item_comprar                    = 0;
						item_escogido                      = false;
						cantidad_items                     = 0;
						compra_denegada                    = false;
						precio_total                       = 0;
						precio_unitario                    = 0;
						item_innecesario                   = false;
						confirmar_espada                   = false;
						confirmar_escudo                   = false;
					}
					
					// English counterpart of the row split, so the English layout also gets two
					// rows and balanced groups.
					if ( ScriptCargarJuego.ingles == true )
													GUILayout.EndHorizontal();
													
					if ( ScriptCargarJuego.ingles == true )
					GUILayout.BeginHorizontal();

					if ( ScriptCargarJuego.ingles == true )
					if ( GUILayout.Button 				   ("Potion MaxHP" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						id_item_comprar      = 1007;
						item_escogido        = true;
						sonido_seleccion.Play();
						precio_unitario      = 200;
						cantidad_items       = 1;
						item_innecesario     = false;
						confirmar_espada     = false;
						confirmar_escudo     = false;
						compra_denegada      = false;
					}

					if ( ScriptCargarJuego.ingles == true )
					if ( GUILayout.Button 				   ("Teleport" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						id_item_comprar      = 1002;
						item_escogido        = true;
						sonido_seleccion.Play();
						precio_unitario      = 200;
						cantidad_items       = 1;
						item_innecesario     = false;
						confirmar_espada     = false;
						confirmar_escudo     = false;
						compra_denegada      = false;
					}
					
					if ( ScriptCargarJuego.ingles == true )
					if ( GUILayout.Button 				   ("Sword\nlevel 0" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						item_escogido        = false;
						id_item_comprar      = 0;
						confirmar_escudo     = false;
						precio_total         = 0;
						precio_unitario      = 0;
						compra_denegada      = false;

						if ( ScriptMovimiento.estado_Yusuke == 2 || ScriptMovimiento.estado_Yusuke == 4 )
						{
							item_innecesario = true;
							sonido_invalido.Play();
						}
						
						if ( ScriptMovimiento.estado_Yusuke == 1 || ScriptMovimiento.estado_Yusuke == 3  || ScriptMovimiento.estado_Yusuke == 5 || ScriptMovimiento.estado_Yusuke == 6 )
						{
							confirmar_espada = true;
							sonido_seleccion.Play();
						}
					}
					
					if ( ScriptCargarJuego.ingles == true )
					if ( GUILayout.Button 				   ("Shield\nlevel 0" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.18f), GUILayout.Height(Screen.height * 0.18f)) )
					{
						item_escogido        = false;
						id_item_comprar      = 0;
						confirmar_espada     = false;
						precio_total         = 0;
						precio_unitario      = 0;
						compra_denegada      = false;

						if ( ScriptMovimiento.estado_Yusuke == 3 || ScriptMovimiento.estado_Yusuke == 4 || ScriptMovimiento.estado_Yusuke == 6 )
						{
							item_innecesario = true;
							sonido_invalido.Play();
						}
						
						if ( ScriptMovimiento.estado_Yusuke == 1 || ScriptMovimiento.estado_Yusuke == 2 || ScriptMovimiento.estado_Yusuke == 5 )
						{
							confirmar_escudo = true;
							sonido_seleccion.Play();
						}
					}
	
				GUILayout.EndHorizontal();
				GUILayout.EndVertical();
				GUILayout.EndArea();
			}
			
			
			//----------   PANTALLA PARA MEJORAR ITEMS
			
			if ( pantalla_upgradar == true )
			{
				// Upgrade selection screen. The sword and shield buttons look up the cost for the
				// current level and open the matching upgrade panel, and Back clears all upgrade
				// state.
				GUILayout.BeginArea (new Rect 			   (Screen.width * 0.1f , Screen.height * 0.6f , Screen.width * 0.8f , Screen.height * 0.6f));
				GUILayout.BeginHorizontal();
				
				if ( ! ScriptCargarJuego.ingles )
				if ( GUILayout.Button ("Mejorar\nEspada" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.26f), GUILayout.Height(Screen.height * 0.18f)) )
				{
					// Clears the previous failure flags and the shield selection, so only the
					// sword panel and a fresh message remain.
					falta_mineral             = false;
					falta_todo                = false;
					upgradar_escudo           = false;
					compra_denegada           = false;

					// The sword can only be upgraded in states 2 and 4, the same states the sword
					// purchase produces. The other listed states just play the invalid sound and
					// leave upgradar_espada as it was.
					if ( ScriptMovimiento.estado_Yusuke == 1 || ScriptMovimiento.estado_Yusuke == 3 || ScriptMovimiento.estado_Yusuke == 5 || ScriptMovimiento.estado_Yusuke == 6 )
						sonido_invalido.Play();

					if ( ScriptMovimiento.estado_Yusuke == 2 || ScriptMovimiento.estado_Yusuke == 4 )
					{
						// Sword costs by current level: 0→10 mineral/500 liras, 1→30/1100,
						// 2→70/2000, 3→120/3300, 4→200/4700. Each level test is separate, but none
						// of them changes the level, so only one matches per press.
						if ( Inventario.espada_nivel == 0 )
						{
							upgradar_mineral_necesario                = 10;
							upgradar_lira_necesario                   = 500;

							upgradar_espada                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.espada_nivel == 1 )
						{
							upgradar_mineral_necesario                = 30;
							upgradar_lira_necesario                   = 1100;

							upgradar_espada                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.espada_nivel == 2 )
						{
							upgradar_mineral_necesario                = 70;
							upgradar_lira_necesario                   = 2000;

							upgradar_espada                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.espada_nivel == 3 )
						{
							upgradar_mineral_necesario                = 120;
							upgradar_lira_necesario                   = 3300;

							upgradar_espada                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.espada_nivel == 4 )
						{
							upgradar_mineral_necesario                = 200;
							upgradar_lira_necesario                   = 4700;

							upgradar_espada                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						// Level 5 has no cost entry. It marks the upgrade as unnecessary and
						// zeroes the costs, and the panel is not opened because upgradar_espada
						// stays false.
						if ( Inventario.espada_nivel == 5  )
						{
							upgrade_innecesario = true;
							sonido_invalido.Play();
							upgradar_mineral_necesario = 0;
							upgradar_lira_necesario    = 0;
						}
					}
				}
				
				if ( ! ScriptCargarJuego.ingles )
				if ( GUILayout.Button ("Mejorar\nEscudo" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.26f), GUILayout.Height(Screen.height * 0.18f)) )
				{
					upgradar_espada           = false;
					falta_mineral             = false;
					falta_todo                = false;
					compra_denegada           = false;

					if ( ScriptMovimiento.estado_Yusuke == 1 || ScriptMovimiento.estado_Yusuke == 2 || ScriptMovimiento.estado_Yusuke == 5 )
						sonido_invalido.Play();

					if ( ScriptMovimiento.estado_Yusuke == 3 || ScriptMovimiento.estado_Yusuke == 4 || ScriptMovimiento.estado_Yusuke == 6 )
					{
						// Shield upgrades are allowed in states 3, 4 and 6. Costs by current level
						// are 0→30 mineral/400 liras, 1→90/900, 2→150/1600, 3→270/2800,
						// 4→520/4000, and level 5 is treated as maxed.
						if ( Inventario.escudo_nivel == 0 )
						{
							upgradar_mineral_necesario                = 30;
							upgradar_lira_necesario                   = 400;
							
							upgradar_escudo                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.escudo_nivel == 1 )
						{
							upgradar_mineral_necesario                = 90;
							upgradar_lira_necesario                   = 900;
							
							upgradar_escudo                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.escudo_nivel == 2 )
						{
							upgradar_mineral_necesario                = 150;
							upgradar_lira_necesario                   = 1600;
							
							upgradar_escudo                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.escudo_nivel == 3 )
						{
							upgradar_mineral_necesario                = 270;
							upgradar_lira_necesario                   = 2800;
							
							upgradar_escudo                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.escudo_nivel == 4 )
						{
							upgradar_mineral_necesario                = 520;
							upgradar_lira_necesario                   = 4000;
							
							upgradar_escudo                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.escudo_nivel == 5 )
						{
							upgrade_innecesario                       = true;
							sonido_invalido.Play();
							upgradar_mineral_necesario                = 0;
							upgradar_lira_necesario                   = 0;
						}
					}
					
					
				}

				if ( ! ScriptCargarJuego.ingles )
				if ( GUILayout.Button 				   ("Regresar" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.26f), GUILayout.Height(Screen.height * 0.18f)) )
				{
					// Back clears the item choice, costs and all failure flags so the next visit
					// to this screen starts at the "what to upgrade" prompt.
					pantalla_upgradar                   = false;
					pantalla_principal                  = true;

					upgradar_espada                     = false;
					upgradar_escudo                     = false;

					upgradar_mineral_necesario          = 0;
					upgradar_lira_necesario             = 0;

					compra_denegada                     = false;
					upgrade_innecesario                 = false;

					falta_todo                          = false;
					falta_mineral                       = false;

					sonido_seleccion.Play();
				}


				//-------------- ENGLISH
				if ( ScriptCargarJuego.ingles == true )
				if ( GUILayout.Button ("Upgrade\nSword" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.26f), GUILayout.Height(Screen.height * 0.18f)) )
				{
					// English sword upgrade selection. Its allowed states and cost table must
					// match the Spanish copy above.
					falta_mineral             = false;
					falta_todo                = false;
					upgradar_escudo           = false;
					compra_denegada           = false;

					if ( ScriptMovimiento.estado_Yusuke == 1 || ScriptMovimiento.estado_Yusuke == 3 || ScriptMovimiento.estado_Yusuke == 5 || ScriptMovimiento.estado_Yusuke == 6 )
						sonido_invalido.Play();
					
					if ( ScriptMovimiento.estado_Yusuke == 2 || ScriptMovimiento.estado_Yusuke == 4 )
					{
						if ( Inventario.espada_nivel == 0 )
						{
							upgradar_mineral_necesario                = 10;
							upgradar_lira_necesario                   = 500;
							
							upgradar_espada                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.espada_nivel == 1 )
						{
							upgradar_mineral_necesario                = 30;
							upgradar_lira_necesario                   = 1100;
							
							upgradar_espada                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.espada_nivel == 2 )
						{
							upgradar_mineral_necesario                = 70;
							upgradar_lira_necesario                   = 2000;
							
							upgradar_espada                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.espada_nivel == 3 )
						{
							upgradar_mineral_necesario                = 120;
							upgradar_lira_necesario                   = 3300;
							
							upgradar_espada                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.espada_nivel == 4 )
						{
							upgradar_mineral_necesario                = 200;
							upgradar_lira_necesario                   = 4700;
							
							upgradar_espada                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.espada_nivel == 5  )
						{
							upgrade_innecesario = true;
							sonido_invalido.Play();
							upgradar_mineral_necesario = 0;
							upgradar_lira_necesario    = 0;
						}
					}
				}
				
				// English shield upgrade selection. It repeats the same allowed states and
				// per-level costs.
				if ( ScriptCargarJuego.ingles == true )
				if ( GUILayout.Button 				   ("Upgrade\nShield" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.26f), GUILayout.Height(Screen.height * 0.18f)) )
				{
					upgradar_espada           = false;
					falta_mineral             = false;
					falta_todo                = false;
					compra_denegada           = false;
					
					if ( ScriptMovimiento.estado_Yusuke == 1 || ScriptMovimiento.estado_Yusuke == 2 || ScriptMovimiento.estado_Yusuke == 5 )
						sonido_invalido.Play();
					
					if ( ScriptMovimiento.estado_Yusuke == 3 || ScriptMovimiento.estado_Yusuke == 4 || ScriptMovimiento.estado_Yusuke == 6 )
					{
						if ( Inventario.escudo_nivel == 0 )
						{
							upgradar_mineral_necesario                = 30;
							upgradar_lira_necesario                   = 400;
							
							upgradar_escudo                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.escudo_nivel == 1 )
						{
							upgradar_mineral_necesario                = 90;
							upgradar_lira_necesario                   = 900;
							
							upgradar_escudo                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.escudo_nivel == 2 )
						{
							upgradar_mineral_necesario                = 150;
							upgradar_lira_necesario                   = 1600;
							
							upgradar_escudo                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.escudo_nivel == 3 )
						{
							upgradar_mineral_necesario                = 270;
							upgradar_lira_necesario                   = 2800;
							
							upgradar_escudo                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.escudo_nivel == 4 )
						{
							upgradar_mineral_necesario                = 520;
							upgradar_lira_necesario                   = 4000;
							
							upgradar_escudo                           = true;
							sonido_seleccion.Play();
							upgrade_innecesario                       = false;
						}
						if ( Inventario.escudo_nivel == 5 )
						{
							upgrade_innecesario                       = true;
							sonido_invalido.Play();
							upgradar_mineral_necesario                = 0;
							upgradar_lira_necesario                   = 0;
						}
					}
					
					
				}
				
				// English Back button, with the same resets as the Spanish one.
				if ( ScriptCargarJuego.ingles == true )
				if ( GUILayout.Button 				   ("Back" , estilo_boton_desicion , GUILayout.Width(Screen.width * 0.26f), GUILayout.Height(Screen.height * 0.18f)) )
				{
					pantalla_upgradar                   = false;
					pantalla_principal                  = true;
					
					upgradar_espada                     = false;
					upgradar_escudo                     = false;
					
					upgradar_mineral_necesario          = 0;
					upgradar_lira_necesario             = 0;
					
					compra_denegada                     = false;
					upgrade_innecesario                 = false;
					
					falta_todo                          = false;
					falta_mineral                       = false;
					
					sonido_seleccion.Play();
				}


				GUILayout.EndHorizontal();
				GUILayout.EndArea();
			}
		}
	}
	
	 /// <summary>
	 /// When a collider tagged "Player" enters, the shop marks itself available and rebinds its
	 /// player-side references to that object's components. Later purchases and upgrades then act
	 /// on whichever player entered last.
	 /// </summary>
	 public void OnTriggerEnter2D (Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			can_open_shop = true;
			
			// Fetched by type name and cast. If the player object lacks one of these components,
			// the corresponding field becomes null.
			this.TestBag 				  = (TestBag) other.gameObject.GetComponent("TestBag");	
			this.Vidas 				      = (Vidas) other.gameObject.GetComponent("Vidas");	
			this.ScriptMovimiento 		  = (ScriptMovimiento) other.gameObject.GetComponent("ScriptMovimiento");	
			this.BotonEscape 			  = (BotonEscape) other.gameObject.GetComponent("BotonEscape");	
			this.Inventario 			  = (Inventario) other.gameObject.GetComponent("Inventario");	
		}

		}

	 /// <summary>
	 /// Only clears the availability flag. The player references stay set, and an already open shop
	 /// stays open.
	 /// </summary>
	 public void OnTriggerExit2D (Collider2D other)

	{
		if (other.gameObject.tag == "Player")
			can_open_shop = false;
	}

	 /// <summary>
	 /// Looks up the scene-wide references by tag. Each lookup runs only when its field is still
	 /// empty, so references assigned in the inspector are kept.
	 /// </summary>
	 public void BuscarScripts ()
	{

		// Unity objects compare as false when missing or destroyed, so this test also refills a
		// reference whose object has been destroyed.
		if (!Touches)
			this.Touches = (Touches) GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");	

		if (!ScriptCargarJuego)
			this.ScriptCargarJuego    = (ScriptCargarJuego) GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		
		if (!direccionales)
			this.direccionales         = GameObject.FindGameObjectWithTag("Direccionales");

	}
}
