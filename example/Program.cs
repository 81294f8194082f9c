// The start: lays out the title level and reads commands from standard input, one a line.
using System;

public static class Program
{
	public static void Main()
	{
		Anfitrion anfitrion = new Anfitrion(Console.Out);
		anfitrion.Empezar();
		string linea;
		while ((linea = Console.ReadLine()) != null && anfitrion.Ejecutar(linea)) { }
	}
}
