using UnityEngine;
using System;

//Estado de Yusuke para las batallas aleatorias: Batallador lo busca en el Player,
//muestra su vida, compara su evasion con la de los enemigos al huir y al recibir sus golpes,
//y quita attack_power al enemigo que Yusuke ataca
[Serializable]
public class TestPlayerStatus : MonoBehaviour
{
	public int maxHealth = 100; //vida maxima
	public int curHealth = 100; //vida actual
	public int evasion = 4; //con 4 se puede huir de los Slime (3) pero no de los Hornet (5)
	public int attack_power = 5; //daño del golpe de Yusuke: un Slime (10) cae en dos, un Hornet (15) en tres
}
