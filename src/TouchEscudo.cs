/*
 * Drives the shield button, a GUITexture at 83% of the screen width that is resized every frame.
 * It finds the player's ScriptMovimiento by tag and shows the blocked texture when the player can
 * talk. While no attack is playing, a resting touch raises the shield and a touch that moves or
 * ends lowers it.
 */
using UnityEngine;

[System.Serializable]
public class TouchEscudo : MonoBehaviour {
	
	public ScriptMovimiento ScriptMovimiento;
	public Texture2D texturaEscudoIdle;
	public Texture2D texturaEscudoBlockeado;
	
	void Start () 
	{
		
	}
	
	void Update () 
	{
	    
		int i;

		// On a 1280 pixel wide screen this puts the button at x 1062.4, with a 192 pixel square
		// size taken from the width.
		float replaceTouches = Screen.width * 0.83f;
		//pos x
        Rect inset = GetComponent<GUITexture>().pixelInset;
        inset.x = replaceTouches;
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
		
		//BOTON ESCUDO
	
		//Textura boton escudo
		if (ScriptMovimiento.puedehablar == true)
		GetComponent<GUITexture>().texture = texturaEscudoBlockeado;
		
		else if (ScriptMovimiento.puedeatacar == true)
		GetComponent<GUITexture>().texture = texturaEscudoIdle;
		
	    //handle escudo
		if (ScriptMovimiento.puedeatacar == true && ScriptMovimiento.anim.GetBool("Atacando") == false) 
		{
			for(i = 0; i < Input.touchCount; ++i) 
			{
				if(GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position))
				{
					
					// Only a Stationary touch raises the shield, and only in states 3 or 4, so a
					// quick tap that goes straight from Began to Ended never raises it.
					if(Input.GetTouch(i).phase == TouchPhase.Stationary) 
					{
						if (ScriptMovimiento.estado_Yusuke == 3 || ScriptMovimiento.estado_Yusuke == 4) 
						{
							ScriptMovimiento.anim.SetBool("Defendiendo", true);
							ScriptMovimiento.escudo_activo = true;	
						}
						
					}
		            else if (Input.GetTouch(i).phase == TouchPhase.Ended || Input.GetTouch(i).phase == TouchPhase.Moved) 
					{
						ScriptMovimiento.anim.SetBool("Defendiendo", false);
						ScriptMovimiento.escudo_activo = false;	
					}
		        }
			}
		}	
	}
}
