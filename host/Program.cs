// The start: loads the scene named as the argument (else "title") and reads commands from
// standard input: click NAME, press NAME, wait SECONDS, quit.
using System;

public static class Program
{
	public static void Main(string[] args)
	{
		Game.Start(args.Length > 0 ? args[0] : "title");
		string line;
		while ((line = Console.ReadLine()) != null && Game.Command(line))
		{
		}
	}
}
