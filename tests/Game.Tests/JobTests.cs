// One short test a job of shared/JOBS.md, each a run of the start in its own process, since the
// engine's state is static.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// Each test starts the game as a separate dotnet process with a list of items and compares what it
/// prints, after rounding the times, against the expected text. The whole output is matched
/// exactly, except for two tests: the random door test checks the line count and the set of
/// distinct loads, and the finished-room test checks a pattern.
/// </summary>
public class JobTests {
	// What the start prints for these items, its times rounded to 0.1 s.
	static string Run (params string[] items) {
		// Only standard output is redirected, so the "unknown item" message on standard error
		// never reaches the expected text.
		var start = new ProcessStartInfo ("dotnet") { RedirectStandardOutput = true };
		start.ArgumentList.Add (Path.Combine (AppContext.BaseDirectory, "Example.dll"));
		foreach (var item in items)
			start.ArgumentList.Add (item);
		// The run ends on its own after its last item or at quit, so ReadToEnd returns once its
		// output closes.
		using var run = Process.Start (start);
		var lines = run.StandardOutput.ReadToEnd ().Split ('\n', StringSplitOptions.RemoveEmptyEntries);
		// Float time drifts as it adds 0.02 each frame, so a printed "4.98 shows ..." becomes "5.0
		// shows ..." here.
		return string.Join ("\n", lines.Select (l => l.Split (' ', 2)).Select (l => $"{double.Parse (l[0]):0.0} {l[1]}"));
	}

	[Fact]
	public void IntroShowsOnceARun () {
		// Loading a level clears the scene. The second GameController therefore prints nothing in
		// its three seconds, and the expected text ends at the load.
		Assert.Equal ("""
			0.0 shows label "Hello ! You have been selected for experiment no.3214. "
			5.0 shows label "Can you find the exit ?"
			8.0 shows label "If you don't you will probably die. "
			11.0 shows nothing
			12.0 load "MainCorridor"
			""", Run ("GameController", "wait:12", "Test", "enter:Player", "GameController", "wait:3"));
	}

	[Fact]
	public void RoomHintsShowInTheirWindows () {
		Assert.Equal ("""
			2.0 shows label " The door your looking for"
			4.0 shows nothing
			5.0 shows label " Is a prime number."
			8.0 shows nothing
			20.0 shows label " Are you lost? "
			23.0 shows nothing
			""", Run ("CorridorText", "wait:40"));
		Assert.Equal ("""
			1.0 shows label " You have 2 seconds to go the the correct room"
			3.0 shows nothing
			4.5 shows label " Starting from now."
			5.0 shows label " Red door. "
			6.0 shows nothing
			""", Run ("CC1txt", "wait:40"));
	}

	[Fact]
	public void EndingShowsOnceARun () {
		Assert.Equal ("""
			0.0 shows label(40pt) "Well Done, you have finished the game"
			5.0 shows label(40pt) "There is no exit!"
			8.0 shows label(40pt) "But you are free to go to the blue ball :)"
			11.0 shows nothing
			12.0 load "Main Menu"
			""", Run ("End", "wait:12", "GoToMenu", "enter:Box", "End", "wait:3"));
	}

	[Fact]
	public void DoorsLoadTheirScenes () {
		var doors = "GoToCC1 GoToCC2 GoToCC3 GoToCC4 GoToEnd GoToInsanityCorridor GoToMainCorridor GoToMenu GoToRoom1 GoToRoom2 GoToRoom3 GoToRoom4 GoToTestRoom Test".Split (' ');
		// Each door is followed by "enter:Box". Each load clears the scene, so every door is a
		// fresh object, and the final Test door loads MainCorridor a second time.
		Assert.Equal ("""
			0.0 load "CC1"
			0.0 load "CC2"
			0.0 load "CC3"
			0.0 load "CC4"
			0.0 load "End"
			0.0 load "InsanityCorridor"
			0.0 load "MainCorridor"
			0.0 load "Main Menu"
			0.0 load "Room1"
			0.0 load "Room2"
			0.0 load "Room3"
			0.0 load "Room4"
			0.0 load "TestRoom"
			0.0 load "MainCorridor"
			""", Run (doors.SelectMany (d => new[] { d, "enter:Box" }).ToArray ()));
	}

	[Fact]
	public void RandomDoorLoadsEachOfFourRooms () {
		// Two hundred tries should be enough for all four rooms to show up. Order() puts the
		// distinct loads in a fixed order so they can be compared.
		var loads = Run (Enumerable.Repeat (new[] { "GoToRandom", "enter:Player" }, 200).SelectMany (i => i).ToArray ()).Split ('\n');
		Assert.Equal (200, loads.Length);
		Assert.Equal (new[] { "0.0 load \"InsanityCorridor\"", "0.0 load \"Room2\"", "0.0 load \"Room3\"", "0.0 load \"Room4\"" }, loads.Distinct ().Order ());
	}

	[Fact]
	public void MenuButtonsLoadAndQuit () {
		// Quit makes the start return at once, so the third button never loads Room2.
		Assert.Equal ("0.0 load \"Room1\"\n0.0 quit", Run ("LoadLevel", "send:changeToScene:Room1", "LoadLevel", "send:exit", "LoadLevel", "send:changeToScene:Room2"));
	}

	[Fact]
	public void KeyOpensInsanityCorridor () {
		Assert.Equal ("""
			0.0 log key has been set to 0
			0.0 log key picked up
			0.0 load "InsanityCorridor"
			0.0 log key has been set to 0
			0.0 load "Room4"
			""", Run ("MainGameController", "PickUpKey", "enter:Player", "TestKey", "enter:Player", "MainGameController", "TestKey", "enter:Player"));
	}

	[Fact]
	public void LockedDoorAlertStaysWhilePlayerIsIn () {
		// The alert appears at 1.0, when Player enters. It stays through the short exit at 2.0,
		// then clears 0.5 s after the last exit at 3.2. Box entering or leaving changes nothing.
		Assert.Equal ("""
			1.0 shows label(40pt) "Door locked ! "
			3.7 shows nothing
			""", Run ("DoorClosed", "set:lockedDoorTimer=0.5", "enter:Box", "wait:1", "enter:Player", "wait:1", "exit:Player", "wait:0.2", "enter:Player", "exit:Box", "wait:1", "exit:Player", "wait:1"));
	}

	[Fact]
	public void InfoBoxStaysWhilePlayerIsIn () {
		// The box persists through the three-second gap from 2 to 5. It clears and logs at 13,
		// five seconds after the last exit.
		Assert.Equal ("""
			1.0 shows box "Hi there"
			2.0 log About to do Something
			8.0 log About to do Something
			13.0 log Do Something
			13.0 shows nothing
			""", Run ("TestScript", "set:text=Hi there", "enter:Box", "wait:1", "enter:Player", "wait:1", "exit:Player", "wait:3", "enter:Player", "exit:Box", "wait:3", "exit:Player", "wait:6"));
	}

	[Fact]
	public void FinishedRoomMovesToARandomRoom () {
		// The random door is tagged Root, so the trigger is expected to load one of the same four
		// rooms.
		Assert.Matches ("^0.0 load \"(Room2|Room3|Room4|InsanityCorridor)\"$", Run ("GoToRandom", "tag:Root", "RoomFinishedTrigger", "enter:Player"));
	}
}
