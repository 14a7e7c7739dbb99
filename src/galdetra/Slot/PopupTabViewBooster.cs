/*
 * Booster tab holding three CoinShopBoosterItem entries. Each entry receives the product list that
 * BillingModel returns for its own display id. Purchases from all three go through
 * onPurchaseBooster, which starts a PurchaseFSM bound to the scene data box.
 */
namespace galdetra.Slot
{
	using UnityEngine;
	using UnityEngine.UI;
	using Telsavex.Dar2.SlotMachine;
	using SlotFramework;
	using galdetra.LanleRex;
    using DG.Tweening;

    public class PopupTabViewBooster : PopupTabView
	{
		public GameObject _SpeedBoom;
		public GameObject _TossBoom;
        public GameObject _LevelBoom;
		public GameObject _TossGuide;

		private CoinShopBoosterItem m_speedBoom;
        private CoinShopBoosterItem m_tossBoom;
        private CoinShopBoosterItem m_levelBoom;

        public void onPurchaseBooster(string productId, bool bDice) {
            // A null or empty id, such as an unfilled 3-day slot, starts nothing; bDice is not
            // used.
            if (!string.IsNullOrEmpty(productId)) {
                JobMaker.createFSM<PurchaseFSM>(productId)
                    .setDataBox(m_sceneDataBox)
                    .startFSM();
            }
        }
        
        public void setInfo(BillingModel billing)
        {
	        // Components are looked up once and reused on later setInfo calls.
	        if (m_speedBoom == null)
	        {
		        m_speedBoom = _SpeedBoom.GetComponent<CoinShopBoosterItem>();
	        }
            
            if ( m_tossBoom == null )
            {
				m_tossBoom = _TossBoom.GetComponent<CoinShopBoosterItem>();
			}

			if (m_levelBoom == null)
			{
				m_levelBoom = _LevelBoom.GetComponent<CoinShopBoosterItem>();
			}
	        
	        // Each item is keyed by its own _DisplayId, so the booster kind it shows follows that
	        // field's value.
	        m_speedBoom.setBoosterInfo(
		        billing.getProductListByShop(m_speedBoom._DisplayId),  
		        onPurchaseBooster);

			m_tossBoom.setBoosterInfo(
	        billing.getProductListByShop(m_tossBoom._DisplayId), 
	        onPurchaseBooster);
            
			m_levelBoom.setBoosterInfo(
	        billing.getProductListByShop(m_levelBoom._DisplayId), 
	        onPurchaseBooster);
        }
        
		public void showTossGuide(){
			// The guide object is optional; without it the request does nothing.
			if(_TossGuide != null){
				_TossGuide.SetActive(true);
			}
		}
	}
}
