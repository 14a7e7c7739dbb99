using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// The level-up alerts after a spin, one at a time: VIP tier up (which may grant the unlimited
	/// lounge pass), boomplier up, then the lounge ticket.
	/// </summary>
	public class CommonUpAlertFSM : JMFSM
	{
		public CommonUpAlertFSM() : base("CommonUpAlertFSM")
		{
			build();
		}

		protected virtual void build()
		{
			var CUA_INIT = createState("CUA_INIT", true);
			var CUA_VIPUP = createState("CUA_VIPUP");
			var CUA_BPUP = createState("CUA_BPUP");
			var CUA_LOUNGE_TICKET = createState("CUA_LOUNGE_TICKET");

			// The unlimited pass is announced once: only a tier-up in this run sets it again.
			CUA_INIT.addAction(new DelegateAction(() =>
			{
				dataBox.getData<UpAlertData>().bGotUnlimitedPass = false;
			}))
				.onFinish(CUA_VIPUP);

			CUA_VIPUP.addAction<PopupVipTierUpAction>()
				.onFinish(CUA_BPUP);

			CUA_BPUP.addAction<PopupBoomplierUpAction>()
				.onFinish(CUA_LOUNGE_TICKET);

			CUA_LOUNGE_TICKET.addAction<PopupLoungeTicketAction>(false)
				.onFinish(endFSM);
		}
	}
}
