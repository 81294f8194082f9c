using UnityEngine;

[System.Serializable]
public class Quest : MonoBehaviour
{	
		public ScriptCargarJuego ScriptCargarJuego;  //ref.script data save
		public Touches Touches; //ref.script
		public GameObject direccionales; //ref.gameobject
		
		
		public Vidas Vidas; //ref.script
		public BotonEscape BotonEscape; //ref.script
		public TestBag TestBag; //ref.script
		
		public string nombre_npc; //nombre del npc
		public string oficio_npc; //oficio o rango del npc
		public string oficio_npc_ingles; //oficio o rango del npc
		
		public Texture2D imagen_npc; //cara del npc
		public string peticion; //mensaje de peticion del npc
		public string peticion_ingles; //mensaje de peticion del npc en ingles
		
		public int capitulo_necesario; //capitulo en el que hay que tener terminados los capitulos necesarios
		/*Requerimientos*/
		public string requerimiento_linea1; //mensaje de los requerimientos linea 1
		public string requerimiento_linea2; //mensaje de los requerimientos linea 2
		public string requerimiento_linea3; //mensaje de los requerimientos linea 3
		public string requerimiento_linea4; //mensaje de los requerimientos linea 4
		public string requerimiento_linea5; //mensaje de los requerimientos linea 5
		public string requerimiento_linea6; //mensaje de los requerimientos linea 6
		public string requerimiento_linea7; //mensaje de los requerimientos linea 7
		public string requerimiento_linea8; //mensaje de los requerimientos linea 8
		public string requerimiento_linea9; //mensaje de los requerimientos linea 9
		public string requerimiento_linea10; //mensaje de los requerimientos linea 10
		/*Requerimientos Ingles*/
		public string requerimiento_ingles_linea1; //mensaje de los requerimientos linea 1 ingles
		public string requerimiento_ingles_linea2; //mensaje de los requerimientos linea 2 ingles
		public string requerimiento_ingles_linea3; //mensaje de los requerimientos linea 3 ingles
		public string requerimiento_ingles_linea4; //mensaje de los requerimientos linea 4 ingles
		public string requerimiento_ingles_linea5; //mensaje de los requerimientos linea 5 ingles
		public string requerimiento_ingles_linea6; //mensaje de los requerimientos linea 6 ingles
		public string requerimiento_ingles_linea7; //mensaje de los requerimientos linea 7 ingles
		public string requerimiento_ingles_linea8; //mensaje de los requerimientos linea 8 ingles
		public string requerimiento_ingles_linea9; //mensaje de los requerimientos linea 9 ingles
		public string requerimiento_ingles_linea10; //mensaje de los requerimientos linea 10 ingles
		
		public string item_necesario_nombre; //nombre del item necesario para completar la quest
		
		public string premio_mision; //mensaje de la recompensa de la mision
		public string premio_mision_ingles; //mensaje de la recompensa de la mision en ingles
		
		/*Requerimiento item 1*/
		public int id_requerimiento_item1; //item1 necesario
		public int cantidad_requerimiento_item1; //cantidad necesaria
		public string nombre_req_ingles_item1; //nombre del requerimiento en ingles
		public string nombre_req_item1; //nombre del requerimiento
		
		/*Requerimiento item 2*/
		public int id_requerimiento_item2; //item2 necesario
		public int cantidad_requerimiento_item2; //cantidad necesaria
		public string nombre_req_ingles_item2; //nombre del requerimiento en ingles
		public string nombre_req_item2; //nombre del requerimiento
		
		/*Requerimiento item 3*/
		public int id_requerimiento_item3; //item3 necesario
		public int cantidad_requerimiento_item3; //cantidad necesaria
		public string nombre_req_ingles_item3; //nombre del requerimiento en ingles
		public string nombre_req_item3; //nombre del requerimiento
		
		public GUIStyle estilo_label; //estilo del label
		public GUIStyle estilo_label_descripcion; //estilo de la descripcion
		public GUIStyle estilo_label_requerimientos; //estilo de los requerimientos
		public GUIStyle estilo_botones; //estilo de los botones
		
