/*
 * Turns a GUITexture into a right-arrow touch button that moves the player and counts steps toward
 * the next battle.
 */
using UnityEngine;

public class Derecha : MonoBehaviour {
public IniciadorBatalla IniciadorBatalla;
public GameObject player;
public TestMovimiento TestMovimiento;

void Start () 
{
	InvokeRepeating( "Check4Player", 0, 3.0f);
}

void Update () 
{
	// The button is laid out every frame, so it follows screen size: on 800x480 it sits at x 128,
	// y 48 and is 80 pixels square, since its height also uses width.
	float GuiButtonR = Screen.width * 0.16f;
	Rect inset = guiTexture.pixelInset;
	inset.x = GuiButtonR; 
	guiTexture.pixelInset = inset;
	
	float GuiButtonDown = Screen.height * 0.10f;	
	inset = guiTexture.pixelInset;
	inset.y = GuiButtonDown; 
	guiTexture.pixelInset = inset;
	
	inset = guiTexture.pixelInset;
	inset.width = Screen.width * 0.1f;
	guiTexture.pixelInset = inset;
	inset = guiTexture.pixelInset;
	inset.height = Screen.width * 0.1f;
	guiTexture.pixelInset = inset;
	
	if (Input.touches.Length <= 0) 
	{
		
	}			
	
	else
	
	{
	// Every touch over the button that began or is held this frame moves the player and adds one
	// step, so steps count frames held and two fingers count twice.
	for (int i=0;i<Input.touchCount;i++)
	{
	
	if (guiTexture.HitTest(Input.GetTouch(i).position))
	{
	if (Input.GetTouch(i).phase == TouchPhase.Stationary || Input.GetTouch(i).phase == TouchPhase.Began)		
	{			
		player.transform.Translate(Vector3.right * Time.deltaTime * TestMovimiento.speed);
		player.rigidbody2D.velocity = Vector3.right * TestMovimiento.speed;
		
		IniciadorBatalla.contador_pasos += 1;
	}	
	
	else		
	
	if (Input.GetTouch(i).phase == TouchPhase.Moved || Input.GetTouch(i).phase == TouchPhase.Ended)
	{			
		// Sliding or lifting the finger stops the body.
		player.rigidbody2D.velocity = Vector3.zero;
	}
	}
	}
	}
}

/// <summary>
/// Re-sought every 3 seconds by tag until found.
/// </summary>
void Check4Player ()
{
	if(player == null)
	{
	player = GameObject.FindGameObjectWithTag("Player");
	}
	
	if(TestMovimiento == null)
	{
	TestMovimiento = (TestMovimiento)GameObject.FindGameObjectWithTag("Player").GetComponent("TestMovimiento");
	}
	
	if(IniciadorBatalla == null)
	{
	IniciadorBatalla = (IniciadorBatalla)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("IniciadorBatalla");
	}
}
}
