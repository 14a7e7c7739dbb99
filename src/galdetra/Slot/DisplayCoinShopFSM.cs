using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// Opens the coin shop on a tab. When it closes without a coin purchase, the server's
	/// close-offer deal is loaded and shown.
	/// </summary>
	public class DisplayCoinShopFSM : JMFSM
	{
		DispCoinShopTab m_eCoinShopTab;
		string m_referrer;

		public DisplayCoinShopFSM() : this(DispCoinShopTab.Coin_Auto, null)
		{
		}

		public DisplayCoinShopFSM(DispCoinShopTab eCoinShopTab) : this(eCoinShopTab, null)
		{
		}

		/// <summary>
		/// The referrer picks a guide overlay in the shop ("tossboom_guide", "loungepass_guide").
		/// </summary>
		public DisplayCoinShopFSM(DispCoinShopTab eCoinShopTab, string referrer) : base("DisplayCoinShopFSM")
		{
			m_eCoinShopTab = eCoinShopTab;
			m_referrer = referrer;
			build();
		}

		protected virtual void build()
		{
			var DCS_INIT = createState("DCS_INIT", true);
			var DCS_POPUP = createState("DCS_POPUP");
			var DCS_CHECK_PURCHASE = createState("DCS_CHECK_PURCHASE");
			var DCS_GETDEAL = createState("DCS_GETDEAL");
			var DCS_DEAL = createState("DCS_DEAL");
			var DCS_EXIT = createState("DCS_EXIT");

			// The shop's flags are cleared for this opening; the popup fills them when it closes.
			DCS_INIT.addAction<WaitResponseAction>(true)
				.addAction(new DelegateAction(() =>
			{
				DisplayCoinShopData data = dataBox.getData<DisplayCoinShopData>();
				data.bShopBonusCollected = false;
				data.bCoinPurchased = false;
				data.bOpenCoinTabEver = false;
			}))
				.onFinish(DCS_POPUP);

			DCS_POPUP.addAction(new PopupCoinShopAction(m_eCoinShopTab, m_referrer))
				.onFinish(DCS_CHECK_PURCHASE);

			DCS_CHECK_PURCHASE.addAction(new DelegateBoolAction(() =>
			{
				return dataBox.getData<DisplayCoinShopData>().bCoinPurchased == false;
			}))
				.onEvent(CommonEvent.OK, DCS_GETDEAL)
				.onFinish(DCS_EXIT);

			DCS_GETDEAL.addAction<PacketFSM<PacketCoinShopCloseAction>>()
				.onEvent(ErrorEvent.PACKET_FAIL, DCS_EXIT)
				.onFinish(DCS_DEAL);

			DCS_DEAL.addAction<PopupNowDealAction>()
				.onFinish(DCS_EXIT);

			DCS_EXIT.addAction<WaitResponseAction>(false)
				.onFinish(endFSM);
		}
	}
}
