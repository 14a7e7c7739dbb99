using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// Buys one product from the store: a pending unconsumed purchase is verified first, otherwise
	/// the store is asked, the receipt is verified by the server and the completion is shown.
	/// A caller may give its own completion step, which runs after the buy-complete popup (that
	/// popup then skips the products it has nothing to show for).
	/// </summary>
	public class PurchaseFSM : JMFSM
	{
		string m_productId;
		JMAction m_actionBuyComplete;
		bool m_bPurchaseSuccess;

		public PurchaseFSM(string productId) : this(productId, null)
		{
		}

		public PurchaseFSM(string productId, JMAction actionBuyComplete) : base("PurchaseFSM")
		{
			m_productId = productId;
			m_actionBuyComplete = actionBuyComplete;
			build();
		}

		protected virtual void build()
		{
			var PB_INIT = createState("PB_INIT", true);
			var PB_ALERT_MAXCOIN = createState("PB_ALERT_MAXCOIN");
			var PB_CHECK_REMAIN = createState("PB_CHECK_REMAIN");
			var PB_BUY = createState("PB_BUY");
			var PB_VERIFY = createState("PB_VERIFY");
			var PB_SUCCESS = createState("PB_SUCCESS");
			var PB_COMPLETE = createState("PB_COMPLETE");
			var PB_CALLER_COMPLETE = createState("PB_CALLER_COMPLETE");
			var PB_LOUNGE_TICKET = createState("PB_LOUNGE_TICKET");
			var PB_DICE_OFFER = createState("PB_DICE_OFFER");
			var PB_ERROR = createState("PB_ERROR");
			var PB_EXIT = createState("PB_EXIT");

			PB_INIT.addAction<WaitResponseAction>(true)
				.addAction(new DelegateAction(() =>
			{
				m_bPurchaseSuccess = false;
				PurchseData purchaseData = dataBox.addData<PurchseData>();
				purchaseData.productId = m_productId;
				purchaseData.bPurchaseSuccess = false;
				purchaseData.bDiceOppotunity = true;
			}))
				.onFinish(PB_ALERT_MAXCOIN);

			PB_ALERT_MAXCOIN.addAction<PopupAlertMaxCoinBeforeBuyAction>()
				.onFinish(PB_CHECK_REMAIN);

			// An earlier purchase that was paid but not consumed is verified instead of a new buy.
			PB_CHECK_REMAIN.addAction<CheckRemainPurchaseAction>()
				.onEvent(BuyEvent.EXIST_PENDING_ITEM, PB_VERIFY)
				.onFinish(PB_BUY);

			PB_BUY.addAction<LogInitPurchaseAction>()
				.addAction<AskPurchaseAction>()
				.onEvent(ErrorEvent.ERROR_WITH_STATUS, PB_ERROR)
				.onFinish(PB_VERIFY);

			PB_VERIFY.addAction<PHPVerifyAction_Mobile>()
				.onEvent(ErrorEvent.ERROR_WITH_STATUS, PB_ERROR)
				.onEvent(ErrorEvent.PURCHASE_ALREDY_VERIFIED, PB_EXIT)
				.onFinish(PB_SUCCESS);

			PB_SUCCESS.addAction(new DelegateAction(() => { m_bPurchaseSuccess = true; }))
				.addAction<PopupAlertMaxCoinAfterBuyAction>()
				.onFinish(PB_COMPLETE);

			PB_COMPLETE.addAction<PopupBuyCompleteAction>(m_actionBuyComplete != null)
				.onFinish(PB_CALLER_COMPLETE);

			// A state's actions run together, so the caller's step has a state of its own.
			if (m_actionBuyComplete != null)
			{
				PB_CALLER_COMPLETE.addAction(m_actionBuyComplete);
			}
			else
			{
				PB_CALLER_COMPLETE.addAction<DoNothingAction>();
			}
			PB_CALLER_COMPLETE.onFinish(PB_LOUNGE_TICKET);

			PB_LOUNGE_TICKET.addAction<PopupLoungeTicketAction>(true)
				.onFinish(PB_DICE_OFFER);

			PB_DICE_OFFER.addAction<PopupDiceDealOfferAction>()
				.onFinish(PB_EXIT);

			PB_ERROR.addAction<PopupStatusAction>()
				.onFinish(PB_EXIT);

			PB_EXIT.addAction<WaitResponseAction>(false)
				.onFinish(endFSM);
		}

		/// <summary>
		/// True once the server has verified this purchase.
		/// </summary>
		public bool isPurchaseSuccess()
		{
			return m_bPurchaseSuccess;
		}
	}
}
