/*
 * Left-arrow counterpart of the right button, with the same layout and step counting but mirrored
 * in direction and anchored at the left screen edge.
 */
using UnityEngine;

public class Izquierda : MonoBehaviour {
public IniciadorBatalla IniciadorBatalla;
public GameObject player;
public TestMovimiento TestMovimiento;

void Start () 
{
	InvokeRepeating( "Check4Player", 0, 3.0f);
}

void Update () 
{
	// Screen.width * 0 is an integer zero, which pins the button to the left edge; on an 800-wide
	// screen it is 80 pixels square, 10% of the height up.
	int GuiButtonL = Screen.width * 0;
	Rect inset = guiTexture.pixelInset;
	inset.x = GuiButtonL; 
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
	for (int i=0;i<Input.touchCount;i++)
	{
	
	if (guiTexture.HitTest(Input.GetTouch(i).position))
	{
	// Began or Stationary touches push the player left by a per-frame Translate and a velocity,
	// and each such frame raises contador_pasos by one.
	if (Input.GetTouch(i).phase == TouchPhase.Stationary || Input.GetTouch(i).phase == TouchPhase.Began)		
	{			
		player.transform.Translate(-Vector3.right * Time.deltaTime * TestMovimiento.speed);
		player.rigidbody2D.velocity = -Vector3.right * TestMovimiento.speed;
		
		IniciadorBatalla.contador_pasos += 1;
	}	
	
	else		
	
	if (Input.GetTouch(i).phase == TouchPhase.Moved || Input.GetTouch(i).phase == TouchPhase.Ended)
	{			
		// Moved or Ended touches zero the velocity.
		player.rigidbody2D.velocity = Vector3.zero;
	}
	}
	}
	}
}

/// <summary>
/// References are re-sought every 3 seconds by tag until found.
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
