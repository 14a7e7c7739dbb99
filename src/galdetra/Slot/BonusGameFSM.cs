namespace galdetra.Slot
{
	/// <summary>
	/// 보너스 미니게임 시작
	/// </summary>
	public class BonusGameAction : JMLib.JMAction
	{
		public BonusGameAction()
		{

		}

		/// <summary>
		/// Finishes on entry, so a sequence containing it passes straight through.
		/// </summary>
		protected override void onEnter()
		{
			finish();
		}
	}


	/// <summary>
	/// 보너스 게임
	/// </summary>
	public class BonusGameFSM : JMLib.JMFSM
	{
		public BonusGameFSM() : base("BonusGameFSM")
		{
			build();
		}

		protected virtual void build()
		{
		}
	}
}
