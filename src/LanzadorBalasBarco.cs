/*
 * Shows a fire button that spawns the bala and rafaga prefabs at this object's position and
 * rotation; firing turns on only in the Boss4 scene and turns off once the player is tagged Dead.
 */
using UnityEngine;

public class LanzadorBalasBarco : MonoBehaviour {
	
	public GameObject player;
	public GUIStyle estilo_boton;
	
	// Use this for initialization
	void Start () {
	          
		if(Application.loadedLevelName =="Boss4")
            puede_disparar = true;
			
	}
	
	// Update is called once per frame
	void Update () {
	if(player.tag =="Dead")
		puede_disparar = false;
	}
	
	
    void OnGUI() {
		
            // Both sides use screen width, so the button stays square; for example, 1280x720 gives
            // a 128x128 box at (960, 504).
            if (puede_disparar==true && GUI.Button (new Rect( Screen.width*0.75f, Screen.height * 0.7f , Screen.width * 0.1f, Screen.width * 0.1f ), string.Empty, estilo_boton) )
			Disparar();
			
			
    }
	
	public GameObject bala, rafaga;
	
	
	public void Disparar() {	
		Instantiate(bala,transform.position, transform.rotation);
		Instantiate(rafaga,transform.position, transform.rotation);
	}
	
	public bool puede_disparar;
}
