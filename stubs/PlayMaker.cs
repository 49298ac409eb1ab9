// Stand-in for PlayMaker, Unity's state-machine plug-in, not the real one: only what the actions use.
namespace HutongGames.PlayMaker
{
	public abstract class FsmStateAction {
		// PlayMaker stops calling an action once it is finished.
		public bool Finished;

		public virtual void OnEnter () {}
		public virtual void OnUpdate () {}
		public void Finish () {
			Finished = true;
		}
	}

	public class FsmFloat {
		public float Value;
	}

	public class FsmInt {
		public int Value;
	}
}
