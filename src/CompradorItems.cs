/*
 * Runs a buyer NPC's trade window. When the player's collider enters this object's 2D trigger,
 * OnTriggerEnter2D takes the player's components and raises puede_hablar and iniciar_conversacion.
 * While the player's ScriptMovimiento.canaccion is also true, OnGUI hides the HUD and draws one of
 * two screens: a greeting with two buttons, or a screen over the 32 TestBag slots. Clicking a slot
 * copies its id, stack flag and index into this object, and Update turns that id into description
 * text and a sale price each frame. Selling calls BorrarTodo to empty the chosen slot and then
 * adds precio_venta to Vidas.numero_de_coins. CerrarInventario restores the HUD and resets the
 * selection.
 */
using System;
using UnityEngine;

/// <summary>
/// Holds both the window state and references to player and scene objects. The player references
/// are filled when the player enters the trigger, and the scene references are filled by
/// BuscarScripts.
/// </summary>
[Serializable]
public class CompradorItems : MonoBehaviour
{
    /// <summary>
    /// Supplies the ingles flag read in Update and OnGUI: true selects every English string and
    /// false every Spanish one. BuscarScripts finds it by tag when it is not assigned, and Update
    /// rewrites nothing while it is null.
    /// </summary>
    public ScriptCargarJuego ScriptCargarJuego;

    /// <summary>
    /// Its touches_visibles flag is cleared while the window is drawn and set again by
    /// CerrarInventario.
    /// </summary>
    public Touches Touches;

    /// <summary>
    /// Deactivated while the window is drawn and reactivated by CerrarInventario. BuscarScripts
    /// finds it by the Direccionales tag if it is unassigned.
    /// </summary>
    public GameObject direccionales;

    /// <summary>
    /// BuscarScripts looks this up by the GUIs tag when it is unassigned.
    /// </summary>
    public GameObject guis;

    /// <summary>
    /// Taken from the player object on trigger enter. Its visible flag is turned off during the
    /// window and back on in CerrarInventario, so CerrarInventario needs it set.
    /// </summary>
    public BotonEscape BotonEscape;

    /// <summary>
    /// The player's slot store, taken on trigger enter. OnGUI reads indices 0 to 31 of
    /// casillero_icono, casillero_identificador and casillero_item_stackeable, so those arrays need
    /// at least 32 entries. BorrarTodo writes the same arrays plus casillero_ocupado and some count
    /// fields.
    /// </summary>
    public TestBag TestBag;

    /// <summary>
    /// The player's movement component, set on trigger enter and nulled on trigger exit. OnGUI
    /// draws nothing unless this is non-null and its canaccion is true, and CerrarInventario clears
    /// canaccion, which closes the window.
    /// </summary>
    public ScriptMovimiento ScriptMovimiento;

    /// <summary>
    /// Taken from the player object on trigger enter.
    /// </summary>
    public Inventario Inventario;

    /// <summary>
    /// A player component taken on trigger enter. Its visible flag is hidden and restored along
    /// with the rest of the HUD, and its numero_de_coins receives precio_venta on each sale.
    /// </summary>
    public Vidas Vidas;

    /// <summary>
    /// Text drawn above the sale row, rebuilt by Update from item_touch_id. Id 0 empties it, and an
    /// id with no entry leaves the previous text in place.
    /// </summary>
    public string descripcion_tooltip;

    /// <summary>
    /// Id of the item in the chosen slot, copied from casillero_identificador when a slot is
    /// clicked. A value of 0 means nothing is chosen. The sale row needs a value above 5, so
    /// neither 0 nor the message id 3 ever offers a sale.
    /// </summary>
    public int item_touch_id;

    /// <summary>
    /// Index, from 0 to 31, of the slot clicked last. BorrarTodo empties this slot, so it must
    /// still point at the chosen item when Vender or Sell is pressed.
    /// </summary>
    public int casillero_tocado;

    /// <summary>
    /// Copied from casillero_item_stackeable together with the id. When true, the window shows a
    /// refusal instead of a price and a sell button.
    /// </summary>
    public bool item_touch_stackeable;

    /// <summary>
    /// True from trigger enter until trigger exit, and one of the three conditions OnGUI needs
    /// before it draws anything.
    /// </summary>
    public bool puede_hablar;

    /// <summary>
    /// Shows the slot screen. The Si or Yes button sets it and CerrarInventario clears it.
    /// </summary>
    public bool mostrar_inventario;

    /// <summary>
    /// Shows the greeting screen. Trigger enter and CerrarInventario set it; Si or Yes and trigger
    /// exit clear it. If this and mostrar_inventario are both true, OnGUI draws the two screens one
    /// after the other in the same pass.
    /// </summary>
    public bool iniciar_conversacion;

