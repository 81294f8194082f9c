using UnityEngine;

// La velocidad del jugador en las zonas de batalla (la usan las flechas Arriba, Derecha e Izquierda).
[System.Serializable]
public class TestMovimiento : MonoBehaviour
{
	public float speed = 2;
}
