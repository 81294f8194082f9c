/*
 * Every frame, spawns the musicaMenu prefab at (0, 0, -1) when no object tagged "MusicaMenu"
 * exists. The prefab must carry that tag, or a new copy appears each frame.
 */
using System;

[Serializable]
public class InstanciarMusica : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform musicaMenu;

	public InstanciarMusica()
	{
	}

	public virtual void Awake()
	{
	}

	public virtual void Update()
	{
		if (UnityEngine.GameObject.FindGameObjectsWithTag("MusicaMenu").Length == 0)
		{
			UnityEngine.Object.Instantiate(this.musicaMenu, new UnityEngine.Vector3(0f, 0f, -1f), UnityEngine.Quaternion.identity);
		}
	}

	public virtual void Main()
	{
	}
}
