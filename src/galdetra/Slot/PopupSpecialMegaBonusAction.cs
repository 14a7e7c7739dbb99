/*
 * Runs the mega version of the wheel, ball or seven bonus popup, using the same flow as the
 * regular one but with mega prefabs and share types. Unknown types finish at once. Positive final
 * coins are credited after the base close. No cancel or skip events are raised; the finish uses
 * the base behaviour.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class PopupSpecialMegaBonusAction : PopupABAction
    {
		string			        m_brGameType;
		PopupBonusBaseBehaviour m_popupBonus = null;
		string					m_shareType;

		public PopupSpecialMegaBonusAction(string brGameType) : base(string.Empty)
        {
			m_brGameType	= brGameType;
		}

		protected override void onEnter()
		{
        	if(m_brGameType == TimeBonus.BRTYPE_WHEEL)
        	{
        		m_assetName = AssetDefine.PREFAB_POPUP_MEGABONUS_WHEEL;
				m_shareType = JSDefine.SHARE_TYPE_MEGAWHEEL;
        	}
        	else if(m_brGameType == TimeBonus.BRTYPE_BALL)
        	{
        		m_assetName = AssetDefine.PREFAB_POPUP_MEGABONUS_BALL;
				m_shareType = JSDefine.SHARE_TYPE_MEGABALL;
        	}
            else if (m_brGameType == TimeBonus.BRTYPE_SEVEN)
            {
                m_assetName = AssetDefine.PREFAB_POPUP_MEGABONUS_SEVEN;
                m_shareType = JSDefine.SHARE_TYPE_MEGASEVEN;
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
				// Mega mode is set first, ahead of the game type and onInitGame.
				m_popupBonus.setMegaGame(true);
				m_popupBonus.setGameType(m_brGameType);
				m_popupBonus.onInitGame();
                m_popupBonus.setShareType(m_shareType);
			}
        }
        protected override void onClosePopup()
        {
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
    }
}
