// Plays PlayMaker's part: creates the actions, fills their variables, enters the state and runs frames.
using System;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine.UI;

// Drives the actions from the command line. "spawn" sets spawnTime to 3 once, then for each score
// argument enters SpawnReductCalculator and prints spawnTime. "fill" takes total from the second
// argument, enters SetFillAmount once, then updates it for each later argument and prints
// fillAmount.
if (args[0] == "spawn") {
	// spawnTime is not reset between scores.
	var spawn = new SpawnReductCalculator { score = new FsmInt (), spawnTime = new FsmFloat { Value = 3 } };
	foreach (var score in args[1..]) {
		spawn.score.Value = int.Parse (score);
		spawn.OnEnter ();
		Console.WriteLine ($"score {score}: spawnTime {spawn.spawnTime.Value}");
	}
} else if (args[0] == "fill") {
	var fill = new SetFillAmount { current = new FsmFloat (), total = new FsmFloat { Value = float.Parse (args[1]) }, image = new Image () };
	fill.OnEnter ();
	foreach (var current in args[2..]) {
		fill.current.Value = float.Parse (current);
		fill.OnUpdate ();
		Console.WriteLine ($"current {current} of {args[1]}: fillAmount {fill.image.fillAmount}");
	}
}