    /// <summary>
    /// Background box style. On every call, OnGUI sets its background to fondo_cuadro and sets its
    /// font size and top padding from the screen size.
    /// </summary>
    public GUIStyle estilo_fondo;

    /// <summary>
    /// Style of the item description label: aligned middle-left and word-wrapped. Its font size is
    /// height*0.1/1.8, which gives 60 on a screen 1080 pixels tall.
    /// </summary>
    public GUIStyle estilo_descripcion;

    /// <summary>
    /// Style for both the price line and the refusal message. It uses the same font size as the
    /// description but does not wrap.
    /// </summary>
    public GUIStyle estilo_alerta;

    /// <summary>
    /// Style shared by every button, including the 32 slot buttons. It has 5-pixel top and left
    /// margins and a font size of height*0.1/2.2, which is 49 at 1080 pixels tall after the int
    /// cast.
    /// </summary>
    public GUIStyle estilo_botones;

    /// <summary>
    /// Style of the face box on both screens. OnGUI never changes it, so its look comes entirely
    /// from the inspector.
    /// </summary>
    public GUIStyle estilo_cara_vendedor;

    /// <summary>
    /// Style of the greeting text. It is word-wrapped so the long message fits its label of 56%
    /// width by 60% height.
    /// </summary>
    public GUIStyle estilo_dialogo_comprador;

    /// <summary>
    /// Style of the name label, which has the largest text: height*0.1/1.2, or 90 at 1080 pixels
    /// tall.
    /// </summary>
    public GUIStyle estilo_nombre_vendedor;

    /// <summary>
    /// Texture placed into estilo_fondo.normal.background at the start of each OnGUI call.
    /// </summary>
    public Texture2D fondo_cuadro;

    /// <summary>
    /// Text drawn under the face box on both screens.
    /// </summary>
    public string nombre_vendedor;

    /// <summary>
    /// Played on every slot click and on the Si/Yes, Adios/Bye and X buttons.
    /// </summary>
    public AudioSource sonido_seleccion;

    /// <summary>
    /// Played after a completed sale, once the coins have been added.
    /// </summary>
    public AudioSource sonido_venta;

    /// <summary>
    /// Price offered for the chosen item and added to the coins on a sale. Update writes it only
    /// for ids that have a price line; for any other id it keeps the value set last.
    /// </summary>
    public int precio_venta;

    /// <summary>
    /// Schedules BuscarScripts by name through InvokeRepeating with zero delay, instead of calling
    /// it directly.
    /// </summary>
    public virtual void Start()
    {
        InvokeRepeating("BuscarScripts", 0f, 0f);
    }

