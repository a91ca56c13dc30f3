/*
 * Clicks each input line into the scene and reprints the screen.
 */
using System;

PlayingAreaScene scene = new PlayingAreaScene();
Console.WriteLine(scene.Screen());
string line;
while ((line = Console.ReadLine()) != null)
{
    scene.Click(line);
    Console.WriteLine(scene.Screen());
}
