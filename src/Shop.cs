/*
 * Runs an in-game shop menu with Unity's immediate-mode GUI. In it the player buys potions,
 * teleports, a sword or a shield, and upgrades the sword or shield through five levels, paying
 * from the coin count on the player's Vidas component. When a Player-tagged object enters the
 * trigger, its Vidas, ScriptMovimiento and Inventario components are stored, and OnGUI then reads
 * and changes them. The menu is a state machine held in public bool fields: each OnGUI call draws
 * every screen whose flag is true, and nearly every button clears its own screen's flag and sets
 * the next one. Prices are checked when a choice is confirmed, but coins are taken and the
 * inventory changed only when the following success screen's OK button is pressed, and equipment
 * is read from ScriptMovimiento.estado_Yusuke, where the code treats 2 and 4 as states with a
 * sword and 3 and 4 as states with a shield.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class Shop : MonoBehaviour
{
    /// <summary>
    /// The player's coin holder: OnGUI compares numero_de_coins with prices and subtracts from it.
    /// OnTriggerEnter2D overwrites this reference with the component of the player that entered.
    /// </summary>
    public Vidas Vidas;
    /// <summary>
    /// Read for estado_Yusuke to decide what is equipped. Buying a sword or shield writes a new
    /// state back into it.
    /// </summary>
    public ScriptMovimiento ScriptMovimiento;
    /// <summary>
    /// Holds the potion and teleport counts and limits, plus espada_nivel and escudo_nivel. The
    /// upgrade screens pick their branch from those levels, and the success screens write the new
    /// level here.
    /// </summary>
    public Inventario Inventario;

    // Sonidos
    public AudioSource sonido_compra;
    /// <summary>
    /// Plays for every refused purchase, for a choice the player cannot use, and when an upgrade is
    /// opened at level 5.
    /// </summary>
    public AudioSource sonido_invalido;
    /// <summary>
    /// Plays on forward navigation and on every OK button that leaves a result screen.
    /// </summary>
    public AudioSource sonido_seleccion;
    /// <summary>
    /// Plays on back and cancel buttons, and when an upgrade is refused for lack of coins.
    /// </summary>
    public AudioSource sonido_rechazo;
 
    //texturas del menu
    public Texture2D shop_background;

    /// <summary>
    /// Drawn as a label at the top of the main menu, above its three buttons.
    /// </summary>
    public Texture2D dorian_bienvenida ;
    public Texture2D dorian_pregunta_comprar;
    public Texture2D dorian_pregunta_upgradar;

    /// <summary>
    /// One image per item, drawn at the top of that item's purchase confirmation screen.
    /// </summary>
    public Texture2D dorian_descripcion_pocion;
    public Texture2D dorian_descripcion_teleport;
    public Texture2D dorian_descripcion_espada;
    public Texture2D dorian_descripcion_escudo;

    /// <summary>
    /// Picked by Inventario.espada_nivel on the sword upgrade screen: level n draws image n. The
    /// level 5 image goes with an OK-only notice instead of an offer.
    /// </summary>
    public Texture2D dorian_espada_nivel_0;
    public Texture2D dorian_espada_nivel_1;
    public Texture2D dorian_espada_nivel_2;
    public Texture2D dorian_espada_nivel_3;
    public Texture2D dorian_espada_nivel_4;
    public Texture2D dorian_espada_nivel_5;

    /// <summary>
    /// Same scheme as the sword images, picked by Inventario.escudo_nivel on the shield upgrade
    /// screen.
    /// </summary>
    public Texture2D dorian_escudo_nivel_0;
    public Texture2D dorian_escudo_nivel_1;
    public Texture2D dorian_escudo_nivel_2;
    public Texture2D dorian_escudo_nivel_3;
    public Texture2D dorian_escudo_nivel_4;
    public Texture2D dorian_escudo_nivel_5;

    /// <summary>
    /// Image n is drawn after a sword upgrade to level n passes the coin check, before the OK press
    /// applies the upgrade.
    /// </summary>
    public Texture2D dorian_sussess_upgrade_nivel1;
    public Texture2D dorian_sussess_upgrade_nivel2;
    public Texture2D dorian_sussess_upgrade_nivel3;
    public Texture2D dorian_sussess_upgrade_nivel4;
    public Texture2D dorian_sussess_upgrade_nivel5;

    /// <summary>
    /// Shield counterparts of the sword success images: image n goes with the step to shield level
    /// n.
    /// </summary>
    public Texture2D dorian_escudo_sussess_nivel1;
    public Texture2D dorian_escudo_sussess_nivel2;
    public Texture2D dorian_escudo_sussess_nivel3;
    public Texture2D dorian_escudo_sussess_nivel4;
    public Texture2D dorian_escudo_sussess_nivel5;

    /// <summary>
    /// Drawn when the player picks an upgrade without the matching item, as judged from
    /// estado_Yusuke.
    /// </summary>
    public Texture2D dorian_upgrade_miss;
    public Texture2D dorian_upgrade_miss_escudo;

    /// <summary>
    /// dorian_confirmacion is shared by all four successful purchases. dorian_rechazo serves
    /// refused purchases and refused upgrades alike. dorian_compra_inutil serves purchases that
    /// would add nothing.
    /// </summary>
    public Texture2D dorian_confirmacion;
    public Texture2D dorian_rechazo;
    public Texture2D dorian_compra_inutil;

    // booleans para manejo de diferentes ventanas
    public bool can_open_shop;
    /// <summary>
    /// Gates every screen in OnGUI: while false, nothing is drawn. In this class it is only ever
    /// set to false, by the farewell button, while can_open_shop above is kept current by the
    /// trigger callbacks.
    /// </summary>
    public bool shop_open;

    /// <summary>
    /// Coin prices, with defaults set in the constructor. Each base item costs its listed amount
    /// per purchase.
    /// </summary>
    public int precio_pocion;
    public int precio_teleport;
    public int precio_espada;
    public int precio_escudo;
    /// <summary>
    /// Upgrade prices are per step, so nivelN is the cost of going from level N-1 to N. With the
    /// defaults, a full sword ladder from 0 to 5 costs 500 + 1100 + 2000 + 3300 + 4700 = 11600
    /// coins.
    /// </summary>
    public int precio_upgrade_espada_nivel1;
    public int precio_upgrade_espada_nivel2;
    public int precio_upgrade_espada_nivel3;
    public int precio_upgrade_espada_nivel4;
    public int precio_upgrade_espada_nivel5;
    /// <summary>
    /// With the defaults, the shield ladder from 0 to 5 costs 400 + 900 + 1600 + 2800 + 4000 = 9700
    /// coins.
    /// </summary>
    public int precio_upgrade_escudo_nivel1;
    public int precio_upgrade_escudo_nivel2;
    public int precio_upgrade_escudo_nivel3;
    public int precio_upgrade_escudo_nivel4;
    public int precio_upgrade_escudo_nivel5;

    /// <summary>
    /// Main menu flag. Together with the flags below it forms the screen state. Each handler clears
    /// the current flag in the same click that sets the next one, so normally one screen is active
    /// at a time.
    /// </summary>
    public bool pantalla_principal;

    // comprar
    public bool pantalla_comprar;
    /// <summary>
    /// Confirmation screens, one per item, opened from the purchase list.
    /// </summary>
    public bool confirmar_comprar_pocion;
    public bool confirmar_comprar_teleport;
    public bool confirmar_comprar_espada;
    public bool confirmar_comprar_escudo;
    /// <summary>
    /// Success screens, set once the coin and capacity checks pass. Payment and the inventory
    /// change happen only when their OK button is pressed.
    /// </summary>
    public bool compra_pocion_confirmada;
    public bool compra_teleport_confirmada;
    public bool compra_espada_confirmada;
    public bool compra_escudo_confirmada;
    /// <summary>
    /// compra_rechazada is the not-enough-coins screen for purchases. compra_inutil covers a
    /// purchase that would add nothing, such as a full potion stock or an item already equipped.
    /// Both lead back to the purchase list.
    /// </summary>
    public bool compra_rechazada;
    public bool compra_inutil;

    // upgradar
    public bool pantalla_upgradar;
    /// <summary>
    /// Not-enough-coins screen for upgrades. Its OK leads back to the upgrade menu rather than the
    /// purchase list.
    /// </summary>
    public bool upgrade_rechazado;
    /// <summary>
    /// Open the per-level upgrade offer. The level shown is read from Inventario each time OnGUI
    /// draws, not stored here.
    /// </summary>
    public bool upgradar_espada;
    public bool upgradar_escudo;

    /// <summary>
    /// One flag per target level. The OK handler for level N subtracts precio_upgrade_espada_nivelN
    /// and sets espada_nivel to N.
    /// </summary>
    public bool espada_sussess_upgrade_nivel1;
    public bool espada_sussess_upgrade_nivel2;
    public bool espada_sussess_upgrade_nivel3;
    public bool espada_sussess_upgrade_nivel4;
    public bool espada_sussess_upgrade_nivel5;

    /// <summary>
    /// Shield counterparts: the OK handler for level N subtracts precio_upgrade_escudo_nivelN and
    /// sets escudo_nivel to N.
    /// </summary>
    public bool escudo_sussess_upgrade_nivel1;
    public bool escudo_sussess_upgrade_nivel2;
    public bool escudo_sussess_upgrade_nivel3;
    public bool escudo_sussess_upgrade_nivel4;
    public bool escudo_sussess_upgrade_nivel5;

    public bool upgrade_miss; // cuando el usuario quiere upgradar una espada sin tenerla equipada
    public bool upgrade_miss_escudo; // cuando el usurio quiere upgradar un escudo sin tenerlo equipado
    
    //estilos para los elementos del GUI de la Shop
    public GUIStyle Comprar_items_style;
    /// <summary>
    /// Every Button and Label in OnGUI passes an empty string, so everything the player sees on a
    /// control comes from these styles and from the textures above.
    /// </summary>
    public GUIStyle upgradar_items_style;
    public GUIStyle hasta_luego_style;
    public GUIStyle regresar_style;
    public GUIStyle upgradar_espada_style;
    public GUIStyle upgradar_escudo_style;

    /// <summary>
    /// Item buttons on the purchase list, laid out two per row at 125 pixels each.
    /// </summary>
    public GUIStyle pergamino_item_style;
    public GUIStyle espada_item_style;
    public GUIStyle escudo_item_style;
    public GUIStyle Pocion_Item_style;

    /// <summary>
    /// Styles for the 350 by 70 description label on each purchase confirmation screen.
    /// </summary>
    public GUIStyle confirmar_buy_pocion_style;
    public GUIStyle confirmar_buy_teleport;
    public GUIStyle confirmar_buy_espada;
    public GUIStyle confirmar_buy_escudo;

    /// <summary>
    /// Labels that describe the next sword step: nivelN is shown while espada_nivel is N-1.
    /// </summary>
    public GUIStyle confirmar_upgrade_espada_nivel1;
    public GUIStyle confirmar_upgrade_espada_nivel2;
    public GUIStyle confirmar_upgrade_espada_nivel3;
    public GUIStyle confirmar_upgrade_espada_nivel4;
    public GUIStyle confirmar_upgrade_espada_nivel5;

    /// <summary>
    /// Labels that describe the next shield step, shown on the same level pattern as the sword
    /// labels.
    /// </summary>
    public GUIStyle confirmar_upgrade_escudo_nivel1;
    public GUIStyle confirmar_upgrade_escudo_nivel2;
    public GUIStyle confirmar_upgrade_escudo_nivel3;
    public GUIStyle confirmar_upgrade_escudo_nivel4;
    public GUIStyle confirmar_upgrade_escudo_nivel5;

    /// <summary>
    /// Shared by every yes/no pair and every OK prompt across all screens.
    /// </summary>
    public GUIStyle boton_confirmar;
    public GUIStyle boton_rechazar;
    public GUIStyle boton_ok;

    /// <summary>
    /// Sets the default prices. For a serialized MonoBehaviour, values saved in the scene or prefab
    /// are applied after construction, so prices edited in the Inspector take precedence over these
    /// numbers.
    /// </summary>
    public Shop()
    {
        precio_pocion = 100;
        precio_teleport = 200;
        precio_espada = 300;
        precio_escudo = 300;
        precio_upgrade_espada_nivel1 = 500;
        precio_upgrade_espada_nivel2 = 1100;
        precio_upgrade_espada_nivel3 = 2000;
        precio_upgrade_espada_nivel4 = 3300;
        precio_upgrade_espada_nivel5 = 4700;

        precio_upgrade_escudo_nivel1 = 400;
        precio_upgrade_escudo_nivel2 = 900;
        precio_upgrade_escudo_nivel3 = 1600;
        precio_upgrade_escudo_nivel4 = 2800;
        precio_upgrade_escudo_nivel5 = 4000;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Unity calls this once per GUI event, so several times a frame. Each call walks every screen
    /// block in order, so a flag set by a button in an earlier block already draws its screen
    /// further down in the same call.
    /// </summary>
    public virtual void OnGUI()
    {
        // A higher depth draws behind GUI from scripts with a lower depth, so other OnGUI overlays
        // can appear on top of the shop.
        GUI.depth = 10;

        // All screens live inside this one area, so the EndArea at the bottom has to stay inside
        // this same if.
        if (this.shop_open == true)
        {        
            // A 300 by 600 area with its left edge 150 left of centre and its top 120 above
            // centre. On a 1920 by 1080 screen it spans x 810 to 1110 and y 420 to 1020, and the
            // background texture fills it.
            GUILayout.BeginArea(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 120, 300, 600), this.shop_background);
        
        //---------------------------------------------
        // menú Principal de la Tienda
        //---------------------------------------------

            if (this.pantalla_principal == true)
            {
                // The welcome image sits above a vertical stack of three 250 by 30 buttons.
                GUILayout.Label(this.dorian_bienvenida);

                GUILayout.BeginVertical();

                // Leaves the main menu and opens the purchase list. No coins are checked at this
                // point.
                if (GUILayout.Button("", this.Comprar_items_style, GUILayout.Width(250), GUILayout.Height(30)))
                {
                    this.pantalla_principal = false;
                    this.pantalla_comprar = true;
                    this.sonido_seleccion.Play();
                }
                // Leaves the main menu and opens the upgrade menu.
                if (GUILayout.Button("", this.upgradar_items_style, GUILayout.Width(250), GUILayout.Height(30)))
                {
                    this.pantalla_principal = false;
                    this.pantalla_upgradar = true;
                    this.sonido_seleccion.Play();
                }
                // Farewell closes the whole shop, not just this screen. It clears both shop_open
                // and the main menu flag, so nothing is drawn afterwards.
                if (GUILayout.Button("", this.hasta_luego_style, GUILayout.Width(250), GUILayout.Height(30)))
                {
                    this.shop_open = false;
                    this.pantalla_principal = false;
                    // Puts game time back to normal speed as the shop closes.
                    Time.timeScale = 1;

                }
                GUILayout.EndVertical();

            }

        //---------------------------------------------
        // menú Comprar Items de la Tienda
        //---------------------------------------------
            if (this.pantalla_comprar == true)
            {
                // Purchase list: a question image, then two rows of item buttons and a back
                // button.
                GUILayout.Label(this.dorian_pregunta_comprar);

                GUILayout.BeginVertical();
                // Two 125-pixel buttons per row fill the 250-pixel column used by the other
                // buttons.
                GUILayout.BeginHorizontal();

                    // Each item button only moves to that item's confirmation screen. Coins,
                    // capacity and equipment are checked there, on confirm.
                    if (GUILayout.Button("", this.Pocion_Item_style, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.pantalla_comprar = false;
                        this.confirmar_comprar_pocion = true;
                        this.sonido_seleccion.Play();
                    }
                    if (GUILayout.Button("", this.pergamino_item_style, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.pantalla_comprar = false;
                        this.confirmar_comprar_teleport = true;
                        this.sonido_seleccion.Play();
                    }
                
                GUILayout.EndHorizontal();
                GUILayout.BeginHorizontal();

                    if (GUILayout.Button("", this.espada_item_style, GUILayout.Width(125), GUILayout.Height(30)))
                    {   
                        this.pantalla_comprar = false;
                        this.confirmar_comprar_espada = true;
                        this.sonido_seleccion.Play();
                    }
                    if (GUILayout.Button("", this.escudo_item_style, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.pantalla_comprar = false;
                        this.confirmar_comprar_escudo = true;
                        this.sonido_seleccion.Play();
                    }
                
                GUILayout.EndHorizontal();
                    
                    // Back returns to the main menu and plays the cancel sound.
                    if (GUILayout.Button("", this.regresar_style, GUILayout.Width(250), GUILayout.Height(30)))
                    {
                        this.pantalla_principal = true;
                        this.pantalla_comprar = false;
                        this.sonido_rechazo.Play();
                    }
                GUILayout.EndVertical();
            }
        
        //---------------------------------------------
        // menú Upgradar Items de la Tienda
        //---------------------------------------------

            if (this.pantalla_upgradar == true)
            {
                // Upgrade menu: a question image, then buttons for sword, shield and back.
                GUILayout.Label(this.dorian_pregunta_upgradar);

                GUILayout.BeginVertical();
                    // The sword upgrade opens only in states 2 or 4, the states this class gives a
                    // sword. States 1 or 3 lead to the not-equipped notice, and any other value
                    // matches neither branch, so the click leaves the menu as it is.
                    if (GUILayout.Button("", this.upgradar_espada_style, GUILayout.Width(250), GUILayout.Height(30)))
                    {
                        if (this.ScriptMovimiento.estado_Yusuke == 2 || this.ScriptMovimiento.estado_Yusuke == 4)
                        {
                            this.upgradar_espada = true;
                            this.pantalla_upgradar = false;
                            // At level 5 the upgrade screen still opens, but only to show the
                            // maximum-level notice, so the invalid sound plays instead of the
                            // selection sound.
                            if (this.Inventario.espada_nivel == 5) this.sonido_invalido.Play(); 
                                else this.sonido_seleccion.Play();
                        }

                        // This condition never overlaps the one above, so at most one branch runs
                        // per click.
                        if (this.ScriptMovimiento.estado_Yusuke == 1 || this.ScriptMovimiento.estado_Yusuke == 3)
                        {
                            this.pantalla_upgradar = false;
                            this.upgrade_miss = true;
                            this.sonido_invalido.Play();

                        }
                        
                    }
                    // Same pattern for the shield: 3 or 4 mean a shield is equipped, 1 or 2 mean
                    // it is not.
                    if (GUILayout.Button("", this.upgradar_escudo_style, GUILayout.Width(250), GUILayout.Height(30)))
                    {
                        if (this.ScriptMovimiento.estado_Yusuke == 3 || this.ScriptMovimiento.estado_Yusuke == 4)
                        {
                            this.upgradar_escudo = true;
                            this.pantalla_upgradar = false;
                            if (this.Inventario.escudo_nivel == 5) this.sonido_invalido.Play();
                                else this.sonido_seleccion.Play();
                        }

                        if (this.ScriptMovimiento.estado_Yusuke == 1 || this.ScriptMovimiento.estado_Yusuke == 2)
                        {
                            this.pantalla_upgradar = false;
                            this.upgrade_miss_escudo = true;
                            this.sonido_invalido.Play();
                        }

                    }
                    // Back returns to the main menu from the upgrade menu.
                    if (GUILayout.Button("", this.regresar_style, GUILayout.Width(250), GUILayout.Height(30)))
                    {
                        this.pantalla_principal = true;
                        this.pantalla_upgradar = false;
                        this.sonido_rechazo.Play();
                    }
                GUILayout.EndVertical();
            }


        //---------------------------------------------
        // menú Confirmación Compra de Pócimas
        //---------------------------------------------

            if (this.confirmar_comprar_pocion == true)
            {
                // Potion confirmation: a description image, a description label, and a yes/no
                // pair.
                GUILayout.Label(this.dorian_descripcion_pocion);

                GUILayout.BeginVertical();
                    GUILayout.Label ("", this.confirmar_buy_pocion_style, GUILayout.Width(350), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    // The three checks below split the outcomes. Enough coins with room goes to
                    // success. Too few coins goes to refusal whatever the stock. Enough coins with
                    // a full stock goes to the useless-purchase screen. For example, 150 coins
                    // with 3 of 3 potions gives the third case.
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {   
                        // Nothing is paid here. The potion success screen takes precio_pocion when
                        // its OK is pressed.
                        if (this.Vidas.numero_de_coins >= this.precio_pocion && this.Inventario.num_actual_pociones < this.Inventario.num_max_pociones)
                        {
                            this.compra_pocion_confirmada = true;
                            this.confirmar_comprar_pocion = false;
                            this.sonido_compra.Play();
                        }
                        // This runs after the first branch has already cleared the confirmation
                        // flag, but it tests coins only, and that test excludes the first branch,
                        // so the two never both fire.
                        if (this.Vidas.numero_de_coins < this.precio_pocion)
                        {
                            this.compra_rechazada = true;
                            this.confirmar_comprar_pocion = false;
                            this.sonido_invalido.Play();
                        }
                        if (this.Vidas.numero_de_coins >= this.precio_pocion && this.Inventario.num_actual_pociones >= this.Inventario.num_max_pociones)
                        {
                            this.compra_inutil = true;
                            this.confirmar_comprar_pocion = false;
                            this.sonido_invalido.Play();
                        }
                    }
                    // Cancel goes back to the purchase list, not to the main menu.
                    if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.confirmar_comprar_pocion = false;
                        this.pantalla_comprar = true;
                        this.sonido_rechazo.Play();
                    }
                
                GUILayout.EndHorizontal();   
                GUILayout.EndVertical();
            }
        
        //---------------------------------------------
        // menú Confirmación Compra de Teleports
        //---------------------------------------------

            if (this.confirmar_comprar_teleport == true)
            {
                // Teleport confirmation, built the same way as the potion one.
                GUILayout.Label(this.dorian_descripcion_teleport);

                GUILayout.BeginVertical();
                    GUILayout.Label ("", this.confirmar_buy_teleport, GUILayout.Width(350), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        // Same split as for potions, using the teleport count and limit. Success
                        // defers payment to the teleport success screen.
                        if (this.Vidas.numero_de_coins >= this.precio_teleport && this.Inventario.num_actual_teleport < this.Inventario.num_max_teleport)
                        {
                            this.compra_teleport_confirmada = true;
                            this.confirmar_comprar_teleport = false;
                            this.sonido_compra.Play();
                        }
                        if (this.Vidas.numero_de_coins < this.precio_teleport)
                        {
                            this.compra_rechazada = true;
                            this.confirmar_comprar_teleport = false;
                            this.sonido_invalido.Play();
                        }
                        if (this.Vidas.numero_de_coins >= this.precio_teleport && this.Inventario.num_actual_teleport == this.Inventario.num_max_teleport)
                        {
                            this.compra_inutil = true;
                            this.confirmar_comprar_teleport = false;
                            this.sonido_invalido.Play();
                        }
                    }
                        
                    
                    // Cancel goes back to the purchase list.
                    if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.confirmar_comprar_teleport = false;
                        this.pantalla_comprar = true;
                        this.sonido_rechazo.Play();
                    }
                
                GUILayout.EndHorizontal();   
                GUILayout.EndVertical();
            }
        //---------------------------------------------
        // menú Confirmación Compra de Espadas
        //---------------------------------------------

            if (this.confirmar_comprar_espada == true)
            {
                // Sword confirmation: a description image, a label, and a yes/no pair.
                GUILayout.Label(this.dorian_descripcion_espada);

                GUILayout.BeginVertical();
                    GUILayout.Label ("", this.confirmar_buy_espada, GUILayout.Width(350), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        // Coins are checked first. With enough coins, the equipment state decides
                        // between buying (no sword: states 1 or 3) and the useless-purchase screen
                        // (sword already held: states 2 or 4).
                        if (this.Vidas.numero_de_coins >= this.precio_espada)
                        {
                            if (this.ScriptMovimiento.estado_Yusuke == 1 || this.ScriptMovimiento.estado_Yusuke == 3)
                            {
                                this.confirmar_comprar_espada = false;
                                this.compra_espada_confirmada = true;
                                this.sonido_compra.Play();
                            }
                            if (this.ScriptMovimiento.estado_Yusuke == 2 || this.ScriptMovimiento.estado_Yusuke == 4)
                            {
                                this.confirmar_comprar_espada = false;
                                this.compra_inutil = true;
                                this.sonido_invalido.Play();
                            }
                        }
                        
                        // Too few coins always leads to refusal, whatever is equipped.
                        if (this.Vidas.numero_de_coins < this.precio_espada)
                        {
                            this.compra_rechazada = true;
                            this.confirmar_comprar_espada = false;
                            this.sonido_invalido.Play();
                        }
                    }

                    // Cancel goes back to the purchase list.
                    if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.confirmar_comprar_espada = false;
                        this.pantalla_comprar = true;
                        this.sonido_rechazo.Play();
                    }
                
                GUILayout.EndHorizontal();   
                GUILayout.EndVertical();
            }
        //---------------------------------------------
        // menú Confirmación Compra de Escudos
        //---------------------------------------------

            if (this.confirmar_comprar_escudo == true)
            {
                // Shield confirmation, built the same way as the sword one.
                GUILayout.Label(this.dorian_descripcion_escudo);

                GUILayout.BeginVertical();
                    GUILayout.Label ("", this.confirmar_buy_escudo, GUILayout.Width(350), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        // Mirrors the sword rules: states 3 and 4 already hold a shield, so only
                        // states 1 and 2 can buy. With 300 coins in state 2, the purchase goes
                        // through at the default price.
                        if (this.Vidas.numero_de_coins >= this.precio_escudo)
                        {
                            if (this.ScriptMovimiento.estado_Yusuke == 3 || this.ScriptMovimiento.estado_Yusuke == 4)
                            {
                                this.confirmar_comprar_escudo = false;
                                this.compra_inutil = true;
                                this.sonido_invalido.Play();
                            }

                            if (this.ScriptMovimiento.estado_Yusuke == 1 || this.ScriptMovimiento.estado_Yusuke == 2)
                            {
                                this.confirmar_comprar_escudo = false;
                                this.compra_escudo_confirmada = true;
                                this.sonido_compra.Play();
                            }

                        }
                        if (this.Vidas.numero_de_coins < this.precio_escudo)
                        {
                            this.compra_rechazada = true;
                            this.confirmar_comprar_escudo = false;
                            this.sonido_invalido.Play();
                        }
                    }
                if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.confirmar_comprar_escudo = false;
                        this.pantalla_comprar = true;
                        this.sonido_rechazo.Play();
                    }
                
                GUILayout.EndHorizontal();   
                GUILayout.EndVertical();
            }

        //---------------------------------------------
        // menú Upgradar Espada
        //---------------------------------------------

        if (this.upgradar_espada == true)
        {
            // upgradar desde nivel 0 (espada inicial)
            if(this.Inventario.espada_nivel == 0)
            {
                // Only one of these level blocks draws per call, because espada_nivel changes only
                // in a success screen's OK handler, which runs while this block's flag is false.
                // Level 0 is the starting sword, and this block offers the step to level 1 for
                // precio_upgrade_espada_nivel1.
                GUILayout.Label(this.dorian_espada_nivel_0);

                GUILayout.BeginVertical();
                    GUILayout.Label("", this.confirmar_upgrade_espada_nivel1, GUILayout.Width(300), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    // A pass sets the level 1 success flag and leaves espada_nivel unchanged until
                    // the OK there. A failure shows the shared refusal screen with the cancel
                    // sound rather than the invalid sound.
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        if (this.Vidas.numero_de_coins >= this.precio_upgrade_espada_nivel1)
                        {
                            this.espada_sussess_upgrade_nivel1 = true;
                            this.upgradar_espada = false;
                            this.sonido_compra.Play();
                        }
                        if (this.Vidas.numero_de_coins < this.precio_upgrade_espada_nivel1)
                        {
                            this.upgrade_rechazado = true;
                            this.upgradar_espada = false;
                            this.sonido_rechazo.Play();
                        }
                    }
                    // Cancel on any upgrade offer returns to the upgrade menu, not the main menu.
                    if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.upgradar_espada = false;
                        this.pantalla_upgradar = true;
                        this.sonido_rechazo.Play();
                    }
                GUILayout.EndHorizontal();
                GUILayout.EndVertical();
            }  

            // upgradar desde nivel 1
            if (this.Inventario.espada_nivel == 1)
            {
                // The step from level 1 to 2 costs 1100 by default. With 1500 coins the check
                // passes, and the success screen later leaves 400.
                GUILayout.Label(this.dorian_espada_nivel_1);

                GUILayout.BeginVertical();
                    GUILayout.Label("", this.confirmar_upgrade_espada_nivel2, GUILayout.Width(350), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        if (this.Vidas.numero_de_coins >= this.precio_upgrade_espada_nivel2)
                        {
                            this.espada_sussess_upgrade_nivel2 = true;
                            this.upgradar_espada = false;
                            this.sonido_compra.Play();
                        }
                        if (this.Vidas.numero_de_coins < this.precio_upgrade_espada_nivel2)
                        {
                            this.upgrade_rechazado = true;
                            this.upgradar_espada = false;
                            this.sonido_rechazo.Play();
                        }
                    }
                    if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.upgradar_espada = false;
                        this.pantalla_upgradar = true;
                        this.sonido_rechazo.Play();
                    }
                GUILayout.EndHorizontal();
                GUILayout.EndVertical();
            }
            
            // upgradar desde nivel 2
            if (this.Inventario.espada_nivel == 2)
            {
                // The step from level 2 to 3 costs 2000 by default. With 2500 coins the check
                // passes, and 500 remain after the success OK.
                GUILayout.Label(this.dorian_espada_nivel_2);

                GUILayout.BeginVertical();
                    GUILayout.Label("", this.confirmar_upgrade_espada_nivel3, GUILayout.Width(350), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        if (this.Vidas.numero_de_coins >= this.precio_upgrade_espada_nivel3)
                        {
                            this.espada_sussess_upgrade_nivel3 = true;
                            this.upgradar_espada = false;
                            this.sonido_compra.Play();
                        }
                        if (this.Vidas.numero_de_coins < this.precio_upgrade_espada_nivel3)
                        {
                            this.upgrade_rechazado = true;
                            this.upgradar_espada = false;
                            this.sonido_rechazo.Play();
                        }
                    }
                    if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.upgradar_espada = false;
                        this.pantalla_upgradar = true;
                        this.sonido_rechazo.Play();
                    }
                GUILayout.EndHorizontal();
                GUILayout.EndVertical();
            }

            // upgradar desde nivel 3
            if (this.Inventario.espada_nivel == 3)
            {
                // The step from level 3 to 4 costs 3300 by default.
                GUILayout.Label(this.dorian_espada_nivel_3);

                GUILayout.BeginVertical();
                    GUILayout.Label("", this.confirmar_upgrade_espada_nivel4, GUILayout.Width(350), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        if (this.Vidas.numero_de_coins >= this.precio_upgrade_espada_nivel4)
                        {
                            this.espada_sussess_upgrade_nivel4 = true;
                            this.upgradar_espada = false;
                            this.sonido_compra.Play();
                        }
                        if (this.Vidas.numero_de_coins < this.precio_upgrade_espada_nivel4)
                        {
                            this.upgrade_rechazado = true;
                            this.upgradar_espada = false;
                            this.sonido_rechazo.Play();
                        }
                    }
                    if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.upgradar_espada = false;
                        this.pantalla_upgradar = true;
                        this.sonido_rechazo.Play();
                    }
                GUILayout.EndHorizontal();
                GUILayout.EndVertical();
            }

            // upgradar desde nivel 4
            if (this.Inventario.espada_nivel == 4)
            {
                // The step from level 4 to 5 costs 4700 by default. It is the last paid sword
                // step.
                GUILayout.Label(this.dorian_espada_nivel_4);

                GUILayout.BeginVertical();
                    GUILayout.Label("", this.confirmar_upgrade_espada_nivel5, GUILayout.Width(350), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        if (this.Vidas.numero_de_coins >= this.precio_upgrade_espada_nivel5)
                        {
                            this.espada_sussess_upgrade_nivel5 = true;
                            this.upgradar_espada = false;
                            this.sonido_compra.Play();
                        }
                        if (this.Vidas.numero_de_coins < this.precio_upgrade_espada_nivel5)
                        {
                            this.upgrade_rechazado = true;
                            this.upgradar_espada = false;
                            this.sonido_rechazo.Play();
                        }
                    }
                    if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.upgradar_espada = false;
                        this.pantalla_upgradar = true;
                        this.sonido_rechazo.Play();
                    }
                GUILayout.EndHorizontal();
                GUILayout.EndVertical();
            }

            // nivel 5: nivel máximo, no se puede upgradar más
            if (this.Inventario.espada_nivel == 5)
            {
                // Maximum level: there is no price check, only an OK button that returns to the
                // upgrade menu.
                GUILayout.Label(this.dorian_espada_nivel_5);
                        
                if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
                {
                    this.upgradar_espada = false;
                    this.pantalla_upgradar = true;
                    this.sonido_seleccion.Play();
                }
            }


        }

        //---------------------------------------------
        // menú Upgradar Escudo
        //---------------------------------------------

        if (this.upgradar_escudo == true)
        {
            // Same ladder as the sword: escudo_nivel picks one of six screens, and each step
            // charges the next precio_upgrade_escudo_nivel value, 400 for level 0 to 1.
            if(this.Inventario.escudo_nivel == 0)
            {
                GUILayout.Label(this.dorian_escudo_nivel_0);

                GUILayout.BeginVertical();
                    GUILayout.Label("", this.confirmar_upgrade_escudo_nivel1, GUILayout.Width(300), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {   
                        // Here the offer flag is cleared before the success flag is set, the
                        // reverse of the sword blocks. The order has no effect, because both
                        // changes happen in the same click.
                        if (this.Vidas.numero_de_coins >= this.precio_upgrade_escudo_nivel1)
                        {
                            this.upgradar_escudo = false;
                            this.escudo_sussess_upgrade_nivel1 = true;
                            this.sonido_compra.Play();
                        }

                        if (this.Vidas.numero_de_coins < this.precio_upgrade_escudo_nivel1)
                        {
                            this.upgrade_rechazado = true;
                            this.upgradar_escudo = false;
                            this.sonido_rechazo.Play();
                        }
                    }
                    if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.upgradar_escudo = false;
                        this.pantalla_upgradar = true;
                        this.sonido_rechazo.Play();
                    }
                GUILayout.EndHorizontal();
                GUILayout.EndVertical();

            }
          
            if (this.Inventario.escudo_nivel == 1)
            {
                // The step from level 1 to 2 costs 900 by default.
                GUILayout.Label(this.dorian_escudo_nivel_1);

                GUILayout.BeginVertical();
                    GUILayout.Label("", this.confirmar_upgrade_escudo_nivel2, GUILayout.Width(300), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {   
                        if (this.Vidas.numero_de_coins >= this.precio_upgrade_escudo_nivel2)
                        {
                            this.upgradar_escudo = false;
                            this.escudo_sussess_upgrade_nivel2 = true;
                            this.sonido_compra.Play();
                        }

                        if (this.Vidas.numero_de_coins < this.precio_upgrade_escudo_nivel2)
                        {
                            this.upgrade_rechazado = true;
                            this.upgradar_escudo = false;
                            this.sonido_rechazo.Play();
                        }
                    }
                    if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.upgradar_escudo = false;
                        this.pantalla_upgradar = true;
                        this.sonido_rechazo.Play();
                    }
                GUILayout.EndHorizontal();
                GUILayout.EndVertical();
            }
            
            
            if (this.Inventario.escudo_nivel == 2)
            {
                // The step from level 2 to 3 costs 1600 by default.
                GUILayout.Label(this.dorian_escudo_nivel_2);

                GUILayout.BeginVertical();
                    GUILayout.Label("", this.confirmar_upgrade_escudo_nivel3, GUILayout.Width(300), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {   
                        if (this.Vidas.numero_de_coins >= this.precio_upgrade_escudo_nivel3)
                        {
                            this.upgradar_escudo = false;
                            this.escudo_sussess_upgrade_nivel3 = true;
                            this.sonido_compra.Play();
                        }

                        if (this.Vidas.numero_de_coins < this.precio_upgrade_escudo_nivel3)
                        {
                            this.upgrade_rechazado = true;
                            this.upgradar_escudo = false;
                            this.sonido_rechazo.Play();
                        }
                    }
                    if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.upgradar_escudo = false;
                        this.pantalla_upgradar = true;
                        this.sonido_rechazo.Play();
                    }
                GUILayout.EndHorizontal();
                GUILayout.EndVertical();
            }
            
            if (this.Inventario.escudo_nivel == 3)
            {
                // The step from level 3 to 4 costs 2800 by default.
                GUILayout.Label(this.dorian_escudo_nivel_3);

                GUILayout.BeginVertical();
                    GUILayout.Label("", this.confirmar_upgrade_escudo_nivel4, GUILayout.Width(300), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {   
                        if (this.Vidas.numero_de_coins >= this.precio_upgrade_escudo_nivel4)
                        {
                            this.upgradar_escudo = false;
                            this.escudo_sussess_upgrade_nivel4 = true;
                            this.sonido_compra.Play();
                        }

                        if (this.Vidas.numero_de_coins < this.precio_upgrade_escudo_nivel4)
                        {
                            this.upgrade_rechazado = true;
                            this.upgradar_escudo = false;
                            this.sonido_rechazo.Play();
                        }
                    }
                    if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.upgradar_escudo = false;
                        this.pantalla_upgradar = true;
                        this.sonido_rechazo.Play();
                    }
                GUILayout.EndHorizontal();
                GUILayout.EndVertical();
            }
            
            if (this.Inventario.escudo_nivel == 4)
            {
                // The step from level 4 to 5 costs 4000 by default, the last paid shield step.
                GUILayout.Label(this.dorian_escudo_nivel_4);

                GUILayout.BeginVertical();
                    GUILayout.Label("", this.confirmar_upgrade_escudo_nivel5, GUILayout.Width(300), GUILayout.Height(70));
                GUILayout.BeginHorizontal();
                    if (GUILayout.Button("", this.boton_confirmar, GUILayout.Width(125), GUILayout.Height(30)))
                    {   
                        if (this.Vidas.numero_de_coins >= this.precio_upgrade_escudo_nivel5)
                        {
                            this.upgradar_escudo = false;
                            this.escudo_sussess_upgrade_nivel5 = true;
                            this.sonido_compra.Play();
                        }
                        if (this.Vidas.numero_de_coins < this.precio_upgrade_escudo_nivel5)
                        {
                            this.upgrade_rechazado = true;
                            this.upgradar_escudo = false;
                            this.sonido_rechazo.Play();
                        }
                    }
                    if (GUILayout.Button("", this.boton_rechazar, GUILayout.Width(125), GUILayout.Height(30)))
                    {
                        this.upgradar_escudo = false;
                        this.pantalla_upgradar = true;
                        this.sonido_rechazo.Play();
                    }
                GUILayout.EndHorizontal();
                GUILayout.EndVertical();
            }           

            if (this.Inventario.escudo_nivel == 5)
            {
                // Maximum shield level: an OK-only notice that returns to the upgrade menu.
                GUILayout.Label(this.dorian_escudo_nivel_5);
                        
                if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
                {
                    this.upgradar_escudo = false;
                    this.pantalla_upgradar = true;
                    this.sonido_seleccion.Play();
                }
            }
        }

        //---------------------------------------------
        // menú Upgrade Escudo Sussess !
        //---------------------------------------------

        if (this.escudo_sussess_upgrade_nivel1 == true)
        {
            // The OK press is where the upgrade is paid. The price is subtracted from the coins
            // that passed the check on the previous screen, and the level is set to a fixed value
            // rather than incremented.
            GUILayout.Label(this.dorian_escudo_sussess_nivel1);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                // The count is read again at this moment, so the subtraction uses whatever the
                // coins are now, not the value seen during the check.
                this.Vidas.numero_de_coins =  this.Vidas.numero_de_coins - this.precio_upgrade_escudo_nivel1;
                this.Inventario.escudo_nivel = 1;
                this.escudo_sussess_upgrade_nivel1 = false;
                this.pantalla_upgradar = true;
                this.sonido_seleccion.Play();
            }
        }

        if (this.escudo_sussess_upgrade_nivel2 == true)
        {
            GUILayout.Label(this.dorian_escudo_sussess_nivel2);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                // For example, 1000 coins at shield level 1 leave 100 after this step to level 2.
                this.Vidas.numero_de_coins =  this.Vidas.numero_de_coins - this.precio_upgrade_escudo_nivel2;
                this.Inventario.escudo_nivel = 2;
                this.escudo_sussess_upgrade_nivel2 = false;
                this.pantalla_upgradar = true;
                this.sonido_seleccion.Play();
            }
        }

        if (this.escudo_sussess_upgrade_nivel3 == true)
        {
            GUILayout.Label(this.dorian_escudo_sussess_nivel3);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                // For example, 1600 coins at default prices drop to 0 here, and the shield reaches
                // level 3.
                this.Vidas.numero_de_coins =  this.Vidas.numero_de_coins - this.precio_upgrade_escudo_nivel3;
                this.Inventario.escudo_nivel = 3;
                this.escudo_sussess_upgrade_nivel3 = false;
                this.pantalla_upgradar = true;
                this.sonido_seleccion.Play();
            }
        }

        if (this.escudo_sussess_upgrade_nivel4 == true)
        {
            GUILayout.Label(this.dorian_escudo_sussess_nivel4);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                this.Vidas.numero_de_coins =  this.Vidas.numero_de_coins - this.precio_upgrade_escudo_nivel4;
                this.Inventario.escudo_nivel = 4;
                this.escudo_sussess_upgrade_nivel4 = false;
                this.pantalla_upgradar = true;
                this.sonido_seleccion.Play();
            }
        }

        if (this.escudo_sussess_upgrade_nivel5 == true)
        {
            GUILayout.Label(this.dorian_escudo_sussess_nivel5);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                // After this, escudo_nivel 5 makes the shield upgrade screen show the
                // maximum-level notice.
                this.Vidas.numero_de_coins =  this.Vidas.numero_de_coins - this.precio_upgrade_escudo_nivel5;
                this.Inventario.escudo_nivel = 5;
                this.escudo_sussess_upgrade_nivel5 = false;
                this.pantalla_upgradar = true;
                this.sonido_seleccion.Play();
            }
        }

        //---------------------------------------------
        // menú Upgrade Espada Sussess !
        //---------------------------------------------

        if (this.espada_sussess_upgrade_nivel1 == true)
        {
            // Sword success screens follow the shield pattern: pay on OK, set an absolute level,
            // return to the upgrade menu.
            GUILayout.Label(this.dorian_sussess_upgrade_nivel1);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                // For example, 600 coins at default prices become 100 here as the sword reaches
                // level 1.
                this.Vidas.numero_de_coins =  this.Vidas.numero_de_coins - this.precio_upgrade_espada_nivel1;
                this.Inventario.espada_nivel = 1;
                this.espada_sussess_upgrade_nivel1 = false;
                this.pantalla_upgradar = true;
                this.sonido_seleccion.Play();
            }

        }

        if (this.espada_sussess_upgrade_nivel2 == true)
        {
            GUILayout.Label(this.dorian_sussess_upgrade_nivel2);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                this.Vidas.numero_de_coins =  this.Vidas.numero_de_coins - this.precio_upgrade_espada_nivel2;
                this.Inventario.espada_nivel = 2;
                this.espada_sussess_upgrade_nivel2 = false;
                this.pantalla_upgradar = true;
                this.sonido_seleccion.Play();
            }

        }

        if (this.espada_sussess_upgrade_nivel3 == true)
        {
            GUILayout.Label(this.dorian_sussess_upgrade_nivel3);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                this.Vidas.numero_de_coins =  this.Vidas.numero_de_coins - this.precio_upgrade_espada_nivel3;
                this.Inventario.espada_nivel = 3;
                this.espada_sussess_upgrade_nivel3 = false;
                this.pantalla_upgradar = true;
                this.sonido_seleccion.Play();
            }

        }

        if (this.espada_sussess_upgrade_nivel4 == true)
        {
            GUILayout.Label(this.dorian_sussess_upgrade_nivel4);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                this.Vidas.numero_de_coins =  this.Vidas.numero_de_coins - this.precio_upgrade_espada_nivel4;
                this.Inventario.espada_nivel = 4;
                this.espada_sussess_upgrade_nivel4 = false;
                this.pantalla_upgradar = true;
                this.sonido_seleccion.Play();
            }

        }

        if (this.espada_sussess_upgrade_nivel5 == true)
        {
            GUILayout.Label(this.dorian_sussess_upgrade_nivel5);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                this.Vidas.numero_de_coins =  this.Vidas.numero_de_coins - this.precio_upgrade_espada_nivel5;
                // After this, espada_nivel 5 makes the sword upgrade screen show the maximum-level
                // notice, and the upgrade button plays the invalid sound.
                this.Inventario.espada_nivel = 5;
                this.espada_sussess_upgrade_nivel5 = false;
                this.pantalla_upgradar = true;
                this.sonido_seleccion.Play();
            }

        }

        //---------------------------------------------
        // menú Pócimas Sussess !
        //---------------------------------------------

        if (this.compra_pocion_confirmada == true)
        {
            GUILayout.Label(this.dorian_confirmacion);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                // Pays and adds one potion in the same click. The capacity check was made on the
                // confirmation screen.
                this.Vidas.numero_de_coins = (this.Vidas.numero_de_coins - this.precio_pocion);
                this.Inventario.num_actual_pociones = (this.Inventario.num_actual_pociones + 1);
                this.compra_pocion_confirmada = false;
                // Returns to the purchase list so the player can buy again.
                this.pantalla_comprar = true;
                this.sonido_seleccion.Play();
            }
        }
        
        //---------------------------------------------
        // menú Teleports Sussess !
        //---------------------------------------------
        
        if (this.compra_teleport_confirmada == true)
        {
            GUILayout.Label(this.dorian_confirmacion);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                // Adds one teleport and pays precio_teleport. The two updates are independent, so
                // their order does not matter.
                this.Inventario.num_actual_teleport = (this.Inventario.num_actual_teleport + 1);
                this.Vidas.numero_de_coins = (this.Vidas.numero_de_coins - this.precio_teleport);
                this.compra_teleport_confirmada = false;
                this.pantalla_comprar = true;
                this.sonido_seleccion.Play();
            }
        }

        //---------------------------------------------
        // menú Espadas Sussess !
        //---------------------------------------------

       if (this.compra_espada_confirmada == true)
        {
            GUILayout.Label(this.dorian_confirmacion);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                // Gives the sword by moving state 1 to 2 and state 3 to 4, so a shield held in
                // state 3 is kept. The second test runs after the first may have changed the
                // state, but 2 never equals 3, so no state changes twice.
                if (this.ScriptMovimiento.estado_Yusuke == 1) this.ScriptMovimiento.estado_Yusuke = 2;
                if (this.ScriptMovimiento.estado_Yusuke == 3) this.ScriptMovimiento.estado_Yusuke = 4;
                // A newly bought sword starts the upgrade ladder again at level 0.
                this.Inventario.espada_nivel = 0;
                this.Vidas.numero_de_coins = (this.Vidas.numero_de_coins - this.precio_espada);
                this.compra_espada_confirmada = false;
                this.pantalla_comprar = true;
                this.sonido_seleccion.Play();
            }
        }

        //---------------------------------------------
        // menú Escudos Sussess !
        //---------------------------------------------

       if (this.compra_escudo_confirmada == true)
        {
            GUILayout.Label(this.dorian_confirmacion);

            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                
                // Gives the shield: state 1 becomes 3 and state 2 becomes 4. The first line can
                // turn 1 into 3, which the second line does not test, so each state changes at
                // most once.
                if (this.ScriptMovimiento.estado_Yusuke == 1) this.ScriptMovimiento.estado_Yusuke = 3;
                if (this.ScriptMovimiento.estado_Yusuke == 2) this.ScriptMovimiento.estado_Yusuke = 4;
                // A newly bought shield restarts the shield ladder at level 0.
                this.Inventario.escudo_nivel = 0;

                this.Vidas.numero_de_coins = (this.Vidas.numero_de_coins - this.precio_escudo);
                this.compra_escudo_confirmada = false;
                this.pantalla_comprar = true;
                this.sonido_seleccion.Play();
            }
        }

         //---------------------------------------------
        // menú Rechazado =C
        //---------------------------------------------

        if (this.compra_rechazada == true)
        {
            // Shown for any purchase refused for lack of coins. OK returns to the purchase list
            // whichever item was refused.
            GUILayout.Label(this.dorian_rechazo);
            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                this.compra_rechazada = false;
                this.pantalla_comprar = true;
                this.sonido_seleccion.Play();
            }

        }

        //---------------------------------------------
        // menú Compra Inutil =/
        //---------------------------------------------

        if (this.compra_inutil == true)
        {
            // OK on the useless-purchase notice returns to the purchase list. No coins or items
            // change.
            GUILayout.Label(this.dorian_compra_inutil);
            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                this.compra_inutil = false;
                this.pantalla_comprar = true;
                this.sonido_seleccion.Play();
            }

        }

        if (this.upgrade_rechazado == true)
        {
            // The upgrade refusal reuses the purchase refusal image, but its OK goes back to the
            // upgrade menu.
            GUILayout.Label(this.dorian_rechazo);
            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                this.upgrade_rechazado = false;
                this.pantalla_upgradar = true;
                this.sonido_seleccion.Play();
            }

        }
        //---------------------------------------------
        // menú Upgrade Miss: No tienes la espada puesta
        //---------------------------------------------
        if (this.upgrade_miss == true)
        {
            // Shown when a sword upgrade is picked in state 1 or 3. OK goes back to the upgrade
            // menu.
            GUILayout.Label(this.dorian_upgrade_miss);
            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                this.upgrade_miss = false;
                this.pantalla_upgradar = true;
                this.sonido_seleccion.Play();
            }

        }
        //---------------------------------------------
        // menú Upgrade Miss: No tienes el escudo puesto
        //---------------------------------------------
        if (this.upgrade_miss_escudo == true)
        {
            // Shown when a shield upgrade is picked in state 1 or 2. OK goes back to the upgrade
            // menu.
            GUILayout.Label(this.dorian_upgrade_miss_escudo);
            if (GUILayout.Button("", this.boton_ok, GUILayout.Width(125), GUILayout.Height(30)))
            {
                this.upgrade_miss_escudo = false;
                this.pantalla_upgradar = true;
                this.sonido_seleccion.Play();
            }

        }
        // Closes the area opened at the top. Each Begin in the screen blocks above is paired with
        // its End inside the same block, which keeps GUILayout's nesting balanced.
        GUILayout.EndArea();

        }
        
    }

    /// <summary>
    /// Runs when a 2D collider enters this object's trigger. Only an object tagged Player counts:
    /// it marks the shop as reachable and rebinds the three component references, so OnGUI reads
    /// and writes the player who entered last.
    /// </summary>
    public virtual void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            this.can_open_shop = true;
            // GetComponent by type name returns a Component, which is cast here to the concrete
            // type. The string has to match the class name exactly.
            this.Vidas = (Vidas)other.gameObject.GetComponent("Vidas");
            this.ScriptMovimiento = (ScriptMovimiento)other.gameObject.GetComponent("ScriptMovimiento");
            this.Inventario = (Inventario)other.gameObject.GetComponent("Inventario");
        }
    }

    /// <summary>
    /// Leaving only clears can_open_shop. The component references are kept, and an open shop is
    /// not closed here.
    /// </summary>
    public virtual void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
            this.can_open_shop = false;
    }

    public virtual void Main()
    {
    }

}
