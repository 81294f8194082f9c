// Accion = Acción
// paginaActual = pagina actual
// texture = textura
// background = fondo
// button = botón

using UnityEngine;

[System.Serializable]
public class Accion : MonoBehaviour
{
    // Variables para acciones
    public bool accion;
    public bool canaccion;
    public Texture2D[] paginaActual;
    public int paginaNum;
    // Fin Variables para acciones

    // Use this for initialization
    public void Start ()
    {
        
    }
	
	// Update is called once per frame
	public void Update ()
    {

            // Empieza a leer
        if (Input.GetKeyDown("b") && accion ==true)
        {
            canaccion = true;
            Time.timeScale = 0;
            paginaNum ++;
        }
        if (paginaNum > paginaActual.Length)
        {
            canaccion = false;
            Time.timeScale = 1;
            paginaNum = 0;
        }
	}

    public void OnTriggerEnter2D (Collider2D colision)
    {
        if(colision.gameObject.tag == "Player")
        {
            accion = true;
            canaccion = false;

        }
    }
    public void OnTriggerExit2D(Collider2D other)
    {
        if(other.gameObject.tag == "Player")
        {
            accion = false;
            canaccion = false;
            paginaNum = 0;
        }
    }
    public void OnGUI()
    {
        if (accion == true && canaccion == true)
            GUI.DrawTexture(new Rect(Screen.width/2-150,Screen.height/2-120 ,300,75), paginaActual [paginaNum-1]);
    }
}
