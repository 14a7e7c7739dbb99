using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// After the store is initialised in the lobby: restores the store's purchases and, if one
	/// was paid but never consumed, verifies it with the server and shows its completion.
	/// </summary>
	public class PurchaseRestoreFSM : JMFSM
	{
		public PurchaseRestoreFSM() : base("PurchaseRestoreFSM")
		{
			build();
		}

		protected virtual void build()
		{
			var PR_RESTORE = createState("PR_RESTORE", true);
			var PR_CHECK_REMAIN = createState("PR_CHECK_REMAIN");
			var PR_VERIFY = createState("PR_VERIFY");
			var PR_COMPLETE = createState("PR_COMPLETE");
			var PR_ERROR = createState("PR_ERROR");
			var PR_EXIT = createState("PR_EXIT");

			PR_RESTORE.addAction<RestorePurchaseAction>()
				.onFinish(PR_CHECK_REMAIN);

			PR_CHECK_REMAIN.addAction<CheckRemainPurchaseAction>()
				.onEvent(BuyEvent.EXIST_PENDING_ITEM, PR_VERIFY)
				.onFinish(endFSM);

			PR_VERIFY.addAction<WaitResponseAction>(true)
				.addAction<PHPVerifyAction_Mobile>()
				.onEvent(ErrorEvent.ERROR_WITH_STATUS, PR_ERROR)
				.onEvent(ErrorEvent.PURCHASE_ALREDY_VERIFIED, PR_EXIT)
				.onFinish(PR_COMPLETE);

			PR_COMPLETE.addAction<PopupBuyCompleteAction>()
				.onFinish(PR_EXIT);

			PR_ERROR.addAction<PopupStatusAction>()
				.onFinish(PR_EXIT);

			PR_EXIT.addAction<WaitResponseAction>(false)
				.onFinish(endFSM);
		}
	}
}
