/*
 * Opens the gift box popup on a tab chosen at construction. It refreshes the chest list, fills the
 * invite reward and count from HomeModel, and shows the chest guide when asked to.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // GiftBoxData(♂)⇒PopupGiftBoxBehaviour(♀)
    public class PopupGiftBoxAction : PopupABAction
    {
        private GiftBoxTab m_eGiftTab;
        /// <summary>
        /// Protected; false unless the two-argument constructor sets it.
        /// </summary>
        protected bool m_bShowChestGuide;


        /// <summary>
        /// The single-argument form leaves the chest guide off.
        /// </summary>
        public PopupGiftBoxAction(GiftBoxTab eGiftTab) : base(AssetDefine.PREFAB_POPUP_GIFTBOX)
        {
            m_eGiftTab = eGiftTab;
        }

        public PopupGiftBoxAction(GiftBoxTab eGiftTab, bool bShowChestGuide) : base(AssetDefine.PREFAB_POPUP_GIFTBOX)
        {
            m_eGiftTab = eGiftTab;
            m_bShowChestGuide = bShowChestGuide;
        }

        protected override void initPopup()
        {
            PopupGiftBoxBehaviour behaviour = popupBehaviour as PopupGiftBoxBehaviour;
            if (behaviour != null)
            {
                behaviour.setTab(m_eGiftTab);
                behaviour.refreshChest();
                HomeModel homeModel = globalDataBox.getData<HomeModel>();
                behaviour.setInviteInfo(homeModel.rewardInvite, homeModel.inviteCount);
                if( m_bShowChestGuide)
                {
                    behaviour.showChestGuide();
                }
            }
        }
    }
}