		public bool mostrar_requerimientos; //bool mostrar requerimientos
		public bool error_requerimientos; //bool error de requerimientos
		public bool quest_terminado; //bool de si se ha terminado la quest o no
		public bool show_window; //bool si se muestra la ventana al hablar con el npc o no
		
		public Texture2D fondo_quest; //textura del fondo de todo
		
		public void Start () 
		{
			InvokeRepeating("BuscarScripts", 0, 0);
		}
		
		public void Update() 
		{
		
		
		}
		
		public void OnGUI() 
		{
						//styles
						estilo_label.fontSize = (int)(Screen.width * 0.1f / 2); //tamaño de fuente
						estilo_label.alignment = TextAnchor.UpperCenter; //alineacion del texto
						estilo_label.margin.top = 10; //margin top
						estilo_label.wordWrap = true; //wordwrap para el salto de pagina
						
						estilo_label_descripcion.fontSize = (int)(Screen.width * 0.1f / 2.3f); //tamaño de fuente
						estilo_label_descripcion.alignment = TextAnchor.UpperLeft; //alineacion del texto
						estilo_label_descripcion.margin.top = 10; //margin top
						estilo_label_descripcion.wordWrap = true; //wordwrap para el salto de pagina
						
						estilo_label_requerimientos.fontSize = (int)(Screen.width * 0.1f / 3.5f); //tamaño de fuente
						estilo_label_requerimientos.alignment = TextAnchor.UpperLeft; //alineacion del texto
						estilo_label_requerimientos.wordWrap = true; //wordwrap para el salto de pagina
						
						estilo_botones.fontSize = (int)(Screen.width * 0.1f / 3);
						estilo_botones.alignment = TextAnchor.MiddleCenter;
						estilo_botones.margin.bottom = (int)(Screen.width * 0.1f / 10); //margen inferior
						
						if(show_window == true)
						{
								Vidas.visible = false; //vidas false
								BotonEscape.visible = false; //botonescape false
								Touches.touches_visibles = false; //touches false
								direccionales.SetActive(false); //direccionals false
								
								//Fondo area imagen npc
								GUILayout.BeginArea(new Rect(Screen.width * 0.05f, Screen.height * 0.05f, Screen.width * 0.25f, Screen.height * 0.6f));
								
								GUI.skin.box.normal.background = fondo_quest;
								
								GUILayout.Box("", GUILayout.Height(Screen.height * 0.6f));
								
								GUI.skin = null;
								
								
								GUILayout.EndArea();
							
							
								//Area imagen y oficio del npc
								GUILayout.BeginArea(new Rect(Screen.width * 0.05f, Screen.height * 0.06f, Screen.width * 0.25f, Screen.height * 0.6f));
								
								GUILayout.BeginVertical();
								
								GUI.skin.box.normal.background = imagen_npc;
								GUILayout.Box("", GUILayout.Width(Screen.width * 0.23f), GUILayout.Height(Screen.height * 0.38f));
								GUI.skin = null;
								
								if(ScriptCargarJuego.ingles == false)
								GUILayout.Label(oficio_npc ,estilo_label, GUILayout.Width(Screen.width * 0.23f), GUILayout.Height(Screen.height * 0.2f));
								
								if(ScriptCargarJuego.ingles == true)
								GUILayout.Label(oficio_npc_ingles ,estilo_label, GUILayout.Width(Screen.width * 0.23f), GUILayout.Height(Screen.height * 0.2f));
								
								
								GUILayout.EndVertical();
								
								GUILayout.EndArea();
						
						
								//Text area conversacion
								GUILayout.BeginArea(new Rect(Screen.width * 0.3f, Screen.height * 0.05f, Screen.width * 0.65f, Screen.height * 0.6f));
								
								GUI.skin.box.normal.background = fondo_quest;
								
								GUILayout.Box("", GUILayout.Height(Screen.height * 0.6f));
								
								GUI.skin = null;
								
								
								GUILayout.EndArea();
						
								//Text area opciones
								GUILayout.BeginArea(new Rect(Screen.width * 0.05f, Screen.height * 0.65f, Screen.width * 0.9f, Screen.height * 0.3f));
								
								GUI.skin.box.normal.background = fondo_quest;
								
								GUILayout.Box("", GUILayout.Height(Screen.height * 0.3f));
								
								GUI.skin = null;
								
								
								GUILayout.EndArea();
								
								
								if(ScriptCargarJuego.capitulo_finalizado != capitulo_necesario && quest_terminado == false)
								{
										//body area
										GUILayout.BeginArea(new Rect(Screen.width * 0.45f, Screen.height * 0.25f, Screen.width * 0.65f, Screen.height * 0.5f));
										if(ScriptCargarJuego.ingles == false)
										GUILayout.Label("Hola, mi nombre es " + nombre_npc + "\n¿En qué puedo ayudarte?" ,estilo_label_descripcion, GUILayout.Width(Screen.width * 0.65f), GUILayout.Height(Screen.height * 0.2f));
										
										if(ScriptCargarJuego.ingles == true)
										GUILayout.Label("Hi, my name is " + nombre_npc + "\nHow can I help you?" ,estilo_label_descripcion, GUILayout.Width(Screen.width * 0.65f), GUILayout.Height(Screen.height * 0.2f));
										GUILayout.EndArea();
										
										//opciones area
										GUILayout.BeginArea(new Rect(Screen.width * 0.35f, Screen.height * 0.74f, Screen.width * 0.6f, Screen.height * 0.25f));
										if(ScriptCargarJuego.ingles == false)
										if(GUILayout.Button("Adios",estilo_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f)))
										{
												show_window = false; //show window false
												Vidas.visible = true; //vidas true
												Touches.touches_visibles = true; //touches true
												BotonEscape.visible = true; //botonescape true
												direccionales.SetActive(true); //direccionales true
										}
										
										if(ScriptCargarJuego.ingles == true)
										if(GUILayout.Button("Bye",estilo_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f)))
										{
												show_window = false; //show window false
												Vidas.visible = true; //vidas true
												Touches.touches_visibles = true; //touches true
												BotonEscape.visible = true; //botonescape true
												direccionales.SetActive(true); //direccionals true
										}
										GUILayout.EndArea();
								}
								
