// Does Unity's part: the scene, its start and one click.
using UnityEngine;
// Sets the screen size, the saved unlocked levels and the mouse position from five integer
// arguments, then runs the menu's Start, and runs Update after one simulated left click.
var a = Array.ConvertAll(args, int.Parse);
Screen.width = a[0];
Screen.height = a[1];
PlayerPrefs.SetInt("UnlockedLevels", a[2]);
// A click at x 500 hits only the second inset, which spans x 480 to 959.
GUITexture[] buttons = [new() { pixelInset = new(0, 0, 480, 640) }, new() { pixelInset = new(480, 0, 480, 640) }];
var menu = new LevelSelection { ScreenWidth = 960, ScreenHeight = 640, leveltex = buttons, children = buttons, target = [2, 3] };
menu.SendMessage("Start");
Console.WriteLine($"levels unlocked: {LevelSelection.level}");
Input.mousePosition = new(a[3], a[4]);
Input.leftButtonDown = true;
menu.SendMessage("Update");
