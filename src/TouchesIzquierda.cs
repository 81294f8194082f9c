/*
 * Uses a GUITexture as a left-move touch button. While a finger rests on it, the player is pushed
 * left at ScriptMovimiento.speed and the pressed texture shows; moving or lifting that finger
 * restores the idle texture and zeroes the player's velocity. The button is sized and placed
 * against the left screen edge each frame. It ignores touches while time is paused or the player's
 * animator reports Atacando.
 */
using UnityEngine;

public class TouchesIzquierda : MonoBehaviour {
	
	public GameObject player;
	public Texture2D texturaPressed, texturaIdle;
	public bool botonHabilitado = true;
	public ScriptMovimiento ScriptMovimiento;
	public TouchesDerecha TouchesDerecha;
	
    public int num = 1;
	
	void Start () {
		if(!TouchesDerecha)
			TouchesDerecha = GameObject.FindGameObjectWithTag("Derecha").GetComponent("TouchesDerecha")as TouchesDerecha;
		
	}
	
	void Update() {
		
		int x =Screen.width * 0;
		var pixelInset = guiTexture.pixelInset;
     	pixelInset.x = x;
     	
     	
     	guiTexture.pixelInset = pixelInset;
     	
     	float y =Screen.height * 0.12f;
		var pixelInset2 = guiTexture.pixelInset;
     	pixelInset2.y = y;
     	guiTexture.pixelInset = pixelInset2;
     	
     	
     	float width =Screen.width * 0.15f;
		var pixelInset3 = guiTexture.pixelInset;
     	pixelInset3.width = width;
     	guiTexture.pixelInset = pixelInset3;
     	
     	// Height is taken from screen width so the button stays square; for example, 800x480 gives
     	// a 120x120 button at (0, 57.6).
     	float height =Screen.width * 0.15f;
		var pixelInset4 = guiTexture.pixelInset;
     	pixelInset4.height = height;
     	guiTexture.pixelInset = pixelInset4;
		
		
		
		// These lookups repeat each frame until found, so the player needs the Player tag and a
		// ScriptMovimiento component.
		if(!player)
			player =GameObject.FindGameObjectWithTag("Player");
		
		if(!ScriptMovimiento)
			ScriptMovimiento =player.GetComponent("ScriptMovimiento") as ScriptMovimiento;
		
		
		// A timeScale other than exactly 0 or 1 leaves the previous enabled state unchanged.
		if(Time.timeScale==0)
			botonHabilitado = false;
		
		if(Time.timeScale==1)
			botonHabilitado = true;
		
		
		if (botonHabilitado==true)
		{
			
			if (Input.touches.Length > 0) 
				
			{
				for (int i = 0; i < Input.touchCount; i++) 
				{
					if(!ScriptMovimiento.anim.GetBool("Atacando"))
					if (guiTexture.HitTest(Input.GetTouch(i).position)) 
					{
						if (Input.GetTouch(i).phase == TouchPhase.Stationary)
						{
							if(Time.timeScale==1){
								player.transform.Translate(-Vector3.right * Time.deltaTime * ScriptMovimiento.speed);  
								player.rigidbody2D.velocity = -Vector3.right * ScriptMovimiento.speed;
								guiTexture.texture = texturaPressed;
							}
						}
						else if (Input.GetTouch(i).phase == TouchPhase.Moved ||Input.GetTouch(i).phase == TouchPhase.Ended )
						{
							guiTexture.texture = texturaIdle;
							player.rigidbody2D.velocity =Vector3.zero ;
						}
						
					}
				}
				
				
			}
		}
	}
}