    /// <summary>
    /// Maps item_touch_id to description text every frame and, for ids with a price line, to a
    /// price as well. The checks are independent ifs on a single id, so at most one entry matches
    /// in each language block, and the two language blocks exclude each other. Example: after a
    /// click on a slot holding 1016, the next Update sets the nugget text and precio_venta = 100.
    /// </summary>
    public virtual void Update()
    {
        // Without the save/load component nothing is rewritten, so the description keeps its last
        // value.
        if (ScriptCargarJuego != null)
        {
            if (ScriptCargarJuego.ingles == false)
            {
                // 0 is the no-selection value that BorrarTodo and CerrarInventario write, so the
                // label blanks after a sale or a close.
                if (item_touch_id == 0)
                {
                    descripcion_tooltip = String.Empty;
                }

                if (item_touch_id == 1001)
                {
                    descripcion_tooltip = "Esta es una poción que recupera 25 de vida cada vez que se usa.";
                }

                if (item_touch_id == 1002)
                {
                    descripcion_tooltip = "Misterioso pergamino que al invocarlo puede llevarte a tu aldea natal.";
                }

                if (item_touch_id == 1003)
                {
                    descripcion_tooltip = "Escudo Rojo solo para testear  :D";
                    // The two language blocks carry the same prices. An id priced in only one
                    // block would change its offer with the language.
                    precio_venta = 50;
                }

                if (item_touch_id == 1004)
                {
                    descripcion_tooltip = "Esta es una poción que recupera 05 de vida cada vez que se usa.";
                }

                if (item_touch_id == 1005)
                {
                    descripcion_tooltip = "Esta es una poción que recupera 50 de vida cada vez que se usa.";
                }

                if (item_touch_id == 1006)
                {
                    descripcion_tooltip = "Esta es una poción que recupera 100 de vida cada vez que se usa.";
                }

                if (item_touch_id == 1007)
                {
                    descripcion_tooltip = "Esta es una poción que recupera todo el vida cada vez que se usa.";
                }

                if (item_touch_id == 1008)
                {
                    descripcion_tooltip = "Ala de murcielago \nÍtem para misión.";
                    precio_venta = 20;
                }

                if (item_touch_id == 1009)
                {
                    descripcion_tooltip = "Rastros de baba \nÍtem para misión.";
                    precio_venta = 5;
                }

                if (item_touch_id == 1010)
                {
                    descripcion_tooltip = "Aguijón de abeja \nÍtem para misión.";
                    precio_venta = 10;
                }

                if (item_touch_id == 1011)
                {
                    descripcion_tooltip = "Espada de madera \nÍtem para misión.";
                    precio_venta = 25;
                }

                if (item_touch_id == 1012)
                {
                    descripcion_tooltip = "Garra de lobo \nÍtem para misión.";
                    precio_venta = 15;
                }

                if (item_touch_id == 1013)
                {
                    descripcion_tooltip = "Llave pequeña \nSirve para abrir puertas o cofres cerrados.";
                    precio_venta = 30;
                }

                if (item_touch_id == 1014)
                {
                    descripcion_tooltip = "Mineral Pesado \nMás duro que el hierro, indispensable para mejorar espada o escudo.";
                }

                if (item_touch_id == 1015)
                {
                    descripcion_tooltip = "Bolsa de Oro del duende \nÍtem para misión.";
                    precio_venta = 25;
                }

                if (item_touch_id == 1016)
                {
                    descripcion_tooltip = "Pepita de Oro \nParece muy caro.";
                    precio_venta = 100;
                }

                if (item_touch_id == 1017)
                {
                    descripcion_tooltip = "Tenazas de escorpión \nÍtem para misión.";
                    precio_venta = 15;
                }

                if (item_touch_id == 1018)
                {
                    descripcion_tooltip = "Botella de veneno \nÍtem para misión.";
                    precio_venta = 45;
                }

                if (item_touch_id == 1019)
                {
                    descripcion_tooltip = "Llave del Jefe \nLlave que te permite abrir la puerta donde se encuentra el Jefe de esta mazmorra.";
                }

                // 3 lies outside the 1001 to 1022 range and only produces a message. It is not
                // above 5, so OnGUI never offers a sale for it.
                if (item_touch_id == 3)
                {
                    descripcion_tooltip = "No puedes usar este ítem en este lugar.";
                }

                if (item_touch_id == 1020)
                {
                    descripcion_tooltip = "Amuleto \nÍtem para misión.";
                    precio_venta = 50;
                }

                if (item_touch_id == 1021)
                {
                    descripcion_tooltip = "Cráneo \nÍtem para misión.";
                    precio_venta = 55;
                }

                if (item_touch_id == 1022)
                {
                    descripcion_tooltip = "Lingote de oro \nÍtem para misión.";
                    precio_venta = 300;
                }
            }

            // The same id table as the Spanish block above, with English text. An id added to one
            // block also has to be added to the other.
            if (ScriptCargarJuego.ingles == true)
            {
                if (item_touch_id == 0)
                {
                    descripcion_tooltip = String.Empty;
                }

                if (item_touch_id == 1001)
                {
                    descripcion_tooltip = "This is a health potion that recovers 25 points each time it is used.";
                }

                if (item_touch_id == 1002)
                {
                    descripcion_tooltip = "Mysterious parchment that invoking it can lead you to your native village.";
                }

                if (item_touch_id == 1003)
                {
                    descripcion_tooltip = "Red Shield only for test  :D";
                    precio_venta = 50;
                }

                if (item_touch_id == 1004)
                {
                    descripcion_tooltip = "This is a health potion that recovers 05 points each time it is used.";
                }

                if (item_touch_id == 1005)
                {
                    descripcion_tooltip = "This is a health potion that recovers 50 points each time it is used.";
                }

                if (item_touch_id == 1006)
                {
                    descripcion_tooltip = "This is a health potion that recovers 100 points each time it is used.";
                }

                if (item_touch_id == 1007)
                {
                    descripcion_tooltip = "This is a health potion that recovers all health points each time it is used.";
                }

                if (item_touch_id == 1008)
                {
                    descripcion_tooltip = "Bat wing \nMission item.";
                    precio_venta = 20;
                }

                if (item_touch_id == 1009)
                {
                    descripcion_tooltip = "Traces of Slime \nMission item.";
                    precio_venta = 5;
                }

                if (item_touch_id == 1010)
                {
                    descripcion_tooltip = "Bee Sting \nIMission item.";
                    precio_venta = 10;
                }

                if (item_touch_id == 1011)
                {
                    descripcion_tooltip = "Wooden sword \nMission item.";
                    precio_venta = 25;
                }

                if (item_touch_id == 1012)
                {
                    descripcion_tooltip = "Wolf claw \nMission item.";
                    precio_venta = 15;
                }

                if (item_touch_id == 1013)
                {
                    descripcion_tooltip = "Small key \nUse to open doors or locked chests.";
                    precio_venta = 30;
                }

                if (item_touch_id == 1014)
                {
                    descripcion_tooltip = "Heavy mineral \nHarder than iron, indispensable to upgrade sword or shield.";
                }

                if (item_touch_id == 1015)
                {
                    descripcion_tooltip = "Goblin gold bag \nMission item.";
                    precio_venta = 25;
                }

                if (item_touch_id == 1016)
                {
                    descripcion_tooltip = "Gold nugget \nIt seems very expensive.";
                    precio_venta = 100;
                }

                if (item_touch_id == 1017)
                {
                    descripcion_tooltip = "Scorpion pincers \nMission item.";
                    precio_venta = 15;
                }

                if (item_touch_id == 1018)
                {
                    descripcion_tooltip = "Bottle of poison \nMission item.";
                    precio_venta = 45;
                }

                if (item_touch_id == 1019)
                {
                    descripcion_tooltip = "Boss Key \nKey that allows you to open the door where is the Boss of this dungeon.";
                }

                if (item_touch_id == 3)
                {
                    descripcion_tooltip = "You cannot use this item in this place.";
                }

                if (item_touch_id == 1020)
                {
                    descripcion_tooltip = "Amulet \nMission item.";
                    precio_venta = 50;
                }

                if (item_touch_id == 1021)
                {
                    descripcion_tooltip = "Skull \nMission item.";
                    precio_venta = 55;
                }

                if (item_touch_id == 1022)
                {
                    descripcion_tooltip = "Gold bar \nMission item.";
                    precio_venta = 300;
                }
            }
        }
    }

