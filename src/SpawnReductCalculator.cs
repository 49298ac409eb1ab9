//--
// This file contains PlayMaker Actions used to control various functions
// in the game logic.
//--
using UnityEngine;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;

namespace HutongGames.PlayMaker.Actions
{
	/* SpawnReductCalculator
	 * --
	 * This is the default function (OnEnter) for SpawnReductCalculator,
	 * which relies on the score to set the spawn time at certain thresholds.
	 * This is weird and hardcoded because we lack an adanvaced math library,
	 * and PlayMaker is not really designed for this kind of operation.
	 */
	public class SpawnReductCalculator : FsmStateAction {
		// attached PlayMaker variables this action is to check against
		// and write to
		public FsmInt score;
		public FsmFloat spawnTime;

		// Code that runs on entering the state.
		public override void OnEnter () {
			// hardcoded because PlayMaker lacks math libraries and we can't reason about the numbers
			if (score.Value >= 100 && score.Value < 300) {
				// Each band cuts the interval by 0.2 and is 100 points wider than the last. For
				// example, score 1200 falls in 1000 to 1499 and gives 2.2.
				spawnTime.Value = 2.8f;
			} else if (score.Value >= 300 && score.Value < 600) {
				spawnTime.Value = 2.6f;
			} else if (score.Value >= 600 && score.Value < 1000) {
				spawnTime.Value = 2.4f;
			} else if (score.Value >= 1000 && score.Value < 1500) {
				spawnTime.Value = 2.2f;
			} else if (score.Value >= 1500 && score.Value < 2100) {
				spawnTime.Value = 2.0f;
			} else if (score.Value >= 2100 && score.Value < 2800) {
				spawnTime.Value = 1.8f;
			} else if (score.Value >= 2800 && score.Value < 3600) {
				spawnTime.Value = 1.6f;
			} else if (score.Value >= 3600 && score.Value < 4500) {
				spawnTime.Value = 1.4f;
			} else if (score.Value >= 4500 && score.Value < 5500) {
				spawnTime.Value = 1.2f;
			} else if (score.Value >= 5500 && score.Value < 6600) {
				spawnTime.Value = 1.0f;
			} else if (score.Value >= 6600 && score.Value < 7800) {
				spawnTime.Value = 0.8f;
			} else if (score.Value >= 7800) {
				// From 7800 upward the interval stays at 0.6.
				spawnTime.Value = 0.6f;
			}
			// Scores below 100 match no band and leave spawnTime as it was. This runs once per
			// entry into the state.
			Finish ();
		}
	}
}
