// The start: plays Unity's part for the game's scripts on the engine stand-in (stubs/UnityEngine).
// Each argument is an item, run in order (see README.md). Led by the game time, it prints what OnGUI
// draws each time that changes, each Debug.Log, each level loaded and Quit, which ends the run.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
const float step = 0.02f;
GameObject newest = null;
MonoBehaviour script = null;
var drawn = "nothing";
var told = 0;

foreach (var item in args) {
	var parts = item.Split (':', 2);
	var rest = parts.Length > 1 ? parts[1] : "";
	switch (parts[0]) {
	case "tag":
		newest.tag = rest;
		break;
	case "set":
		var field = script.GetType ().GetField (rest.Split ('=')[0]);
		field.SetValue (script, Convert.ChangeType (rest.Split ('=', 2)[1], field.FieldType));
		break;
	case "enter":
	case "exit":
		Engine.Trigger (newest, parts[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", rest);
		break;
	case "send":
		var message = rest.Split (':', 2);
		newest.SendMessage (message[0], message.Length > 1 ? message[1] : null);
		break;
	case "wait":
		for (var frames = Math.Round (float.Parse (rest) / step); frames > 0; frames--) {
			Engine.Step (step);
			if (Tell ())
				return 0;
			var now = Engine.Drawn.Count == 0 ? "nothing" : string.Join (", ", Engine.Drawn);
			if (now != drawn)
				Console.WriteLine ($"{Time.time:F2} shows {drawn = now}");
		}
		break;
	default:
		var type = typeof (Door1).Assembly.GetType (item);
		if (type == null) {
			Console.Error.WriteLine ("unknown item: " + item);
			return 1;
		}
		newest = new GameObject (item);
		script = newest.AddComponent (type);
		break;
	}
	if (Tell ())
		return 0;
}
return 0;

// Prints what the scripts said since it was last called; true once Quit has ended the run.
bool Tell () {
	foreach (var e in Engine.Events.Skip (told))
		Console.WriteLine ($"{Time.time:F2} {e}");
	told = Engine.Events.Count;
	return Engine.Events.Contains ("quit");
}
