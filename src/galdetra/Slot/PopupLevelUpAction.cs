/*
 * Shows the level-up result after a spin that raised the player's level. The result appears as a
 * popup or, during auto-spin, as a tooltip that ends the action after four seconds. onEnter
 * captures the previous and new level, item multiplier, max bet, level boomplier, VIP points and
 * bonus into fields, then picks the booster or normal prefab. initPopup passes those fields to the
 * popup behaviour. onClosePopup adds any share bonus and credits the total. Without a level-up the
 * action finishes at once.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class PopupLevelUpAction : PopupABAction
    {
        long m_llBonusMoney;
        int m_nLevel;
        int m_nPrevLevel;
		long m_MaxBet;
		float m_lvBP;
        int m_lvMp;
        int m_addVipPt;

        PopupLevelUpBehaviour m_levelupPopup;
        public PopupLevelUpAction() : base(AssetDefine.PREFAB_POPUP_LEVELUP_NORMAL)
        {
        }
		/// <summary>
		/// Resets the captured values; m_nPrevLevel is not touched here and is overwritten right
		/// after in onEnter.
		/// </summary>
		void clearParam()
		{
            m_llBonusMoney = 0;
            m_nLevel = 0;
			m_MaxBet = 0;
			m_lvBP = 0f;
            m_lvMp = 0;
            m_addVipPt = 0;
		}

		protected override void onEnter()
        {
			bool bPopupShow = false;
			bool bPopupBoosterShow = false;

			SlotModel slotData = dataBox.getData<SlotModel>();
            if(slotData != null && slotData.spinResultMan.isLevelUp())
            {
				clearParam();

				HomeModel homeData = globalDataBox.getData<HomeModel>();

				bPopupShow = true;
				m_nPrevLevel = slotData.spinResultMan.getPrevLevel();
				m_nLevel = SlotFramework.GlobalInfo.userinfo.level;
                m_lvMp = slotData.spinResultMan.getLevelUpItemMultiplier();
                // A multiplier above 1 selects the booster prefab, e.g. a multiplier of 1 keeps
                // the normal one.
                bPopupBoosterShow = m_lvMp > 1;
				m_MaxBet = slotData.getMaxTotalBetByLevel(m_nLevel);
				m_lvBP = SlotFramework.GlobalInfo.userinfo.levelBoomplier;
				m_addVipPt = slotData.spinResultMan.getVIPAddPoint();
                m_llBonusMoney = slotData.spinResultMan.getLevelUpBonus();

                // 레벨업 이벤트 로그
                PlatformBridge.xapi.log_achieveLevel(m_nLevel);
            }

            
            if (bPopupShow)
            {
				bool bShowLvLayer = false;
	
				SlotUI slotUI = dataBox.getData<SlotUI>();
				// Auto-spin sends the result to the tooltip only if both the bottom UI and the
				// tooltip exist; otherwise the popup is shown.
				if(slotUI.bottomUI != null && slotUI.abilityUpTooltip != null)
				{
					bShowLvLayer = slotUI.bottomUI.isAutoSpin();
				}

				if(bShowLvLayer)
				{
					showLvTooltip();
				}
				else
				{
                    if (bPopupBoosterShow)
                    {
                        m_assetName = AssetDefine.PREFAB_POPUP_LEVELUP_BOOSTER;
                    }
                    else
                    {
                        m_assetName = AssetDefine.PREFAB_POPUP_LEVELUP_NORMAL;
                    }
					base.onEnter();
				}
            }
            else
            {
                finish();
            }
		}
        protected override void initPopup()
        {
            m_levelupPopup = popupBehaviour as PopupLevelUpBehaviour;
            if (m_levelupPopup)
            {
                m_levelupPopup.enableShare(true);
                m_levelupPopup.setInfo(m_nPrevLevel, m_nLevel, m_llBonusMoney, m_MaxBet, m_lvBP, m_addVipPt);

                // Skipping two or more levels hides the multiplier: going from level 5 to 7 passes
                // 0, and going from 5 to 6 passes m_lvMp.
                bool bMultiLevelUp = (m_nLevel - m_nPrevLevel) >= 2;
                m_levelupPopup.setLevelItemMultiplier(bMultiLevelUp ? 0 : m_lvMp);

				SlotUI slotUI = dataBox.findData<SlotUI>();
				if( slotUI != null && slotUI.bottomUI != null && slotUI.bottomUI.isAutoSpin())
				{
					// Under auto-spin the popup closes itself after five seconds.
					m_levelupPopup.closePopupInSec(5f);
				}
			}
        }
        protected override void onClosePopup()
        {
            if (m_levelupPopup)
            {
                // The share bonus is added before crediting, e.g. a 1000 bonus plus 200 from
                // sharing credits 1200.
                m_llBonusMoney += m_levelupPopup.getRecivedShareBonus();
            }

            if (m_llBonusMoney > 0)
            {
                increaseBankrollEffect(m_llBonusMoney);
            }
            base.onClosePopup();
        }

    	protected void showLvTooltip()
        {
        	SlotUI slotUI = dataBox.getData<SlotUI>();

			slotUI.abilityUpTooltip.setDataBox(dataBox);
			slotUI.abilityUpTooltip.showLvlup(m_nPrevLevel, m_nLevel, m_llBonusMoney, m_MaxBet, m_lvBP, m_addVipPt, m_lvMp);

			finishIn(4.0f);
		}
	}
}
