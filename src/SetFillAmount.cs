//--
// This file contains PlayMaker Actions used to control various functions
// in the game logic.
//--
using UnityEngine;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine.UI;

namespace HutongGames.PlayMaker.Actions
{
	/* SetFillAmount
	 * --
	 * This action sets the "Fill Amount" value in a UI Image
	 * based on what the value is in another float value compared
	 * to the total.  Use this for progress bars, donut timers, etc.
	 */

	public class SetFillAmount : FsmStateAction {
		public FsmFloat current;
		public FsmFloat total;
		public UnityEngine.UI.Image image;

		public override void OnEnter ()
		{		
		}
		public override void OnUpdate () {
			// Fill is current divided by total, so current 30 against total 120 gives 0.25. It
			// runs every frame so the image follows changes.
			image.fillAmount = (1 / total.Value) * current.Value;
		}
	}
}
