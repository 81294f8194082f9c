using UnityEngine;
using System;

//Estado de Yusuke para las batallas aleatorias: Batallador lo busca en el Player,
//muestra su vida y compara su evasion con la de los enemigos al intentar huir
[Serializable]
public class TestPlayerStatus : MonoBehaviour
{
	public int maxHealth = 100; //vida maxima
	public int curHealth = 100; //vida actual
	public int evasion = 4; //con 4 se puede huir de los Slime (3) pero no de los Hornet (5)
}
