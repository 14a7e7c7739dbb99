using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// Gets an invite link token from the server and sends the Facebook app invite with it.
	/// </summary>
	public class InviteFSM : JMFSM
	{
		public InviteFSM() : base("InviteFSM")
		{
			build();
		}

		protected virtual void build()
		{
			var INV_INIT = createState("INV_INIT", true);
			var INV_GETTOKEN = createState("INV_GETTOKEN");
			var INV_INVITE = createState("INV_INVITE");
			var INV_EXIT = createState("INV_EXIT");

			INV_INIT.addAction<WaitResponseAction>(true)
				.onFinish(INV_GETTOKEN);

			INV_GETTOKEN.addAction<PacketFSM<PacketGetLinkTokenAction>>("BR_INVITE")
				.onEvent(ErrorEvent.PACKET_FAIL, INV_EXIT)
				.onFinish(INV_INVITE);

			INV_INVITE.addAction<FBInviteAction>()
				.onFinish(INV_EXIT);

			INV_EXIT.addAction<WaitResponseAction>(false)
				.onFinish(endFSM);
		}
	}
}
