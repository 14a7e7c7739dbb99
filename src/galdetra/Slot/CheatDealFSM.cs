using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// Admin "cheat deal &lt;productId&gt;": the close-offer request carries the cheat's product id
	/// (PacketCoinShopCloseAction pops it) and the deal the server answers is shown.
	/// </summary>
	public class CheatDealFSM : JMFSM
	{
		public CheatDealFSM() : base("CheatDealFSM")
		{
			build();
		}

		protected virtual void build()
		{
			var CD_INIT = createState("CD_INIT", true);
			var CD_GETDEAL = createState("CD_GETDEAL");
			var CD_DEAL = createState("CD_DEAL");
			var CD_EXIT = createState("CD_EXIT");

			CD_INIT.addAction<WaitResponseAction>(true)
				.onFinish(CD_GETDEAL);

			CD_GETDEAL.addAction<PacketFSM<PacketCoinShopCloseAction>>()
				.onEvent(ErrorEvent.PACKET_FAIL, CD_EXIT)
				.onFinish(CD_DEAL);

			CD_DEAL.addAction<PopupNowDealAction>()
				.onFinish(CD_EXIT);

			CD_EXIT.addAction<WaitResponseAction>(false)
				.onFinish(endFSM);
		}
	}
}
