/*
 * Prints the player's opening text, then passes each non-blank input line to it and prints the
 * reply, until input ends or Quit is set.
 */
using System;

public static class Program
{
    public static void Main()
    {
        var player = new Player();
        Console.Write(player.Begin());
        string line;
        while (!player.Quit && (line = Console.ReadLine()) != null)
        {
            if (line.Trim().Length == 0) continue;
            Console.Write(player.Execute(line));
        }
    }
}
