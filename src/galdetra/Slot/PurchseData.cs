using galdetra.LanleRex;

namespace galdetra.Slot
{
	/// <summary>
	/// One purchase on its way through the billing FSM: the product asked for, the store's answer,
	/// the payment request and what the server's verification granted.
	/// </summary>
	public class PurchseData : IJMData
	{
		public string productId;
		public UnityEngine.Purchasing.Product productPurchased;
		public string request_id;
		public string payResult;                // receipt kept until the server verifies it
		public bool bPurchaseSuccess;

		// granted by the verification (Billing_PHPVerifyAction)
		public long addCoins;
		public int addLoungePoint;
		public int addVIPPoint;
		public int addLoungeHour;
		public float diceMultiplier;
		public float megaGameResult;
		public float loungeBonusRatio;
		public long diceFinalCoin;

		public bool bDiceOppotunity = true;     // the dice offer follows a purchase once
	}
}
