// The start: does the Unity engine's part for the game's scripts, and no more. It builds the
// level-select screen and the truck, wires their inspector fields, sets the PlayerPrefs strings
// given as KEY=VALUE, opens the screen, then acts on each further word in turn: a button's method
// name (Level1 ... Level13, Back) presses that button, and hit:TAG fires the truck's trigger with a
// collider of that tag. What it prints are the stand-ins' lines.
using System.Linq;
using UnityEngine;

var screen = new GameObject("LevelSelection");
var levelSelection = screen.AddComponent<LevelSelection>();
levelSelection.locks = Enumerable.Range(2, 12).Select(n => new GameObject("lock" + n)).ToArray();
levelSelection.load = new GameObject("load");
levelSelection.load.SetActive(false);

var truck = new GameObject("truck");
var deathController = truck.AddComponent<DeathController>();
deathController.endgame = new GameObject("endgame");
deathController.endgame.SetActive(false);
deathController.Steer = new GameObject("Steer");
deathController.Steer.AddComponent<changecontrol>().steering = new GameObject("steering");

foreach (var pair in args.TakeWhile(word => word.Contains('=')).Select(word => word.Split('=', 2)))
    PlayerPrefs.SetString(pair[0], pair[1]);
screen.SendMessage("Start");
truck.SendMessage("Start");

foreach (var word in args.SkipWhile(word => word.Contains('=')))
{
    if (word.StartsWith("hit:"))
    {
        var luggage = new GameObject(word) { tag = word.Substring(4) };
        truck.SendMessage("OnTriggerEnter", luggage.AddComponent<Collider>());
    }
    else screen.SendMessage(word);
}
