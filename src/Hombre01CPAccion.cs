/*
 * Shows a fixed two-line Spanish remark while the player is inside this object's 2D trigger. It
 * has no language check, and it hides or shows the whole tagged "Touches" object with SetActive
 * instead of a visibility flag. Entering the trigger takes the player's components and sets
 * puede_hablar. OnGUI draws the box and hides the HUD while canaccion is true. A touch start bumps
 * num_mensaje, and the next Update resets it to 1, reactivates the touches object and sets
 * canaccion false.
 */
using UnityEngine;

[System.Serializable]
public class Hombre01CPAccion : MonoBehaviour {
	
	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas;
	public BotonEscape BotonEscape;
	
	public GameObject touches;
	
	public Texture2D background_text;
	public GUIStyle estilo_letras;
	
	public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	public int num_mensaje = 1;
	
	public bool puede_hablar = false;
	
	void Start () {
		// This lookup runs once, and FindGameObjectWithTag only returns active objects, so the
		// touches object must be active and tagged when Start runs.
		if (!touches) touches = GameObject.FindGameObjectWithTag("Touches");
	}

	void Update () {
		
		
		if (num_mensaje == 1)
		{
			nombre_persona = "";
			mensaje_linea_2 = "Estar jugando todo el dia y no hacer sus deberes, es lo";
			mensaje_linea_3 = "que le gusta a mi hijo, por eso lo he regañado. Ahora lo castigo.";
		}
		
		// Any tap ends the single-message talk here, on the frame after the touch is counted.
		if (num_mensaje > 1)
		{
			num_mensaje = 1;
			
			touches.SetActive(true);
			
			if (ScriptMovimiento)
			{
				ScriptMovimiento.canaccion = false;
				ScriptMovimiento.accion_leido = true;
				Vidas.visible = true;
				BotonEscape.visible = true;
			}
		}
		
		if (ScriptMovimiento)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began)
				{
					if (ScriptMovimiento.canaccion == true)
					{
						num_mensaje++;
					}
				}
			}
		}
	}
	
	void OnGUI () {
		
		
		estilo_letras.fontSize = (int)(Screen.width*.1f/2.5f);
		// A left padding of 20% of the width (256 px on a 1280 px screen) pushes the left-aligned
		// text inward from the box edge.
		estilo_letras.padding.left = (int)(Screen.width*.2f);
		estilo_letras.normal.background = background_text;
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		
		if (ScriptMovimiento && ScriptMovimiento.canaccion == true && puede_hablar == true)
		{
			// Deactivating the touches object every OnGUI call keeps it hidden for as long as the
			// box is drawn.
			touches.SetActive(false);
			Vidas.visible = false;
			BotonEscape.visible = false;
			
			GUILayout.BeginArea(new Rect(0, Screen.height*0.7f, Screen.width, Screen.height*0.3f));
			GUILayout.Label(nombre_persona+"\n"+mensaje_linea_2+"\n"+mensaje_linea_3,estilo_letras,GUILayout.Width(Screen.width),GUILayout.Height(Screen.height*0.3f));
			GUILayout.EndArea();	
		}
	}
	
	void OnTriggerEnter2D (Collider2D colision) {
		
		if (colision.gameObject.tag == "Player")
		{
			ScriptMovimiento = (ScriptMovimiento) colision.gameObject.GetComponent("ScriptMovimiento");
			
			Vidas = (Vidas) colision.gameObject.GetComponent("Vidas");
			BotonEscape = (BotonEscape) colision.gameObject.GetComponent("BotonEscape");
			
			puede_hablar = true;
		}
	}
	
	void OnTriggerExit2D (Collider2D other) {
		
		if (other.gameObject.tag == "Player")
		{
			// Clearing ScriptMovimiento stops both touch counting and drawing. Resetting
			// num_mensaje makes the next visit start from the first message.
			ScriptMovimiento = null;
			puede_hablar = false;
			num_mensaje = 1;
		}	
	}
}
