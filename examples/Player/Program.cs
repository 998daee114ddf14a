// The host program: starts the game's scene and reads commands from standard input, one a line,
// until the input ends or the game quits.
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Scene scene = Scene.Build();
		scene.Load();
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine()) != null)
		{
			string output = scene.Run(line);
			if (output != null)
				Console.Write(output);
		}
	}
}
