using UnityEngine;
using System;

//Controlador del viento del nivel (tag "ContViento"): Fuerzadeviento empuja al player segun
//direccion_actual_viento (1 izquierda, 2 derecha, 3 arriba, 4 abajo) con velocidad_viento.
//Cada tiempo_cambio_viento segundos el viento cambia a una direccion al azar
[Serializable]
public class ControladorViento : MonoBehaviour
{
	public int direccion_actual_viento = 1;
	public float velocidad_viento = 5;
	public float tiempo_cambio_viento = 5;

	public void Start()
	{
		if (tiempo_cambio_viento > 0) InvokeRepeating("CambiarViento", tiempo_cambio_viento, tiempo_cambio_viento);
	}

	public void CambiarViento()
	{
		direccion_actual_viento = UnityEngine.Random.Range(1, 5); //de 1 a 4
	}
}
