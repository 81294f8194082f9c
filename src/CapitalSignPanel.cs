using UnityEngine;

[System.Serializable]
public class CapitalSignPanel : MonoBehaviour
{

	public ScriptCargarJuego ScriptCargarJuego;
	public Touches Touches;
	public GameObject direccionales;//el objeto que tiene las flechas touch del protagonista
	public ScriptMovimiento ScriptMovimiento;
	public Vidas Vidas; 
	public BotonEscape BotonEscape;

	public Texture2D background_text; 
	public GUIStyle estilo_letras;
    public string nombre_persona;
	public string mensaje_linea_2;
	public string mensaje_linea_3;
	public int num_mensaje = 1;
    public bool puede_hablar;
    
	void Start()
    {
		InvokeRepeating ("BuscarScripts", 0, 0);//busca los scripts del protagonista
    }

	void Update()
    {
		const bool x = true;
		
		if(ScriptCargarJuego)
		{
			if(!ScriptCargarJuego.ingles && num_mensaje == 1)//si el scripts exite y no se a leido aun, lee en espaÃ±ol
			{	//dependiendo si esta o no en ingles escogera los textos en espaÃ±ol o en ingles, lo mismo en todos los demas scripts de los aldeanos
	            nombre_persona= "Hacia Arriba : Canteras del Reino";//esta es la linea de arriba, en negrita
	            mensaje_linea_2 = "Hacia Derecha : Aldea Capital";//lo mismo los aldeanos que quieren hablar contigo
	            mensaje_linea_3 = "Hacia Izquierda : Camino Sinuoso";
			}
			if(ScriptCargarJuego.ingles == x && num_mensaje == 1)
			{
				nombre_persona= "Toward Up : Quarry of the Kingdom";
				mensaje_linea_2= "Toward Right : Capital Village";
				mensaje_linea_3 = "Toward Left : Winding Road";
			}
		}
		if (num_mensaje > 1)//si ya leyo todas las fras
		{
			num_mensaje=1; //se reestablece a 1 para que la siguiente vez vuelva a empezar en el mensaje 1
			Touches.touches_visibles = true; //todos los botones touch visibles
			direccionales.SetActive(true); //hace visible las direccionales
			if(ScriptMovimiento)
			{
				ScriptMovimiento.canaccion=false;//el protagonista yano puede moverse
                ScriptMovimiento.accion_leido = true;//ya se leio el mensaje
				Vidas.visible = true;
				BotonEscape.visible = true;
			}
		}
		if(ScriptMovimiento)
		{
            for (int i = 0; i < Input.touchCount; i++)//cada vez que toquemos la pantalla
                if (Input.GetTouch(i).phase == TouchPhase.Began && ScriptMovimiento.canaccion == x)
                    num_mensaje += 1;//le suma +1, para q se hagan foreach

		}
	}
	void  OnGUI()
	{
		const bool x = true;
		estilo_letras.fontSize = (int)(Screen.width * 0.1f / 2.5f);
		estilo_letras.padding.left = (int)(Screen.width * 0.2f);
		estilo_letras.normal.background = background_text;
		estilo_letras.alignment = TextAnchor.MiddleLeft;
		if(ScriptMovimiento && ScriptMovimiento.canaccion == x && puede_hablar == x)
		{//si exite y el protagonista no se puede mover y esta cerca del aldeano para hablar
			Touches.touches_visibles = false; //eliminar los baotines touch
			direccionales.SetActive(false); //eliminar los botones de movimiento
			Vidas.visible = false;
			BotonEscape.visible = false; 
          	GUILayout.BeginArea (new Rect (0, Screen.height * 0.7f, Screen.width, Screen.height * 0.3f));//estilo caja de mensaje
            GUILayout.Label(nombre_persona + "\n" + mensaje_linea_2 + "\n" + mensaje_linea_3 ,//el mensaje en 3 filas, la separacion de filas y todo automatico,el background es la caja para mostrar el mensaje
                estilo_letras, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height * 0.3f));
            GUILayout.EndArea();//fin de estilo caja de mensaje
		}
	}
	void OnTriggerEnter2D(Collider2D colision) //si el protagonista se acerca con el collider es true
    {
        if (colision.gameObject.tag == "Player")
        {
            ScriptMovimiento = (ScriptMovimiento)colision.gameObject.GetComponent("ScriptMovimiento");//busca el script en el game object que colicione
            Vidas = (Vidas)colision.gameObject.GetComponent("Vidas");//para ocultarlo al estar hablando con el despues y que no se altere la pantalla
            BotonEscape = (BotonEscape)colision.gameObject.GetComponent("BotonEscape");
			puede_hablar = true;//encontro sus script y la colision es true
        }
    }
    void OnTriggerExit2D(Collider2D other)//si se sale del collider puede_hablar es false, y la variable num_mensaje es numero de frases que le quedan por leer
    {
		if (other.gameObject.tag == "Player") // eso es si solo an llegado a leer una o dos frases, asi no tendra que escuchar todas las frases
        {
            ScriptMovimiento = null;
            puede_hablar = false;
			num_mensaje = 1;
        }
    }
	public void BuscarScripts()
	{//busca los scripts de los touches, la que lee si estas en ingles o espaÃ±ol, y los controles del protagonista
		if(!Touches) Touches = (Touches)GameObject.FindGameObjectWithTag("Touches").GetComponent("Touches");
		if(!ScriptCargarJuego) ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		if(!direccionales) direccionales = GameObject.FindGameObjectWithTag("Direccionales");
	}
}
