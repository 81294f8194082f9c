/*
 * An on-screen "up" button. Each frame it resizes its GUITexture relative to the screen. While a
 * touch on it begins or holds still, it moves the tagged Player upward and counts steps; a touch
 * that moves or ends stops the player. Missing references are looked up by tag every three
 * seconds.
 */
using UnityEngine;

[System.Serializable] 
public class Arriba : MonoBehaviour {
	public IniciadorBatalla IniciadorBatalla;
	public GameObject player;
	public TestMovimiento TestMovimiento;
	
	public virtual void Start() {
		// This runs at once and then every 3 seconds, so references are filled again if those
		// objects are replaced.
		InvokeRepeating("Check4Player", 0, 3);
		Time.timeScale = 1;
	}

	public virtual void Update() {
		int i;

		float offsetX = Screen.width*0.08f;
		Rect temp = guiTexture.pixelInset;
		temp.x = offsetX;
		guiTexture.pixelInset = temp;
		
		float offsetY =  Screen.height*0.2f;
		temp = guiTexture.pixelInset;
		temp.y = offsetY;
		guiTexture.pixelInset = temp;

		float offsetWidth =  Screen.width*0.1f;
		temp = guiTexture.pixelInset;
		temp.width = offsetWidth;
		guiTexture.pixelInset = temp;

		// Height is taken from screen width, matching the width, so the button stays square.
		float offsetHeight =  Screen.width*0.1f;
		temp = guiTexture.pixelInset;
		temp.height = offsetHeight;
		guiTexture.pixelInset = temp;

		if(Input.touches.Length <= 0) {
		} else {			
			for(i=0;i<Input.touchCount;i++) {
				if(guiTexture.HitTest(Input.GetTouch(i).position)) {								
					if(Input.GetTouch(i).phase == TouchPhase.Stationary || Input.GetTouch(i).phase == TouchPhase.Began) {
						player.transform.Translate(Vector3.up * Time.deltaTime * TestMovimiento.speed);
						player.rigidbody2D.velocity= Vector3.up * TestMovimiento.speed;
						// This adds one step per frame for each qualifying touch, not once per
						// tap.
						IniciadorBatalla.contador_pasos+=1;
						
					}
					
					if(Input.GetTouch(i).phase == TouchPhase.Moved || Input.GetTouch(i).phase == TouchPhase.Ended) {
						player.rigidbody2D.velocity= Vector3.zero;
					}
				}
			}
		}
	}
			
	public virtual void Check4Player() {
		if(!player) {
			player = GameObject.FindGameObjectWithTag("Player");
		}
		if(!TestMovimiento) {
			// The Player is found again by tag here rather than taken from the player field.
			TestMovimiento = (TestMovimiento)GameObject.FindGameObjectWithTag("Player").GetComponent("TestMovimiento");
		}
		if(!IniciadorBatalla) {
			IniciadorBatalla = (IniciadorBatalla)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("IniciadorBatalla");
		}
	}

}