    /// <summary>
    /// Unity calls this once or more per frame, once for each IMGUI event; each call restyles and
    /// then draws the active screens. GUILayout.Button returns true only during the event that
    /// completes a click, so each button handler runs once per click even though the layout is
    /// rebuilt on every call.
    /// </summary>
    public virtual void OnGUI()
    {
        // Font sizes and padding come from the current screen size on every call, so the window
        // rescales with resolution. Example at 1920x1080: the background font is 1920*0.1/2.1 ≈ 91
        // and the top padding is 1080*0.1/3 = 36.
        estilo_fondo.normal.background = fondo_cuadro;
        estilo_fondo.alignment = TextAnchor.UpperCenter;
        estilo_fondo.padding.top = ((int)((Screen.height * 0.1f) / 3));
        estilo_fondo.fontSize = ((int)((Screen.width * 0.1f) / 2.1f));
        estilo_descripcion.alignment = TextAnchor.MiddleLeft;
        estilo_descripcion.fontSize = ((int)((Screen.height * 0.1f) / 1.8f));
        estilo_descripcion.wordWrap = true;
        estilo_botones.alignment = TextAnchor.MiddleCenter;
        estilo_botones.fontSize = ((int)((Screen.height * 0.1f) / 2.2f));
        estilo_botones.margin.top = 5;
        estilo_botones.margin.left = 5;
        estilo_alerta.alignment = TextAnchor.MiddleLeft;
        estilo_alerta.fontSize = ((int)((Screen.height * 0.1f) / 1.8f));
        estilo_dialogo_comprador.alignment = TextAnchor.MiddleLeft;
        estilo_dialogo_comprador.fontSize = ((int)((Screen.height * 0.1f) / 1.8f));
        estilo_dialogo_comprador.wordWrap = true;
        estilo_nombre_vendedor.alignment = TextAnchor.MiddleLeft;
        estilo_nombre_vendedor.fontSize = ((int)((Screen.height * 0.1f) / 1.2f));
        // All three conditions must hold: ScriptMovimiento is known, its canaccion flag is set,
        // and the player is inside the trigger. Trigger exit nulls ScriptMovimiento and
        // CerrarInventario clears canaccion, and either one stops all drawing.
        if (ScriptMovimiento != null && ScriptMovimiento.canaccion == true && puede_hablar == true)
        {
            // Hides the HUD on each pass while the window is up. CerrarInventario turns it back
            // on.
            Touches.touches_visibles = false;
            direccionales.SetActive(false);
            Vidas.visible = false;
            BotonEscape.visible = false;
            // Greeting screen: full-screen background, face box, message, two buttons, then the
            // name.
            if (iniciar_conversacion == true)
            {
                // Areas are sized as fractions of the screen. The background box is 95% of the
                // screen height and starts 1% from the top.
                GUILayout.BeginArea(new Rect((Screen.width * 0), Screen.height * 0.01f, Screen.width, Screen.height));
                GUILayout.Box(String.Empty, estilo_fondo, GUILayout.Height(Screen.height * 0.95f));
                GUILayout.EndArea();
                GUILayout.BeginArea(new Rect(Screen.width * 0.01f, Screen.height * 0.03f, Screen.width - 10, Screen.height));
                // The face box uses screen width for both sides, so it stays square: 480x480 on a
                // screen 1920 wide.
                GUILayout.Box(String.Empty, estilo_cara_vendedor, GUILayout.Width(Screen.width * 0.25f), GUILayout.Height(Screen.width * 0.25f));
                GUILayout.EndArea();
                GUILayout.BeginArea(new Rect(Screen.width * 0.33f, Screen.height * 0.1f, Screen.width, Screen.height));
                // Exactly one of the two labels is drawn, because ingles is a bool.
                if (ScriptCargarJuego.ingles == false)
                    GUILayout.Label("Hola Yusuke:\n\nMi nombre es Dick y soy dueño de esta posada. Me gusta mi trabajo pero también soy coleccionista de objetos raros. Si tienes algún objeto que no estés usando, pueda ser que te lo compre. ¿Qué dices, tienes algo para vender?", estilo_dialogo_comprador, GUILayout.Width(Screen.width * 0.56f), GUILayout.Height(Screen.height * 0.6f));
                if (ScriptCargarJuego.ingles == true)
                    GUILayout.Label("Hi Yusuke:\n\nMy name is Dick and I am owner of this Inn. I like my job, but I am also a collector of rare items. If you have anything that you're not using, maybe I could buy it. What you say, you have something to sell?", estilo_dialogo_comprador, GUILayout.Width(Screen.width * 0.56f), GUILayout.Height(Screen.height * 0.6f));
                // This BeginHorizontal is closed inside whichever language branch runs. Both
                // branches end it, so Begin and End calls stay paired.
                GUILayout.BeginHorizontal();
                if (ScriptCargarJuego.ingles == false)
                {
                    // Switches from the greeting to the slot screen. The slot screen starts
                    // drawing in this same pass, because its check comes after this block.
                    if (GUILayout.Button("Si", estilo_botones, GUILayout.Width(Screen.width * 0.2f), GUILayout.Height(Screen.height * 0.1f)))
                    {
                        iniciar_conversacion = false;
                        mostrar_inventario = true;
                        sonido_seleccion.Play();
                    }

                    // Closing from the greeting leaves iniciar_conversacion true, so the greeting
                    // comes back the next time canaccion is set.
                    if (GUILayout.Button("Adios", estilo_botones, GUILayout.Width(Screen.width * 0.2f), GUILayout.Height(Screen.height * 0.1f)))
                    {
                        CerrarInventario();
                        sonido_seleccion.Play();
                    }

                    GUILayout.EndHorizontal();
                }

                if (ScriptCargarJuego.ingles == true)
                {
                    if (GUILayout.Button("Yes", estilo_botones, GUILayout.Width(Screen.width * 0.2f), GUILayout.Height(Screen.height * 0.1f)))
                    {
                        iniciar_conversacion = false;
                        mostrar_inventario = true;
                        sonido_seleccion.Play();
                    }

                    if (GUILayout.Button("Bye", estilo_botones, GUILayout.Width(Screen.width * 0.2f), GUILayout.Height(Screen.height * 0.1f)))
                    {
                        CerrarInventario();
                        sonido_seleccion.Play();
                    }

                    GUILayout.EndHorizontal();
                }

                GUILayout.EndArea();
                // The name label is drawn after the buttons, in its own area placed below the face
                // box.
                GUILayout.BeginArea(new Rect(Screen.width * 0.12f, Screen.height * 0.35f, Screen.width, Screen.height));
                GUILayout.Label(nombre_vendedor, estilo_nombre_vendedor, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.3f));
                GUILayout.EndArea();
            }

            // Slot screen: a background titled Inventory, the face box and name, the description
            // with its sale row, the 32-slot grid and a close button.
            if (mostrar_inventario == true)
            {
                GUILayout.BeginArea(new Rect((Screen.width * 0), Screen.height * 0.01f, Screen.width, Screen.height));
                GUILayout.Box("Inventory", estilo_fondo, GUILayout.Height(Screen.height * 0.95f));
                GUILayout.EndArea();
                GUILayout.BeginArea(new Rect(Screen.width * 0.01f, Screen.height * 0.03f, Screen.width - 10, Screen.height));
                GUILayout.Box(String.Empty, estilo_cara_vendedor, GUILayout.Width(Screen.width * 0.25f), GUILayout.Height(Screen.width * 0.25f));
                GUILayout.EndArea();
                GUILayout.BeginArea(new Rect(Screen.width * 0.12f, Screen.height * 0.35f, Screen.width, Screen.height));
                GUILayout.Label(nombre_vendedor, estilo_nombre_vendedor, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.3f));
                GUILayout.EndArea();
                // The description area starts at 40% of the width and 12% of the height, and the
                // sale row below it shares this area.
                GUILayout.BeginArea(new Rect(Screen.width * 0.4f, Screen.height * 0.12f, Screen.width, Screen.height));
                GUILayout.Label(descripcion_tooltip, estilo_descripcion, GUILayout.Width(Screen.width * 0.56f), GUILayout.Height(Screen.height * 0.2f));
                GUILayout.BeginHorizontal();
                // Stackable items get only a refusal text. The next check keeps them away from the
                // price and the button.
                if (item_touch_stackeable == true)
                {
                    if (ScriptCargarJuego.ingles == false) GUILayout.Label("No puedes vender este ítem.", estilo_alerta, GUILayout.Width(Screen.width * 0.4f), GUILayout.Height(Screen.height * 0.1f));
                    if (ScriptCargarJuego.ingles == true) GUILayout.Label("You can't sell this item.", estilo_alerta, GUILayout.Width(Screen.width * 0.4f), GUILayout.Height(Screen.height * 0.1f));
                }

                // Requiring a value above 5 filters out 0, meaning nothing chosen, and the message
                // id 3.
                if (item_touch_id > 5 && !item_touch_stackeable)
                {
                    if (ScriptCargarJuego.ingles == false)
                    {
                        // The price label is built from precio_venta on each pass, for example "Te
                        // puedo pagar 100 liras." for id 1016.
                        GUILayout.Label(("Te puedo pagar " + precio_venta + " liras."), estilo_alerta, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.1f));
                        if (GUILayout.Button("Vender", estilo_botones, GUILayout.Width(Screen.width * 0.1f), GUILayout.Height(Screen.height * 0.1f)))
                        {
                            // BorrarTodo runs first and sets item_touch_id to 0 for a known id, so
                            // the sale row disappears on the next pass. It does not change
                            // precio_venta, so the credit below still uses the offered price.
                            // Example: with 40 coins and id 1016 in slot 5, slot 5 is emptied and
                            // the coins become 140.
                            BorrarTodo();
                            Vidas.numero_de_coins = (Vidas.numero_de_coins + precio_venta);
                            sonido_venta.Play();
                        }
                    }

                    if (ScriptCargarJuego.ingles == true)
                    {
                        GUILayout.Label(("I can pay you " + precio_venta + " liras."), estilo_alerta, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.1f));
                        if (GUILayout.Button("Sell", estilo_botones, GUILayout.Width(Screen.width * 0.1f), GUILayout.Height(Screen.height * 0.1f)))
                        {
                            // Same order as the Spanish branch: empty the slot first, then add the
                            // coins.
                            BorrarTodo();
                            Vidas.numero_de_coins = (Vidas.numero_de_coins + precio_venta);
                            sonido_venta.Play();
                        }
                    }
                }

                GUILayout.EndHorizontal();
                GUILayout.EndArea();
                // Slot grid: four rows of eight buttons holding slots 0-7, 8-15, 16-23 and 24-31.
                // Each button is 6% of the width by 9% of the height, and the grid starts at 40%
                // of the width and half the screen height.
                GUILayout.BeginArea(new Rect(Screen.width * 0.4f, Screen.height * 0.5f, Screen.width, Screen.height));
                GUILayout.BeginVertical();
                GUILayout.BeginHorizontal();
                // Each slot button shows that slot's icon. A click copies the slot's id and stack
                // flag and records its index for BorrarTodo. A slot cleared by BorrarTodo copies
                // id 0 and false, which Update turns into blank text.
                if (GUILayout.Button(TestBag.casillero_icono[0], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[0];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[0];
                    casillero_tocado = 0;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[1], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[1];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[1];
                    casillero_tocado = 1;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[2], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[2];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[2];
                    casillero_tocado = 2;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[3], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[3];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[3];
                    casillero_tocado = 3;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[4], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[4];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[4];
                    casillero_tocado = 4;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[5], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[5];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[5];
                    casillero_tocado = 5;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[6], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[6];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[6];
                    casillero_tocado = 6;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[7], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[7];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[7];
                    casillero_tocado = 7;
                    sonido_seleccion.Play();
                }

                // Ends the first row. Each row needs its own Begin/EndHorizontal pair inside the
                // vertical group.
                GUILayout.EndHorizontal();
                GUILayout.BeginHorizontal();
                // The second row begins at index 8.
                if (GUILayout.Button(TestBag.casillero_icono[8], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[8];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[8];
                    casillero_tocado = 8;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[9], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[9];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[9];
                    casillero_tocado = 9;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[10], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[10];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[10];
                    casillero_tocado = 10;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[11], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[11];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[11];
                    casillero_tocado = 11;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[12], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[12];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[12];
                    casillero_tocado = 12;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[13], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[13];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[13];
                    casillero_tocado = 13;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[14], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[14];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[14];
                    casillero_tocado = 14;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[15], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[15];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[15];
                    casillero_tocado = 15;
                    sonido_seleccion.Play();
                }

                GUILayout.EndHorizontal();
                GUILayout.BeginHorizontal();
                // The third row covers indices 16 to 23.
                if (GUILayout.Button(TestBag.casillero_icono[16], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[16];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[16];
                    casillero_tocado = 16;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[17], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[17];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[17];
                    casillero_tocado = 17;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[18], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[18];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[18];
                    casillero_tocado = 18;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[19], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[19];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[19];
                    casillero_tocado = 19;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[20], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[20];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[20];
                    casillero_tocado = 20;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[21], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[21];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[21];
                    casillero_tocado = 21;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[22], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[22];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[22];
                    casillero_tocado = 22;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[23], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[23];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[23];
                    casillero_tocado = 23;
                    sonido_seleccion.Play();
                }

                GUILayout.EndHorizontal();
                GUILayout.BeginHorizontal();
                // The fourth and last row covers indices 24 to 31, so no index above 31 is ever
                // selected.
                if (GUILayout.Button(TestBag.casillero_icono[24], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[24];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[24];
                    casillero_tocado = 24;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[25], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[25];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[25];
                    casillero_tocado = 25;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[26], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[26];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[26];
                    casillero_tocado = 26;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[27], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[27];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[27];
                    casillero_tocado = 27;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[28], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[28];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[28];
                    casillero_tocado = 28;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[29], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[29];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[29];
                    casillero_tocado = 29;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[30], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[30];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[30];
                    casillero_tocado = 30;
                    sonido_seleccion.Play();
                }

                if (GUILayout.Button(TestBag.casillero_icono[31], estilo_botones, GUILayout.Width(Screen.width * 0.06f), GUILayout.Height(Screen.height * 0.09f)))
                {
                    item_touch_id = TestBag.casillero_identificador[31];
                    item_touch_stackeable = TestBag.casillero_item_stackeable[31];
                    casillero_tocado = 31;
                    sonido_seleccion.Play();
                }

                GUILayout.EndHorizontal();
                // Closes the vertical group and the grid area that were opened before slot 0.
                GUILayout.EndVertical();
                GUILayout.EndArea();
                // Close button placed in the top-right 10% of the width. Its area is sized in
                // screen-width units for both sides.
                GUILayout.BeginArea(new Rect(Screen.width * 0.9f, Screen.height * 0.03f, Screen.width * 0.1f, Screen.width * 0.1f));
                // X closes the slot screen through the same path that Adios or Bye uses to close
                // the greeting.
                if (GUILayout.Button("X", estilo_botones, GUILayout.Width(Screen.width * 0.08f), GUILayout.Height(Screen.height * 0.08f)))
                {
                    CerrarInventario();
                    sonido_seleccion.Play();
                }

                GUILayout.EndArea();
            }
        }
    }
    /// <summary>
    /// Empties the slot at casillero_tocado according to the id stored there. It clears the slot's
    /// icon, id, occupied flag and stack flag, and resets item_touch_id and item_touch_stackeable.
    /// For ids 1001, 1002, 1004 to 1007, 1014 and 1019 it also sets a TestBag count field to 0
    /// instead of decrementing it. Each branch writes 0 into the id it tests, so later checks fail
    /// and at most one branch runs; ids outside 1001 to 1022 leave everything unchanged.
    /// </summary>
    public virtual void BorrarTodo()
    {
        // Each test re-reads the slot, not item_touch_id, so the slot's current contents decide
        // what is cleared.
        if (TestBag.casillero_identificador[casillero_tocado] == 1001)
        {
            // The potion count is set to 0 together with the slot.
            TestBag.cantidad_pociones_25hp = 0;
            TestBag.casillero_icono[casillero_tocado] = null;
            TestBag.casillero_identificador[casillero_tocado] = 0;
            TestBag.casillero_ocupado[casillero_tocado] = false;
            TestBag.casillero_item_stackeable[casillero_tocado] = false;
            item_touch_id = 0;
            item_touch_stackeable = false;
        }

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

        // 1003 has no count field here, so only the slot is cleared.
        if (TestBag.casillero_identificador[casillero_tocado] == 1003)
        {
            TestBag.casillero_icono[casillero_tocado] = null;
            TestBag.casillero_identificador[casillero_tocado] = 0;
            TestBag.casillero_ocupado[casillero_tocado] = false;
            TestBag.casillero_item_stackeable[casillero_tocado] = false;
            item_touch_id = 0;
            item_touch_stackeable = false;
        }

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

        // From 1008 onward the branches only clear the slot, except 1014 and 1019 further down,
        // which also reset a count.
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
            TestBag.casillero_icono[casillero_tocado] = null;
            TestBag.casillero_identificador[casillero_tocado] = 0;
            TestBag.casillero_ocupado[casillero_tocado] = false;
            TestBag.casillero_item_stackeable[casillero_tocado] = false;
            item_touch_id = 0;
            item_touch_stackeable = false;
        }

        if (TestBag.casillero_identificador[casillero_tocado] == 1014)
        {
            // The mineral count is set to 0 along with its slot.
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
            // The key count is set to 0 along with its slot.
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
    /// Runs when a collider enters this object's 2D trigger, and handles only an object tagged
    /// Player. The player's components are fetched by type name through GetComponent(string), so
    /// each must be on that same object for later calls; CerrarInventario uses Vidas, BotonEscape
    /// and ScriptMovimiento. Raising both flags readies the greeting screen, but OnGUI still waits
    /// for canaccion.
    /// </summary>
    public virtual void OnTriggerEnter2D(Collider2D colision)
    {
        if (colision.gameObject.tag == "Player")
        {
            ScriptMovimiento = ((ScriptMovimiento)colision.gameObject.GetComponent("ScriptMovimiento"));
            Vidas = ((Vidas)colision.gameObject.GetComponent("Vidas"));
            BotonEscape = ((BotonEscape)colision.gameObject.GetComponent("BotonEscape"));
            TestBag = ((TestBag)colision.gameObject.GetComponent("TestBag"));
            Inventario = ((Inventario)colision.gameObject.GetComponent("Inventario"));
            puede_hablar = true;
            iniciar_conversacion = true;
        }
    }

    /// <summary>
    /// Only the player leaving matters. Nulling ScriptMovimiento fails the check in OnGUI, so
    /// nothing more is drawn; the other player references and mostrar_inventario are left as they
    /// are.
    /// </summary>
    public virtual void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            ScriptMovimiento = null;
            puede_hablar = false;
            iniciar_conversacion = false;
        }
    }

    /// <summary>
    /// Shared close path for Adios, Bye and X. It restores the four HUD parts hidden in OnGUI,
    /// clears the selection so Update blanks the description, and clears canaccion so OnGUI stops
    /// drawing. Setting iniciar_conversacion back to true makes the next opening start from the
    /// greeting. It dereferences Vidas, BotonEscape, ScriptMovimiento, direccionales and Touches,
    /// so all of them must be set.
    /// </summary>
    public virtual void CerrarInventario()
    {
        Vidas.visible = true;
        BotonEscape.visible = true;
        direccionales.SetActive(true);
        Touches.touches_visibles = true;
        descripcion_tooltip = String.Empty;
        item_touch_id = 0;
        item_touch_stackeable = false;
        ScriptMovimiento.canaccion = false;
        ScriptMovimiento.accion_leido = true;
        mostrar_inventario = false;
        iniciar_conversacion = true;
    }

    /// <summary>
    /// Fills each scene reference that is still null by finding an object by tag and, for the two
    /// script references, fetching the component by type name. Fields already set in the inspector
    /// are kept. Each tagged object must exist in the scene, because the component lookups are
    /// chained directly on the search result.
    /// </summary>
    public virtual void BuscarScripts()
    {
        if (Touches == null)
            Touches = ((Touches)GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches"));
        if (ScriptCargarJuego == null)
            ScriptCargarJuego = ((ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego"));
        if (direccionales == null)
            direccionales = GameObject.FindGameObjectWithTag("Direccionales");
        if (guis == null)
            guis = GameObject.FindGameObjectWithTag("GUIs");
    }
}
