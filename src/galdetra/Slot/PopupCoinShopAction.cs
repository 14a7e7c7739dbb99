/*
 * Opens the coin shop popup on a chosen tab, or refreshes one that is already on screen. A second
 * constructor adds a referrer string that can open the toss or lounge-pass guide. On close, the
 * popup's flags for having opened the coin tab, collected the shop bonus and bought coins are
 * copied into DisplayCoinShopData.
 */
using UnityEngine;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
	public class PopupCoinShopAction : PopupABAction
	{
		string m_referrer;
		DispCoinShopTab m_eCoinShopTab;

		public PopupCoinShopAction(DispCoinShopTab eCoinShopTab)
			: base(AssetDefine.PREFAB_POPUP_COINSHOP)
		{
			m_eCoinShopTab = eCoinShopTab;
		}

		public PopupCoinShopAction(DispCoinShopTab eCoinShopTab, string refrerrer)
			: base(AssetDefine.PREFAB_POPUP_COINSHOP)
		{
			m_eCoinShopTab = eCoinShopTab;
			m_referrer = refrerrer;
		}

		protected override void onEnter ()
		{
			PopupCoinShopBehaviour coinShopBehaviour = dataBox.getData<CommonUI>().findPopupBehaviour<PopupCoinShopBehaviour>();

			// If a coin shop popup is already open, it is refreshed with the BillingModel and the
			// action finishes instead of opening a second copy.
			if (coinShopBehaviour != null) {
				BillingModel model = globalDataBox.getData<BillingModel> ();
				coinShopBehaviour.setInfo (model);
				finish ();
			} else {
				base.onEnter ();
			}
		}

		protected override void initPopup ()
		{
			PopupCoinShopBehaviour coinShopBehaviour = popupBehaviour as PopupCoinShopBehaviour;
			if (coinShopBehaviour != null) {
				BillingModel model = globalDataBox.getData<BillingModel> ();
				coinShopBehaviour.setInfo (model);
				coinShopBehaviour.setCoinShopTab (getDefaultCoinTab (m_eCoinShopTab));

				// With the one-argument constructor m_referrer stays null, so neither guide is
				// shown.
				if (m_referrer == "tossboom_guide") {
					coinShopBehaviour.showTossGuide ();
				} else if (m_referrer == "loungepass_guide") {
					coinShopBehaviour.showLoungePassGuide ();
				}
			}
		}

		/// <summary>
		/// Booster and SmallSale map directly. Coins becomes SmallSale during a small-sale period,
		/// else Coin_Highroller for high-roller users, else Coin_Regular. Any other value gives
		/// Coin_Regular.
		/// </summary>
		CoinShopTabView getDefaultCoinTab(DispCoinShopTab eDispCoinTab)
		{
			if (eDispCoinTab == DispCoinShopTab.Booster)
			{
				return CoinShopTabView.Booster;
			}
			else if (eDispCoinTab == DispCoinShopTab.SmallSale)
			{
				return CoinShopTabView.SmallSale;
			}
			else if (eDispCoinTab == DispCoinShopTab.Coins)
			{
				BillingModel model = globalDataBox.getData<BillingModel> ();
				bool bSmallSale = model.isSmallSalePeriod();
				if (bSmallSale)
				{
					return CoinShopTabView.SmallSale;
				}
				else if (model.isHighRollerUser())
				{
					return CoinShopTabView.Coin_Highroller;
				}
				else
				{
					return CoinShopTabView.Coin_Regular;
				}
			}
			else
			{
				return CoinShopTabView.Coin_Regular;
			}
		}

		protected override void onClosePopup ()
		{
			PopupCoinShopBehaviour coinShopBehaviour = popupBehaviour as PopupCoinShopBehaviour;
			if (coinShopBehaviour != null)
			{
				DisplayCoinShopData displayCoinShopData = dataBox.getData<DisplayCoinShopData>();
				displayCoinShopData.bOpenCoinTabEver = coinShopBehaviour.isOpenCoinTabEver();
				displayCoinShopData.bShopBonusCollected = coinShopBehaviour.isShopBonusCollected(); 
				displayCoinShopData.bCoinPurchased = coinShopBehaviour.isCoinPurchased(); 
			}

			base.onClosePopup ();
		}
	}
	
}
