/*
 * Tabbed coin-shop popup with two coin tabs, a booster tab and a sale tab. setInfo stores the
 * BillingModel, builds the tab set once and refreshes the coin and sale views if they are already
 * loaded. Views arrive later through onTabLoaded, which hands each one the model and plays any
 * guide requested earlier through showTossGuide or showLoungePassGuide. The popup stays inactive
 * from OnCreate until the first tab loads; at that point it hides the home content, which
 * onPopupDestroy shows again.
 */
namespace galdetra.Slot{
	using UnityEngine;
	using SlotFramework;
	using galdetra.LanleRex;

    public class PopupCoinShopBehaviour : PopupTabControlBehaviour
    {
		/// <summary>
		/// Set once tab index 0 or 1 is shown and never cleared.
		/// </summary>
		bool m_bOpenCoinTabEver;
		/// <summary>
		/// Pending guide requests, consumed and cleared by the first load of the matching view.
		/// </summary>
		bool m_bShowTossGuide;
		bool m_bShowLoungePassGuide;
        BillingModel m_billModel;

		PopupTabViewCoin		m_tabViewCoin;
        PopupTabViewSale        m_tabViewSale;
        PopupTabViewBooster     m_tabViewBooster;

		bool	m_bTabEverLoaded;
		bool 	m_bTabCreated;

        public override void OnCreate()
        {
            base.OnCreate();
            // Kept inactive until onTabLoadedFirst, so the popup does not appear before any tab
            // content exists.
            gameObject.SetActive(false);
        }

		protected override void onPopupDestroy(){
			base.onPopupDestroy();
			
			if(m_sceneDataBox != null){
				HomeUI home = m_sceneDataBox.findData<HomeUI>();
				if(home != null){
					if(home.specialGameBack != null){
						home.specialGameBack.showHomeContent(true);
					}
				}
			}
		}

		protected override void onPlaySound() {
        }

		protected override void onTabChanged(int nTabIdx) {
			base.onTabChanged(nTabIdx);
			// Both indices 0 and 1 count as coin tabs.
			if(nTabIdx == 0 || nTabIdx == 1){
				m_bOpenCoinTabEver = true;
			}
		}

		//---------------------------------------------------------------
		void createTab(bool bIncludeSaleTab){
            // Tabs are built once; on later setInfo calls bIncludeSaleTab has no effect.
            if(!m_bTabCreated) {
                addTabInfo(AssetDefine.PREFAB_POPUPTABVIEW_COIN, 0);
                addTabInfo(AssetDefine.PREFAB_POPUPTABVIEW_COIN, 1);
                PopupTabControlBehaviour.TabInfo tabBooster = addTabInfo(AssetDefine.PREFAB_POPUPTABVIEW_BOOSTER, 0);
                PopupTabControlBehaviour.TabInfo tabSale = addTabInfo(AssetDefine.PREFAB_POPUPTABVIEW_SALE, 0);
                // With the sale tab included, the booster and sale buttons swap anchored
                // positions; otherwise the sale tab is hidden.
                if(bIncludeSaleTab){
                    RectTransform boosterRect = tabBooster.btnTab.transform as RectTransform;
                    RectTransform saleRect = tabSale.btnTab.transform as RectTransform;
                    Vector2 boosterPos = boosterRect.anchoredPosition;
                    boosterRect.anchoredPosition = saleRect.anchoredPosition;
                    saleRect.anchoredPosition = boosterPos;
                }else{
                    tabSale.hideTab();
                }
                m_bTabCreated = true;
            }
		}

		void onTabLoadedFirst(){
            gameObject.SetActive(true);
			if(m_sceneDataBox != null){
				HomeUI home = m_sceneDataBox.findData<HomeUI>();
				if(home != null){
					if(home.specialGameBack != null){
						home.specialGameBack.showHomeContent(false);
					}
				}
			}
			SoundManager.PlayFX("fx_shop_open", false, false);
		}

		protected override void onTabLoaded(GameObject go){
            base.onTabLoaded(go);

			if(!m_bTabEverLoaded) { // first loaded
				m_bTabEverLoaded = true;
				onTabLoadedFirst();
			}

			//----------------------------------------------------------------
			PopupTabViewCoin coinView = go.GetComponent<PopupTabViewCoin>();
			if(coinView != null){
				m_tabViewCoin = coinView;
				m_tabViewCoin.setInfo(m_billModel);

				// A guide requested before the coin view existed is shown here once, then cleared.
				if(m_bShowLoungePassGuide){
					m_bShowLoungePassGuide = false;
					m_tabViewCoin.showLoungePassGuide();
				}
			}

            //----------------------------------------------------------------
            PopupTabViewSale saleView = go.GetComponent<PopupTabViewSale>();
            if (saleView != null)
            {
                m_tabViewSale = saleView;
                m_tabViewSale.setInfo(m_billModel);
            }

            //----------------------------------------------------------------
            PopupTabViewBooster boosterView = go.GetComponent<PopupTabViewBooster>();
            if (boosterView != null)
            {
                m_tabViewBooster = boosterView;
                m_tabViewBooster.setInfo(m_billModel);

				if(m_bShowTossGuide){
					m_bShowTossGuide = false;
					m_tabViewBooster.showTossGuide();
				}
            }
		}

		public void setInfo(BillingModel model)
		{
			m_billModel = model;
			createTab(m_billModel.isSmallSalePeriod());
			// The booster view is not refreshed here; it gets the model only when it loads.
			if(m_tabViewCoin != null){
				m_tabViewCoin.setInfo(m_billModel);
			}
            if(m_tabViewSale != null){
                m_tabViewSale.setInfo(m_billModel);
            }
		}
		
		//---------------------------------------------------------------
		public bool isOpenCoinTabEver(){
			return m_bOpenCoinTabEver;
		}

		public bool isShopBonusCollected()
		{
			if(m_tabViewCoin != null){
				return m_tabViewCoin.isShopBonusCollected();
			}
			return false;
		}

		public bool isCoinPurchased()
		{
			// True if the coin tab reports a purchase, or if any SecretDeal_CoinShop child does,
			// including inactive ones, since the lookup passes true.
			if(m_tabViewCoin != null && m_tabViewCoin.isCoinPurchased()){
				return true;
			}
			
			SecretDeal_CoinShop secretDeal = GetComponentInChildren<SecretDeal_CoinShop>(true);
			if(secretDeal != null 
			   && secretDeal.isSecretDealPurchased()){
				return true;
			}

			return false;
		}

		public void showTossGuide(){
			m_bShowTossGuide = true;
		}

		public void showLoungePassGuide(){
			m_bShowLoungePassGuide = true;
		}

		public Vector3 getShopBonusPos(){
            // Vector3.zero until the coin tab has loaded.
            if(m_tabViewCoin != null) {
                return m_tabViewCoin._GoShopBonus.transform.position;
            }
            return Vector3.zero;
        }
        
        public void setCoinShopTab(CoinShopTabView eCoinShopTab){
            // The enum value is used directly as the tab index.
            setTab((int)eCoinShopTab);
        }
    }
}
