/*
 * Shows the season event popup for the current event season and can chain into the mission
 * display. It needs a valid season with bSeasonEventInfoPopup and an existing season prefab. When
 * not opened from a banner, it also needs a level above 1 and no record of being shown today, and
 * closing records today's showing. A check-it-out click runs DisplayMissionFSM and holds back the
 * base finish until that FSM ends.
 */
using UnityEngine;
using galdetra.LanleRex;
namespace galdetra.Slot
{
	public class PopupSeasonEventAction : PopupABAction
	{
		bool			m_bClickCheckItOut;
		bool			m_bBannerClick;
		public PopupSeasonEventAction() : base()
        {
		}
		public PopupSeasonEventAction(bool bBannerClick) : base()
        {
			m_bBannerClick = bBannerClick;
		}
		protected override void onEnter()
        {
			m_bClickCheckItOut = false;

			PromotionModel promoModel = globalDataBox.getData<PromotionModel>();
			SeasonInfo info = promoModel.lstSeasonInfo.getValidSeasonForEvent();

			string seasonId = null;
			if(info != null && info.bSeasonEventInfoPopup)
			{
				seasonId = info.seasonId;
			}

			bool bAvailable = !string.IsNullOrEmpty(seasonId);
			// Level 1 players see it only through a banner click, e.g. level 1 with m_bBannerClick
			// false hides it.
			if(!string.IsNullOrEmpty(seasonId) && !m_bBannerClick && SlotFramework.GlobalInfo.userinfo.level == 1)
			{
				bAvailable = false;
			}

			if(bAvailable)
			{
				m_assetName = AssetDefine.PREFAB_POPUP_SEASONEVENT + "_" + seasonId;
				// m_assetName is set even when the prefab is missing, but in that case the action
				// just finishes.
				bAvailable = AssetDefine.existPrefabMainAsset(m_assetName);
			}

			if(bAvailable && !m_bBannerClick)
			{
				//check today popup available
				bAvailable = (hasRecordPopupToday(m_assetName) == false);
			}

            if (bAvailable)
            {
                base.onEnter();
            }
            else
            {
                finish();
            }
		}
		protected override void onClosePopup()
        {
			PopupSeasonEventBehaviour popup = popupBehaviour as PopupSeasonEventBehaviour;
			if(popup)
			{
				m_bClickCheckItOut = popup.isClickCheckItOut();
			}

			if(!m_bBannerClick)
			{
				savePopupRecordToday();
			}

			base.onClosePopup();
		}

		protected override void onFinishPopupAction()
        {
			if(m_bClickCheckItOut)
			{
				RunActionFSM<DisplayMissionFSM> fsmShop = JobMaker.createFSM<RunActionFSM<DisplayMissionFSM>>();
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
