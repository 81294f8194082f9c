/*
 * Drives the on-screen action button, a GUITexture that is placed and sized from the screen every
 * frame and then tested against touches. Start fills the four arrow scripts and the shield script
 * by tag. Update looks up the player's ScriptMovimiento, whose flags decide what a touch does:
 * attack, talk, open a shop, open a chest or show a quest window. While an attack is held it
 * switches the four arrow buttons off, and switches them back on when the touch moves or ends.
 */
using UnityEngine;

[System.Serializable]
public class TouchAccion : MonoBehaviour {
	
	public ScriptMovimiento ScriptMovimiento;
	public TouchesArriba TouchesArriba;
	public TouchesDerecha TouchesDerecha;
	public TouchesDown TouchesDown;
	public TouchesIzquierda TouchesIzquierda;
    public TouchEscudo TouchEscudo;

	public Texture2D texturaAtacarIdle;
	public Texture2D texturaHablarIdle;
    public Texture2D texturaHablarFocus;
    public Texture2D texturaAtacarFocus;

	public bool botonhabilitado;
    public AudioSource sonido_espada;
	
	/// <summary>
	/// Fields already set in the Inspector are kept; only empty ones are filled by a tag search, so
	/// each tagged object must exist when Start runs.
	/// </summary>
	void Start () 
	{
		if(!TouchesArriba)
		TouchesArriba = (TouchesArriba) GameObject.FindGameObjectWithTag("Arriba").GetComponent("TouchesArriba");
		
		if(!TouchesDerecha)
		TouchesDerecha = (TouchesDerecha)	GameObject.FindGameObjectWithTag("Derecha").GetComponent("TouchesDerecha");

		if(!TouchesDown)
		TouchesDown = (TouchesDown) GameObject.FindGameObjectWithTag("Abajo").GetComponent("TouchesDown");
		
		if(!TouchesIzquierda)
		TouchesIzquierda = (TouchesIzquierda) GameObject.FindGameObjectWithTag("Izquierda").GetComponent("TouchesIzquierda");

        if (!TouchEscudo)
            TouchEscudo = (TouchEscudo)GameObject.FindGameObjectWithTag("Escudo").GetComponent("TouchEscudo");
	}
	
