using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// What happened while the coin shop was open, read when it closes (PacketCoinShopCloseAction).
	/// </summary>
	public class DisplayCoinShopData : IJMData
	{
		public bool bShopBonusCollected;
		public bool bCoinPurchased;
		public bool bOpenCoinTabEver;
	}
}
