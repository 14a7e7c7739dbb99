using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// The lobby's periodic check: announces an expired lounge pass, then expired boosters.
	/// </summary>
	public class ExpirePopupFSM : JMFSM
	{
		public ExpirePopupFSM() : base("ExpirePopupFSM")
		{
			build();
		}

		protected virtual void build()
		{
			var EXP_LOUNGE = createState("EXP_LOUNGE", true);
			var EXP_BOOSTER = createState("EXP_BOOSTER");

			EXP_LOUNGE.addAction<PopupLoungeExpiredAction>()
				.onFinish(EXP_BOOSTER);

			EXP_BOOSTER.addAction<PopupBoosterExpiredAction>()
				.onFinish(endFSM);
		}
	}
}
