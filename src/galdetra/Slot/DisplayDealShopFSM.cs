/*
 * Runs a fixed line of four states: a WaitResponseAction(true), the deal shop packet request, the
 * deal shop popup, then WaitResponseAction(false) before endFSM.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// Loads the deal shop's products and shows the deal shop popup.
	/// </summary>
	public class DisplayDealShopFSM : JMFSM
	{
		public DisplayDealShopFSM() : base("DisplayDealShopFSM")
		{
			build();
		}

		protected virtual void build()
		{
			var DDS_INIT = createState("DDS_INIT", true);
			var DDS_GETSHOP = createState("DDS_GETSHOP");
			var DDS_POPUP = createState("DDS_POPUP");
			var DDS_EXIT = createState("DDS_EXIT");

			DDS_INIT.addAction<WaitResponseAction>(true)
				.onFinish(DDS_GETSHOP);

			// On PACKET_FAIL the popup is skipped, but DDS_EXIT and its WaitResponseAction(false)
			// still run.
			DDS_GETSHOP.addAction<PacketFSM<PacketDealShopAction>>()
				.onEvent(ErrorEvent.PACKET_FAIL, DDS_EXIT)
				.onFinish(DDS_POPUP);

			DDS_POPUP.addAction<PopupShopDealAction>()
				.onFinish(DDS_EXIT);

			DDS_EXIT.addAction<WaitResponseAction>(false)
				.onFinish(endFSM);
		}
	}
}