	void Update () 
	{
        int i;
        // On a 1280x720 screen the button sits at x 870.4 and y 72, and is 192 pixels on each
        // side, because both its width and its height are taken from Screen.width.
        float replaceTouches = Screen.width * 0.68f;

       ///////TOUCH ACCION//////////////
        
		//pos x
        Rect inset = GetComponent<GUITexture>().pixelInset;
        inset.x = replaceTouches;
        // Rect is a struct, so the edited copy must be assigned back before the change takes
        // effect.
        GetComponent<GUITexture>().pixelInset = inset;
		//pos y
		float replaceTouchesH  = Screen.height * 0.1f;
		inset = GetComponent<GUITexture>().pixelInset;
		inset.y = replaceTouchesH;
		GetComponent<GUITexture>().pixelInset = inset;
		//width
		float replaceTouchesW  = Screen.width * 0.15f;
		inset = GetComponent<GUITexture>().pixelInset;
		inset.width = replaceTouchesW;
		GetComponent<GUITexture>().pixelInset = inset;
		//height
		float replaceTouchesWi  = Screen.width * 0.15f;
		inset = GetComponent<GUITexture>().pixelInset;
		inset.height = replaceTouchesWi;
		GetComponent<GUITexture>().pixelInset = inset;
		
        if (!ScriptMovimiento)        
		ScriptMovimiento = (ScriptMovimiento) GameObject.FindGameObjectWithTag("Player").GetComponent("ScriptMovimiento");
		
		//////////////BOTON ACCION
		
		if (Time.timeScale == 0) botonhabilitado = false;
		// Any other timeScale, such as 0.5, leaves the flag at the value it had in the last frame.
		if (Time.timeScale == 1) botonhabilitado = true;
		
		//handle accion
		if (botonhabilitado == true)
		{	
	        // Each active touch is tested against the button on its own.
	        for(i = 0; i < Input.touchCount; ++i) 
	        {
	            if (ScriptMovimiento.puedeatacar == true && ScriptMovimiento.entro_shop == false) 
				{
					if(GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position))
					{
										
						if(Input.GetTouch(i).phase == TouchPhase.Began) 
						{
							// An attack starts only in the Began phase, so a finger already
							// resting on the button does not start one, and only in states 2 or 4.
							if (ScriptMovimiento.estado_Yusuke == 2 || ScriptMovimiento.estado_Yusuke == 4) 
							{
								ScriptMovimiento.anim.SetBool("Atacando", true);
								ScriptMovimiento.espada_activa = true;
                                sonido_espada.Play();
								TouchesArriba.botonHabilitado = false;
								TouchesDown.botonHabilitado = false;
								TouchesDerecha.botonHabilitado = false;
								TouchesIzquierda.botonHabilitado = false;
							}
						}
						
						// Sliding or lifting the finger cancels the attack and re-enables the
						// arrows; a Stationary touch leaves the attack running.
						if (Input.GetTouch(i).phase == TouchPhase.Ended || Input.GetTouch(i).phase == TouchPhase.Moved) 
						{
							ScriptMovimiento.anim.SetBool("Atacando", false);
							ScriptMovimiento.espada_activa = false;
                            sonido_espada.Stop();
							TouchesArriba.botonHabilitado = true;
							TouchesDown.botonHabilitado = true;
							TouchesDerecha.botonHabilitado = true;
							TouchesIzquierda.botonHabilitado = true;
						}
					}
				}
 	        }

			//Textura boton accion
			if (ScriptMovimiento.puedehablar == true || ScriptMovimiento.entro_shop == true || ScriptMovimiento.cofre_activo == true || ScriptMovimiento.entro_quest == true)
			GetComponent<GUITexture>().texture = texturaHablarIdle;
			
			else if (ScriptMovimiento.puedeatacar == true)
			GetComponent<GUITexture>().texture = texturaAtacarIdle;

			//handle hablar
			if (ScriptMovimiento.puedehablar == true && ScriptMovimiento.entro_shop == false) 
			{
				for(i = 0; i < Input.touchCount; ++i) 
				{
					if(GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position))
					{
						if (Input.GetTouch(i).phase == TouchPhase.Ended) 
						{
							// Talking is requested only on release, and only when no action is
							// pending and the current one has not been read.
							if (ScriptMovimiento.canaccion == false && ScriptMovimiento.accion_leido == false)
							ScriptMovimiento.canaccion = true;
						}
					}
				}
			}
			
			//handle shop
			if (ScriptMovimiento.entro_shop == true) 
			{	
				for(i = 0; i < Input.touchCount; ++i) 
				{
					if(GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position))
					{
						// The touch phase is not checked here, so this runs on every frame that a
						// finger stays on the button.
						ScriptMovimiento.SmartShop.shop_open = true; 
						ScriptMovimiento.SmartShop.pantalla_principal = true;
					}
				}
			}

			//handle cofre
			if (ScriptMovimiento.cofre_activo == true) 
			{	
				for(i = 0; i < Input.touchCount; ++i) 
				{
					if(GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position))
					{
						// As with the shop, DarDrop is called on each frame that a touch lies over
						// the button, not once per tap.
						ScriptMovimiento.CofreIA.DarDrop();
						ScriptMovimiento.CofreIA.abrio_cofre = true;
					}
				}
			}
			
		}
		
		//handle quest
		if (ScriptMovimiento.entro_quest == true) 
		{	
			// This check sits outside the botonhabilitado block, so it still answers touches while
			// timeScale is 0.
			for(i = 0; i < Input.touchCount; ++i) 
			{
				if(GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position))
				{
					ScriptMovimiento.Quest.show_window = true;
				}
			}
		}
	}
	
}