								if(ScriptCargarJuego.capitulo_finalizado == capitulo_necesario + 1 && quest_terminado == true)
								{
										//body area
										GUILayout.BeginArea(new Rect(Screen.width * 0.45f, Screen.height * 0.25f, Screen.width * 0.65f, Screen.height * 0.5f));
										if(ScriptCargarJuego.ingles == false)
										GUILayout.Label("Muchas gracias por tu ayuda.\nHas obtenido :\n" + premio_mision ,estilo_label_descripcion, GUILayout.Width(Screen.width * 0.65f), GUILayout.Height(Screen.height * 0.2f));
										
										if(ScriptCargarJuego.ingles == true)
										GUILayout.Label("Thank you for your help.\nYou have gained a :\n" + premio_mision_ingles ,estilo_label_descripcion, GUILayout.Width(Screen.width * 0.65f), GUILayout.Height(Screen.height * 0.2f));
										GUILayout.EndArea();
										
										//opciones area
										GUILayout.BeginArea(new Rect(Screen.width * 0.35f, Screen.height * 0.74f, Screen.width * 0.6f, Screen.height * 0.25f));
										if(ScriptCargarJuego.ingles == false)
										if(GUILayout.Button("Adios",estilo_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f)))
										{
												show_window = false; //show window false
												Vidas.visible = true; //vidas true
												Touches.touches_visibles = true; //touches true
												BotonEscape.visible = true; //botonescape true
												direccionales.SetActive(true); //direccionals true
												mostrar_requerimientos = false; //bool mostrar requerimientos to false
												TestBag.items_iguales = 0; //var items iguales a 0
												quest_terminado = false; //quest terminado a false
												error_requerimientos = false; //error de requerimientos a false
												item_necesario_nombre = ""; //nombre del item
										}
										
