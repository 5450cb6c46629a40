using System;
using UnityEngine;

// The start: `sniper [N]` plays American Sniper from scene N, `dino` the Dino Hunter menu; commands come one a line.
public static class Program {

	public static int Main(string[] args)
	{
		int level = 0;
		bool sniper = args.Length >= 1 && args[0] == "sniper" && (args.Length == 1 || args.Length == 2 && int.TryParse(args[1], out level));
		if (!sniper && !(args.Length == 1 && args[0] == "dino"))
		{
			Console.WriteLine("usage: dotnet run --project play -- sniper [N] | dino");
			return 2;
		}
		var host = new Host(args[0], sniper ? level : 1, Console.Out);
		string line;
		while (!host.ended && (line = Console.ReadLine()) != null)
		{
			if (line.Trim() == "") continue;
			try
			{
				host.Do(line.Trim());
			}
			catch (Exception e)
			{
				Console.WriteLine("cannot " + line.Trim() + ": " + (e.InnerException ?? e).Message);
			}
		}
		PlayerPrefs.Save();
		return 0;
	}
}
