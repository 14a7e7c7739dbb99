/*
 * Shows the sale info popup for the current sale season and can chain into the coin shop. onEnter
 * needs a valid season with bSaleInfoPopup, a player level of 2 or more, and an existing prefab
 * named after the season. onClosePopup records a check-it-out click. onFinishPopupAction then
 * opens the coin shop and holds back the base finish until that FSM ends.
 */
using UnityEngine;
using galdetra.LanleRex;
namespace galdetra.Slot
{
	public class PopupSaleInfoAction : PopupABAction
	{
		bool			m_bClickCheckItOut;
		public PopupSaleInfoAction() : base()
        {
		}
		protected override void onEnter()
        {
			// Reset on every entry so that a click from an earlier run does not carry over.
			m_bClickCheckItOut = false;

			PromotionModel promoModel = globalDataBox.getData<PromotionModel>();
			SeasonInfo info = promoModel.lstSeasonInfo.getValidSeasonForSale();

			string seasonId = null;
			if(info != null && info.bSaleInfoPopup)
			{
				seasonId = info.seasonId;
			}

			bool bAvailable = false;
			string finalAssetName = string.Empty;
			if(!string.IsNullOrEmpty(seasonId) && SlotFramework.GlobalInfo.userinfo.level >= 2)
			{
				// The name is the base prefab constant, an underscore and the season id, e.g.
				// season id S1 gives the constant followed by _S1.
				finalAssetName = string.Format("{0}_{1}", AssetDefine.PREFAB_POPUP_SALEINFO, seasonId);
				if(AssetDefine.existPrefabMainAsset(finalAssetName))
				{
					bAvailable = true;
				}
			}

            if (bAvailable)
            {
                m_assetName = finalAssetName;
                base.onEnter();
            }
            else
            {
                finish();
            }
        }
        protected override void onClosePopup()
        {
			PopupSaleInfoBehaviour popup = popupBehaviour as PopupSaleInfoBehaviour;
			if(popup)
			{
				m_bClickCheckItOut = popup.isClickCheckItOut();
			}

            base.onClosePopup();
        }

		protected override void onFinishPopupAction()
        {
			if(m_bClickCheckItOut)
			{
				DisplayCoinShopFSM fsmShop = JobMaker.createFSM<DisplayCoinShopFSM>();
				fsmShop.startFSM();

				fsmShop.endFSM.addEventListener(JMEvent.FSM_FINISHED, (arg)=>
					{
						base.onFinishPopupAction();
					}
				);
			}
			else
			{
				base.onFinishPopupAction();
			}
		}
	}
}
