// The host's part: loads the Splash scene, then takes one command a line from standard input.
using System;
using UnityEngine;

Scenes.Register();
Application.LoadLevel("Splash");
string line;
while (!Application.hasQuit && (line = Console.ReadLine()) != null)
    Scenes.Do(line, Console.Out);
if (Application.hasQuit)
    Console.WriteLine("quit");
