/*
 * Activates at most one of the sale banners. The choice depends on whether the player has yet to
 * make a first purchase and whether PlatformBridge reports platform type 1. refreshUI runs on
 * Awake and can be called again later.
 */
using UnityEngine;
using Telsavex.Dar2.GDS;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class Banner_CoinShop : MonoBehaviour
	{

		public GameObject[] _SaleBanners;

		void Awake()
		{
			refreshUI();
		}

		public void refreshUI()
		{
			BillingModel l_bill = JobMaker.globalDataBox.getData<BillingModel>();
			bool bFirstPurchase = l_bill.isFirstPurchase();
			bool bMobileStore = PlatformBridge.xapi.getPlatformType() == 1;

			int bannerIndex = -1;

			// A first purchase selects banner 2 or 3, otherwise 0 or 1; platform type 1 takes the
			// lower index of each pair.
			if (bFirstPurchase)
			{
				if (bMobileStore)
					bannerIndex = 2;
				else
					bannerIndex = 3;
			}
			else
			{
				if (bMobileStore)
					bannerIndex = 0;
				else
					bannerIndex = 1;
			}

			showBanner(bannerIndex);
		}

		private void showBanner(int index)
		{
			for (int i = 0; i < _SaleBanners.Length; i++)
			{
				_SaleBanners[i].SetActive(i == index);
			}
		}
	}
}
