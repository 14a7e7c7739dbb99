/*
 * Fetches secret-deal data, shows the popup and records whether a purchase succeeded; callers read
 * the result through isPurchaseSuccess. In the deal-offer flow, closing the popup without buying
 * leads to a coin-shop-close packet and the current-deal popup; otherwise the machine exits.
 */
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	/// <summary>
	/// 라운지 할인혜택 팝업
	/// </summary>
	public class DisplaySecretDealPopupFSM : galdetra.LanleRex.JMFSM
	{
		/// <summary>
		/// Must be set before build, which reads it to choose the popup's finish transition. The
		/// parameterless constructor leaves it false.
		/// </summary>
		bool m_bDealOfferProcess;

		public DisplaySecretDealPopupFSM() : base("DisplaySecretDealPopupFSM")
		{
			build();
		}

		public DisplaySecretDealPopupFSM(bool bDealOfferProcess) : base("DisplaySecretDealPopupFSM")
		{
			m_bDealOfferProcess = bDealOfferProcess;
			build();
		}

		/// <summary>
		/// Set only in DISP_SD_SUCCESSBUY. It stays false when the popup simply finishes, a packet
		/// fails, or the deal path runs.
		/// </summary>
		bool m_bPuchasedSuccess;

		protected virtual void build()
		{
			var DISP_SD_INIT = createState("DISP_SD_INIT", true);
			var DISP_GET_SD = createState("DISP_GET_SD");
			var DISP_SD_GIFT = createState("DISP_SD_GIFT");
			var DISP_SD_POPUP = createState("DISP_SD_POPUP");
			var DISP_SD_GETDEAL = createState("DISP_SD_GETDEAL");
			var DISP_SD_SUCCESSBUY = createState("DISP_SD_SUCCESSBUY");
			var DISP_SD_DEAL = createState("DISP_SD_DEAL");
			var DISP_SD_EXIT = createState("DISP_SD_EXIT");

			DISP_SD_INIT.addAction<WaitResponseAction>(true)
				.onFinish(DISP_GET_SD);

			DISP_GET_SD.addAction<PacketFSM<PacketGetSecretDealAction>>()
				.onEvent(ErrorEvent.PACKET_FAIL, DISP_SD_EXIT)
				.onFinish(DISP_SD_POPUP);

			// 팝업에서 결과를 받을 예정임 SUCCESS_PURCHASE, CANCEL
			DISP_SD_POPUP.addAction<PopupSecretDealAction>()
				.onEvent(CommonEvent.SUCCESS_PURCHASE, DISP_SD_SUCCESSBUY);

			// A purchase leaves through SUCCESS_PURCHASE, so only a finish without a purchase
			// takes the route chosen here.
			if( m_bDealOfferProcess == true )
			{
				DISP_SD_POPUP.onFinish(DISP_SD_GETDEAL);
			}
			else
			{
				DISP_SD_POPUP.onFinish(DISP_SD_EXIT);
			}

			DISP_SD_GETDEAL.addAction<PacketFSM<PacketCoinShopCloseAction>>()
				.onEvent(ErrorEvent.PACKET_FAIL, DISP_SD_EXIT)
				.onFinish(DISP_SD_DEAL);

			DISP_SD_DEAL.addAction<PopupNowDealAction>()
				.onFinish(DISP_SD_EXIT);

			/////////////////////////////////////////////
			DISP_SD_SUCCESSBUY.addAction(new DelegateAction(() => 
			{
				m_bPuchasedSuccess = true;
			}))
				.onFinish(DISP_SD_EXIT);

			DISP_SD_EXIT.addAction<WaitResponseAction>(false).
				onFinish(endFSM);
		}

		public bool isPurchaseSuccess()
		{
			return m_bPuchasedSuccess;
		}
	}
}
