using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// Asks the server for the time bonus promotion again and refreshes the lobby's time bonus.
	/// </summary>
	public class RefreshTimeBonusFSM : JMFSM
	{
		public RefreshTimeBonusFSM() : base("RefreshTimeBonusFSM")
		{
			build();
		}

		protected virtual void build()
		{
			var RTB_PROMO = createState("RTB_PROMO", true);
			var RTB_REFRESH = createState("RTB_REFRESH");

			RTB_PROMO.addAction<PacketFSM<PacketPromoAction>>(PromotionModel.PROMO_TIMEBONUS)
				.onEvent(ErrorEvent.PACKET_FAIL, endFSM)
				.onFinish(RTB_REFRESH);

			RTB_REFRESH.addAction<RefreshTimeBonusAction>()
				.onFinish(endFSM);
		}
	}
}
