/*
 * Runs the regular bonus mini-game popup for a wheel, ball or seven game type. onEnter maps the
 * type to a prefab and share type, and finishes for any other type. initPopup configures the
 * behaviour and onClosePopup credits its final coins. onFinishPopupAction turns a cancelled game
 * or a skipped mega game into events instead of the normal finish.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class PopupSpecialBonusAction : PopupABAction
    {
		string			        m_brGameType;
		PopupBonusBaseBehaviour m_popupBonus = null;
		string					m_shareType;

		public PopupSpecialBonusAction(string brGameType) : base(string.Empty)
        {
			m_brGameType	= brGameType;
		}

		protected override void onEnter()
		{
        	if(m_brGameType == TimeBonus.BRTYPE_WHEEL)
        	{
        		m_assetName = AssetDefine.PREFAB_POPUP_BONUS_WHEEL;
				m_shareType = JSDefine.SHARE_TYPE_BOOMBOOMWHEEL;
        	}
        	else if(m_brGameType == TimeBonus.BRTYPE_BALL)
        	{
        		m_assetName = AssetDefine.PREFAB_POPUP_BONUS_BALL;
				m_shareType = JSDefine.SHARE_TYPE_BOOMBOOMBALL;
        	}
            else if (m_brGameType == TimeBonus.BRTYPE_SEVEN)
            {
                m_assetName = AssetDefine.PREFAB_POPUP_BONUS_SEVEN;
                m_shareType = JSDefine.SHARE_TYPE_BOOMBOOMSEVEN;
            }
        	else
        	{
        		finish();
        		return;
        	}
            base.onEnter();
		}

        protected override void initPopup()
        {
			m_popupBonus = popupBehaviour as PopupBonusBaseBehaviour;
			if(m_popupBonus != null)
			{
				// The game type is given before onInitGame runs; the share type is set afterwards.
				m_popupBonus.setGameType(m_brGameType);
				m_popupBonus.onInitGame();
                m_popupBonus.setShareType(m_shareType);
			}
        }
        protected override void onClosePopup()
        {
            // Coins are credited after the base close handling and only when positive, e.g. 0
            // credits nothing.
            base.onClosePopup();
            
            if(m_popupBonus != null)
            {
                long bonusfinalCoin = m_popupBonus.getFinalAddCoin();
                if(bonusfinalCoin > 0)
                {
                    increaseBankrollEffect(bonusfinalCoin);
                }
            }
        }
		protected override void onFinishPopupAction()
		{
			// Cancel is checked first, so a cancelled game raises CANCEL even if
			// skipPlayingMegaGame would also be true.
			if(m_popupBonus.isBonusGameCancelled())
			{
				triggerEvent(CommonEvent.CANCEL);
			}
			else if(m_popupBonus.skipPlayingMegaGame())
			{
				triggerEvent(CommonEvent.SKIP);
			}
			else
			{	
				base.onFinishPopupAction();
			}
		}
    }
}