										if(ScriptCargarJuego.ingles == true)
										if(GUILayout.Button("Bye",estilo_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f)))
										{
												show_window = false; //show window false
												Vidas.visible = true; //vidas true
												Touches.touches_visibles = true; //touches true
												BotonEscape.visible = true; //botonescape true
												direccionales.SetActive(true); //direccionals true
												mostrar_requerimientos = false; //bool mostrar requerimientos to false
												TestBag.items_iguales = 0; //var items iguales a 0
												quest_terminado = false; //quest terminado a false
												error_requerimientos = false; //error de requerimientos a false
												item_necesario_nombre = ""; //nombre del item
										}
										GUILayout.EndArea();
								}
								
								
								if(ScriptCargarJuego.capitulo_finalizado == capitulo_necesario)
								{
										//body area
										if(mostrar_requerimientos == false && error_requerimientos == false && quest_terminado == false)
										{
										GUILayout.BeginArea(new Rect(Screen.width * 0.45f, Screen.height * 0.25f, Screen.width * 0.65f, Screen.height * 0.5f));
										if(ScriptCargarJuego.ingles == false)
										GUILayout.Label("Hola, mi nombre es " + nombre_npc + "\n¿En qué puedo ayudarte?" ,estilo_label_descripcion, GUILayout.Width(Screen.width * 0.65f), GUILayout.Height(Screen.height * 0.2f));
										
										if(ScriptCargarJuego.ingles == true)
										GUILayout.Label("Hi, my name is " + nombre_npc + "\nHow can I help you?" ,estilo_label_descripcion, GUILayout.Width(Screen.width * 0.65f), GUILayout.Height(Screen.height * 0.2f));
										GUILayout.EndArea();
										}
										
										//body area
										if(error_requerimientos == true)
										{
										GUILayout.BeginArea(new Rect(Screen.width * 0.45f, Screen.height * 0.25f, Screen.width * 0.65f, Screen.height * 0.5f));
										if(ScriptCargarJuego.ingles == false)
										GUILayout.Label("Lo siento, aún necesitas más\n" + item_necesario_nombre ,estilo_label_descripcion, GUILayout.Width(Screen.width * 0.65f), GUILayout.Height(Screen.height * 0.2f));
										
										if(ScriptCargarJuego.ingles == true)
										GUILayout.Label("I'm sorry, you still need more\n" + item_necesario_nombre ,estilo_label_descripcion, GUILayout.Width(Screen.width * 0.65f), GUILayout.Height(Screen.height * 0.2f));
										GUILayout.EndArea();
										}
										
										//body area
										if(mostrar_requerimientos == true)
										{
										GUILayout.BeginArea(new Rect(Screen.width * 0.32f, Screen.height * 0.07f, Screen.width * 0.65f, Screen.height * 0.6f));
										if(ScriptCargarJuego.ingles == false)
										{
										GUILayout.Label(requerimiento_linea1 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_linea2 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_linea3 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_linea4 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_linea5 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_linea6 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_linea7 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_linea8 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_linea9 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_linea10 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										}
										if(ScriptCargarJuego.ingles == true)
										{
										GUILayout.Label(requerimiento_ingles_linea1 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_ingles_linea2 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_ingles_linea3 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_ingles_linea4 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_ingles_linea5 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_ingles_linea6 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_ingles_linea7 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_ingles_linea8 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_ingles_linea9 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										GUILayout.Label(requerimiento_ingles_linea10 ,estilo_label_requerimientos, GUILayout.Height(Screen.height * 0.05f));
										}
										GUILayout.EndArea();
										}
								
									
								
								
										//opciones area
										if(mostrar_requerimientos == false && error_requerimientos == false && quest_terminado == false)
										{
										GUILayout.BeginArea(new Rect(Screen.width * 0.35f, Screen.height * 0.72f, Screen.width * 0.6f, Screen.height * 0.25f));
										
										if(ScriptCargarJuego.ingles == false)
										{
										if(GUILayout.Button(peticion,estilo_botones, GUILayout.Width(Screen.width * 0.4f), GUILayout.Height(Screen.height * 0.08f)))
										{
												mostrar_requerimientos = true; //bool mostrar requerimientos
										}
										
										if(GUILayout.Button("Adios",estilo_botones, GUILayout.Width(Screen.width * 0.4f), GUILayout.Height(Screen.height * 0.08f)))
										{
												show_window = false; //show window false
												Vidas.visible = true; //vidas true
												Touches.touches_visibles = true; //touches true
												BotonEscape.visible = true; //botonescape true
												direccionales.SetActive(true); //direccionals true
										}
										}
										
										if(ScriptCargarJuego.ingles == true)
										{
										if(GUILayout.Button(peticion_ingles,estilo_botones, GUILayout.Width(Screen.width * 0.4f), GUILayout.Height(Screen.height * 0.08f)))
										{
												mostrar_requerimientos = true; //bool mostrar requerimientos
										}
										
										if(GUILayout.Button("Bye",estilo_botones, GUILayout.Width(Screen.width * 0.4f), GUILayout.Height(Screen.height * 0.08f)))
										{
												show_window = false; //show window false
												Vidas.visible = true; //vidas true
												Touches.touches_visibles = true; //touches true
												BotonEscape.visible = true; //botonescape true
												direccionales.SetActive(true); //direccionals true
										}
										}
										GUILayout.EndArea();
										}
								
								
								
								
										//opciones area
										if(mostrar_requerimientos == true)
										{
										GUILayout.BeginArea(new Rect(Screen.width * 0.35f, Screen.height * 0.72f, Screen.width * 0.6f, Screen.height * 0.25f));
										
										if(ScriptCargarJuego.ingles == false)
										{
										if(GUILayout.Button("Ya tengo los items",estilo_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f)))
										{
												//ITEM1
												TestBag.items_iguales = 0; //var items iguales 0
												TestBag.ContarItems(id_requerimiento_item1,cantidad_requerimiento_item1); //select item and amount in ContarItems()
												
												if(TestBag.items_iguales >= cantidad_requerimiento_item1) //if items igual more o equal amount item1
												{
														//ITEM2
														TestBag.items_iguales = 0; //items iguales a 0
														TestBag.ContarItems(id_requerimiento_item2,cantidad_requerimiento_item2); //select item and amount
													
													if(TestBag.items_iguales >= cantidad_requerimiento_item2) //if items igual more o equal amount item2
													{
														//ITEM3
														TestBag.items_iguales = 0; //items iguales a 0
														TestBag.ContarItems(id_requerimiento_item3,cantidad_requerimiento_item3); //select item and amount
														
														if(TestBag.items_iguales >= cantidad_requerimiento_item3) //if items igual more or equal amount item3
														{
																TestBag.BorrarItemQuest(id_requerimiento_item1,id_requerimiento_item2,id_requerimiento_item3); //borrar items de la bag
																quest_terminado = true; //quest terminado true
																mostrar_requerimientos = false; //bool mostrar requerimientos
																item_necesario_nombre = nombre_req_item3;
																//CONTADORES
																int capitulo_finalizado = capitulo_necesario + 1;
																
																if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
																PlayerPrefs.SetInt("CapituloFinalizadoS1",capitulo_finalizado);
																if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
																PlayerPrefs.SetInt("CapituloFinalizadoS2",capitulo_finalizado);
																if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
																PlayerPrefs.SetInt("CapituloFinalizadoS3",capitulo_finalizado);
														}
														else //item 3 not found
														{
																error_requerimientos = true; //error requerimientos to true
																mostrar_requerimientos = false; //bool mostrar requerimientos
																item_necesario_nombre = nombre_req_item3;
														}
													}
													else ///item 2 not found
													{
															error_requerimientos = true; //error requerimientos to true
															mostrar_requerimientos = false; //bool mostrar requerimientos
															item_necesario_nombre = nombre_req_item2;
													}
												}
												else //item 1 not found
												{
														error_requerimientos = true; //error requerimientos to true
														mostrar_requerimientos = false; //bool mostrar requerimientos
														item_necesario_nombre = nombre_req_item1;
												}
										}
								
								
								
								
								
										if(GUILayout.Button("Adios",estilo_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f)))
										{
												show_window = false; //show window false
												Vidas.visible = true; //vidas true
												Touches.touches_visibles = true; //touches true
												BotonEscape.visible = true; //botonescape true
												direccionales.SetActive(true); //direccionals true
												mostrar_requerimientos = false; //mostrar requerimientos to false
												TestBag.items_iguales = 0; //items iguales to 0
												quest_terminado = false; //quest terminado to false
												error_requerimientos = false; //error requerimientos to false
												item_necesario_nombre = ""; //nombre del item
										}
										}
										
										if(ScriptCargarJuego.ingles == true)
										{
										if(GUILayout.Button("I already have all items",estilo_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f)))
										{
												//ITEM1
												TestBag.items_iguales = 0; //var items iguales 0
												TestBag.ContarItems(id_requerimiento_item1,cantidad_requerimiento_item1); //select item and amount in ContarItems()
												
												if(TestBag.items_iguales >= cantidad_requerimiento_item1) //if items igual more o equal amount item1
												{
														//ITEM2
														TestBag.items_iguales = 0; //items iguales a 0
														TestBag.ContarItems(id_requerimiento_item2,cantidad_requerimiento_item2); //select item and amount
													
													if(TestBag.items_iguales >= cantidad_requerimiento_item2) //if items igual more or equal amount item2
													{
														//ITEM3
														TestBag.items_iguales = 0; //items iguales a 0
														TestBag.ContarItems(id_requerimiento_item3,cantidad_requerimiento_item3); //select item and amount
														
														if(TestBag.items_iguales >= cantidad_requerimiento_item3) //if items igual more or equal amount item3
														{
																TestBag.BorrarItemQuest(id_requerimiento_item1,id_requerimiento_item2,id_requerimiento_item3); //borrar items de la bag
																quest_terminado = true; //quest terminado true
																mostrar_requerimientos = false; //bool mostrar requerimientos
																item_necesario_nombre = nombre_req_ingles_item3;
																//CONTADORES
																int capitulo_finalizado = capitulo_necesario + 1;
																
																if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
																PlayerPrefs.SetInt("CapituloFinalizadoS1",capitulo_finalizado);
																if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
																PlayerPrefs.SetInt("CapituloFinalizadoS2",capitulo_finalizado);
																if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
																PlayerPrefs.SetInt("CapituloFinalizadoS3",capitulo_finalizado);
														}
														else //item 3 not found
														{
																error_requerimientos = true; //error requerimientos to true
																mostrar_requerimientos = false; //bool mostrar requerimientos
																item_necesario_nombre = nombre_req_ingles_item3;
														}
													}
													else ///item 2 not found
													{
															error_requerimientos = true; //error requerimientos to true
															mostrar_requerimientos = false; //bool mostrar requerimientos
															item_necesario_nombre = nombre_req_ingles_item2;
													}
												}
												else //item 1 not found
												{
														error_requerimientos = true; //error requerimientos to true
														mostrar_requerimientos = false; //bool mostrar requerimientos
														item_necesario_nombre = nombre_req_ingles_item1;
												}
										}
								
								
								
								
								
										if(GUILayout.Button("Bye",estilo_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f)))
										{
												show_window = false; //show window false
												Vidas.visible = true; //vidas true
												Touches.touches_visibles = true; //touches true
												BotonEscape.visible = true; //botonescape true
												direccionales.SetActive(true); //direccionals true
												mostrar_requerimientos = false; //mostrar requerimientos to false
												TestBag.items_iguales = 0; //items iguales to 0
												quest_terminado = false; //quest terminado to false
												error_requerimientos = false; //error requerimientos to false
												item_necesario_nombre = ""; //nombre del item
										}
										}
										GUILayout.EndArea();
										}
									
									
									
										if(error_requerimientos == true)
										{
										GUILayout.BeginArea(new Rect(Screen.width * 0.35f, Screen.height * 0.72f, Screen.width * 0.6f, Screen.height * 0.25f));
										if(ScriptCargarJuego.ingles == false)
										if(GUILayout.Button("Adios",estilo_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f)))
										{
												show_window = false; //show window false
												Vidas.visible = true; //vidas true
												Touches.touches_visibles = true; //touches true
												BotonEscape.visible = true; //botonescape true
												direccionales.SetActive(true); //direccionals true
												mostrar_requerimientos = false; //to false
												TestBag.items_iguales = 0; //to 0
												error_requerimientos = false; //to false
												quest_terminado = false; //to false
												item_necesario_nombre = ""; //nombre del item
										}
										if(ScriptCargarJuego.ingles == true)
										if(GUILayout.Button("Bye",estilo_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f)))
										{
												show_window = false; //show window false
												Vidas.visible = true; //vidas true
												Touches.touches_visibles = true; //touches true
												BotonEscape.visible = true; //botonescape true
												direccionales.SetActive(true); //direccionals true
												mostrar_requerimientos = false; //to false
												TestBag.items_iguales = 0; //to 0
												error_requerimientos = false; //to false
												quest_terminado = false; //to false
												item_necesario_nombre = ""; //nombre del item
										}
										GUILayout.EndArea();
										}
									
									
									
								
										if(quest_terminado == true)
										{
										GUILayout.BeginArea(new Rect(Screen.width * 0.35f, Screen.height * 0.72f, Screen.width * 0.6f, Screen.height * 0.25f));
										if(ScriptCargarJuego.ingles == false)
										if(GUILayout.Button("Adios",estilo_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f)))
										{
												show_window = false; //show window false
												Vidas.visible = true; //vidas true
												Touches.touches_visibles = true; //touches true
												BotonEscape.visible = true; //botonescape true
												direccionales.SetActive(true); //direccionals true
												mostrar_requerimientos = false; //to false
												TestBag.items_iguales = 0; //to 0
												error_requerimientos = false; //to false
												quest_terminado = false; //to false
												item_necesario_nombre = ""; //nombre del item
										}
										if(ScriptCargarJuego.ingles == true)
										if(GUILayout.Button("Bye",estilo_botones, GUILayout.Width(Screen.width * 0.3f), GUILayout.Height(Screen.height * 0.08f)))
										{
												show_window = false; //show window false
												Vidas.visible = true; //vidas true
												Touches.touches_visibles = true; //touches true
												BotonEscape.visible = true; //botonescape true
												direccionales.SetActive(true); //direccionals true
												mostrar_requerimientos = false; //to false
												TestBag.items_iguales = 0; //to 0
												error_requerimientos = false; //to false
												quest_terminado = false; //to false
												item_necesario_nombre = ""; //nombre del item
										}
										GUILayout.EndArea();
										}
								
								}
								
						}
		}
		
		public void OnTriggerEnter2D(Collider2D other)
		{
		
				if(other.gameObject.tag == "Player")
				{
				
						
						Vidas = (Vidas)other.gameObject.GetComponent("Vidas"); //ref.vidas
						BotonEscape = (BotonEscape)other.gameObject.GetComponent("BotonEscape"); //ref.botonescape
						TestBag = (TestBag)other.gameObject.GetComponent("TestBag"); //ref.testbag
				
				}
		}
		
		public void BuscarScripts()
		{
				if(!Touches) //if no ref touches
				Touches = (Touches)GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches"); //ref touches
				
				if(!ScriptCargarJuego) //if no ref.scriptloadgame
				ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego"); //ref script save load

				if(!direccionales) //if no ref direccionales
				direccionales = GameObject.FindGameObjectWithTag("Direccionales"); //ref direccionales
		}
		

}
