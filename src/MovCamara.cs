/*
 * Keeps the camera on the player's x and y at a fixed z of -10 while seguir is set.
 */
using System;
using UnityEngine;

[Serializable]
public class MovCamara : MonoBehaviour
{
	public bool seguir;

	public Transform player;

	public void Start()
	{
	}

	public void Update()
	{
		if (seguir)
		{
			transform.position = new Vector3(player.position.x, player.position.y, -10f);
		}
	}
}
