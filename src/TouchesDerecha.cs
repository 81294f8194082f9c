/*
 * Drives the right arrow. Each frame it places its GUITexture from the screen size, then moves the
 * player object right while a touch rests on it. It halts the Rigidbody2D when that touch moves or
 * ends. Input is ignored while botonHabilitado is false or the player's Atacando animator flag is
 * set.
 */
using UnityEngine;

[System.Serializable]
public class TouchesDerecha : MonoBehaviour {
	
	public GameObject player;
	public ScriptMovimiento ScriptMovimiento;
	public bool botonHabilitado = true;
	
	public Texture2D texturaPressed;
	public Texture2D texturaIdle;
	public TouchesIzquierda TouchesIzquierda;

	void Start () 
	{
		if(!TouchesIzquierda)
		TouchesIzquierda = (TouchesIzquierda) GameObject.FindGameObjectWithTag("Izquierda").GetComponent("TouchesIzquierda");
	}
	void Update () 
	{
		int i;
		
		// On a 1280x720 screen the button sits at x 281.6 and y 86.4, as a 192 pixel square.
		float replaceTouches = Screen.width * 0.22f;
		//pos x
        Rect inset = GetComponent<GUITexture>().pixelInset;
        inset.x = replaceTouches;
        GetComponent<GUITexture>().pixelInset = inset;
		//pos y
		float replaceTouchesH  = Screen.height * 0.12f;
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
		
		if (!player)        
		player = GameObject.FindGameObjectWithTag("Player");
		
		if (!ScriptMovimiento)        
		ScriptMovimiento = (ScriptMovimiento) player.GetComponent("ScriptMovimiento");
			
		//////////BOTON DERECHA
		if (Time.timeScale == 0) botonHabilitado = false;
		if (Time.timeScale == 1) botonHabilitado = true;
		
        if (botonHabilitado == true)
		{	
            // With no touches, the method returns here; the layout above has already been applied.
            if (Input.touches.Length <= 0) return;
            for(i = 0; i < Input.touchCount; ++i)
            {
				if (ScriptMovimiento.anim.GetBool("Atacando") == false)
				{
	                if(GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position))
	                {
	                	// Only a Stationary touch moves the player, so the first frame of a press,
	                	// in the Began phase, does nothing.
	                	if(Input.GetTouch(i).phase == TouchPhase.Stationary)
	                	{
						if (Time.timeScale == 1)
						{
		                    player.transform.Translate(Vector3.right * Time.deltaTime * ScriptMovimiento.speed);
		                    player.GetComponent<Rigidbody2D>().velocity = Vector3.right * ScriptMovimiento.speed;
	                    	GetComponent<GUITexture>().texture = texturaPressed;
		                }
		            	}
	                	else if(Input.GetTouch(i).phase == TouchPhase.Moved || Input.GetTouch(i).phase == TouchPhase.Ended)
	                	{
	                    	GetComponent<GUITexture>().texture = texturaIdle;
                    		// Touches are handled in turn, so in the same frame a sliding finger
                    		// over the button can zero the velocity that a resting one set.
                    		player.GetComponent<Rigidbody2D>().velocity = Vector3.zero;	
	                	}
	                }
	            }
	        }
        }
	}
}
