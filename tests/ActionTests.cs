/*
 * Checks each action directly. SetFillAmount must set fillAmount to current over total on every
 * update. SpawnReductCalculator, starting from a spawnTime of 3, must pick the value for the
 * score's band and finish.
 */
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine.UI;
using Xunit;

public class ActionTests
{
	[Fact]
	public void SetFillAmountFollowsCurrentAgainstTotal ()
	{
		var action = new SetFillAmount { current = new FsmFloat { Value = 30 }, total = new FsmFloat { Value = 120 }, image = new Image () };
		action.OnEnter ();
		action.OnUpdate ();
		// 30 / 120 = 0.25, within a tolerance of 0.0001.
		Assert.Equal (0.25f, action.image.fillAmount, 0.0001f);
		// current changes without re-entering, so the update alone must give 60 / 120 = 0.5.
		action.current.Value = 60;
		action.OnUpdate ();
		Assert.Equal (0.5f, action.image.fillAmount, 0.0001f);
	}

	/// <summary>
	/// The pairs sit on band edges and just below them: 999 still gives 2.4 while 1000 gives 2.2,
	/// and 7799 still gives 0.8.
	/// </summary>
	[Theory]
	[InlineData (99, 3f)]
	[InlineData (100, 2.8f)]
	[InlineData (300, 2.6f)]
	[InlineData (600, 2.4f)]
	[InlineData (999, 2.4f)]
	[InlineData (1000, 2.2f)]
	[InlineData (1500, 2.0f)]
	[InlineData (2100, 1.8f)]
	[InlineData (2800, 1.6f)]
	[InlineData (3600, 1.4f)]
	[InlineData (4500, 1.2f)]
	[InlineData (5500, 1.0f)]
	[InlineData (6600, 0.8f)]
	[InlineData (7799, 0.8f)]
	[InlineData (7800, 0.6f)]
	public void SpawnReductCalculatorSetsSpawnTimeByBandAndFinishes (int score, float spawnTime)
	{
		var action = new SpawnReductCalculator { score = new FsmInt { Value = score }, spawnTime = new FsmFloat { Value = 3 } };
		action.OnEnter ();
		Assert.Equal (spawnTime, action.spawnTime.Value);
		Assert.True (action.Finished);
	}
}
