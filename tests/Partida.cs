// Helper for the tests: the start's host with its output kept, a PlayerPrefs file of its own,
// and the engine's state reachable for assertions.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Partida
{
	readonly StringWriter salida = new StringWriter();
	public readonly Anfitrion Anfitrion;

	// A new program start; the same prefs file keeps the saved game of an earlier start.
	public Partida(string prefs = null)
	{
		PlayerPrefs.FilePath = prefs ?? Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
		UnityEngine.Random.InitState(7);
		Anfitrion = new Anfitrion(salida);
		Anfitrion.Empezar();
	}

	public string Prefs { get { return PlayerPrefs.FilePath; } }

	// Runs the commands, one a line, and returns what they printed.
	public string Run(string comandos)
	{
		int desde = salida.GetStringBuilder().Length;
		foreach (string linea in comandos.Split('\n')) Anfitrion.Ejecutar(linea);
		return salida.ToString().Substring(desde);
	}

	// The texts drawn in the last frame.
	public string[] Drawn { get { return GUI.Frame.Select(d => d.Text).ToArray(); } }
	public string Screen { get { return string.Join("\n", Drawn); } }

	public static T Get<T>(string objeto) where T : Component { return GameObject.Find(objeto).GetComponent<T>(); }

	// Language and slot chosen: a new game on slot 1 (or the saved one).
	public static Partida EnJuego(bool ingles = false, string prefs = null)
	{
		Partida p = new Partida(prefs);
		p.Run((ingles ? "click English" : "click Español") + "\nclick #1\nframes 2");
		return p;
	}
}
