using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// Reloads the player's assets from the server (only the items when bUpdateOnlyItem) and
	/// refreshes the top bar.
	/// </summary>
	public class RefreshAssetFSM : JMFSM
	{
		bool m_bUpdateOnlyItem;

		public RefreshAssetFSM() : this(false)
		{
		}

		public RefreshAssetFSM(bool bUpdateOnlyItem) : base("RefreshAssetFSM")
		{
			m_bUpdateOnlyItem = bUpdateOnlyItem;
			build();
		}

		protected virtual void build()
		{
			var RA_ASSET = createState("RA_ASSET", true);
			var RA_REFRESH = createState("RA_REFRESH");

			RA_ASSET.addAction<PacketFSM<PacketAssetAction>>(m_bUpdateOnlyItem)
				.onEvent(ErrorEvent.PACKET_FAIL, endFSM)
				.onFinish(RA_REFRESH);

			RA_REFRESH.addAction<RefreshGNBAction>()
				.onFinish(endFSM);
		}
	}
}
