using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// Which level-up alerts (boomplier, VIP tier, unlimited lounge pass) have shown in this chain.
	/// </summary>
	public class UpAlertData : IJMData
	{
		public bool bAlertBPUp;
		public bool bAlertVIPUp;
		public bool bGotUnlimitedPass;
	}
}
