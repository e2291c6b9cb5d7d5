// Starts the game at level 0 and plays the commands read from standard input, one a line,
// printing what the screen shows after each.
using System;
using UnityEngine;

var game = new Game();
Console.WriteLine(game.Screen());
string line;
while (!Application.quit && (line = Console.ReadLine()) != null)
{
    Console.WriteLine("> " + line);
    Console.WriteLine(game.Command(line) ?? game.Screen());
}
