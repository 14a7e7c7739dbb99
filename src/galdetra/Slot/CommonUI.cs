/*
 * Shared UI helper kept as data. It finds popup behaviours under the popup manager's transform. It
 * routes coin gains either through the GNB behaviour, which can animate them, or straight into the
 * user's coin balance when no GNB exists.
 */
using Facebook.Unity;
using galdetra.LanleRex;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
	public class CommonUI : IJMData
	{
        public SceneManager sceneManager;
        public PopupDiceDealOfferBehaviour diceOffer;

        private GNBBehaviour m_gnb;

		public CommonUI()
		{
		}

		public GNBBehaviour gnb
		{
			get
			{
				return GNBBehaviour.s_gnb;
			}
			set
			{
				m_gnb = value;
			}
		}

		// 주의! 프리팹을 생성과 삭제가 빈번하다. 사용에 주의하라. 되도록 잠겐해주세요
		public T findPopupBehaviour<T>()
				where T : PopupBehaviour
		{
			Transform pmTF = PopupManager.getPMTransform();
			if (pmTF != null)
			{
				// The true argument includes inactive children, so a hidden popup is found too;
				// the first match is returned.
				return pmTF.GetComponentInChildren<T>(true);
			}
			else
			{
				return null;
			}
		}

		public SlotUI findSlotUI()
		{
			return null;
		}

        public void incBankroll(long coins, bool bShowAni = true)
        {
            if(gnb != null)
			{
                gnb.incBankroll(coins, bShowAni);
            }
            else
            {   
                GlobalInfo.userinfo.addCoin(coins);
            }
		}

        public void incBankrollEffect(long coins, Vector2? globalStartPos)
        {
            // Looked up even when gnb is null, but used only to tell the effect whether the coin
            // shop popup is present.
            PopupCoinShopBehaviour popupShop= findPopupBehaviour<PopupCoinShopBehaviour>();

            if(gnb != null)
			{
				if( globalStartPos != null )
				{
					gnb.incBankrollEffect(coins, globalStartPos.Value, popupShop != null);
				}
				else
				{
					// Without a start position there is nothing to animate from, so the coins go
					// through the plain bankroll path.
					gnb.incBankroll(coins, true);	// 바로 반영 도입ㄴ
				}
            }
            else
            {   
                GlobalInfo.userinfo.addCoin(coins);
            }
		}
	}
}
