using UnityEngine;
using System;

//Puerta de la casa del ermitaño (tag "ErmitanoDoor"): si no se puede entrar,
//Mensaje muestra "No puedes entrar" y aparta al player
[Serializable]
public class PuertaErmitano : MonoBehaviour
{
	public bool puede_entrar; //true deja pasar sin mensaje
}
