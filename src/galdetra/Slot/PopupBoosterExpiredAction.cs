/*
 * Alerts the user about expired boosters. onEnter has the global HomeModel check booster expiry
 * against this databox. It then collects, in a fixed order, which of the speed, toss and level
 * boom items need an expiry alert. With none, it finishes without loading; otherwise the ids are
 * kept for initPopup, which passes them to the popup and, inside a slot scene during auto spin,
 * schedules a timed close.
 */
using UnityEngine;
using System.Collections.Generic;
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    // HomeModel(♂)⇒PopupBoostExpiredBehaviour(♀)
    public class PopupBoosterExpiredAction : PopupABAction
    {
        /// <summary>
        /// Ids gathered in onEnter in SPEEDBOOM, TOSSBOOM, LEVELBOOM order; only initPopup reads
        /// them.
        /// </summary>
        private string[] m_itemids;

        public PopupBoosterExpiredAction() : base(AssetDefine.PREFAB_POPUP_BOOSTER_EXPIRED)
        {
        }

        protected override void onEnter()
        {
            // 만료 체크
            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            // Expiry is checked first; the three alert queries come after it.
            homeModel.checkBoosterExpired(dataBox);

            List<string> alertArray = new List<string>();
            if (homeModel.checkBoosterExpiredAlert(ItemInfo.SPEEDBOOM))
            {
                alertArray.Add(ItemInfo.SPEEDBOOM);
            }
            if (homeModel.checkBoosterExpiredAlert(ItemInfo.TOSSBOOM))
            {
                alertArray.Add(ItemInfo.TOSSBOOM);
            }
            if (homeModel.checkBoosterExpiredAlert(ItemInfo.LEVELBOOM))
            {
                alertArray.Add(ItemInfo.LEVELBOOM);
            }
            if ( alertArray.Count > 0 )
            {
                m_itemids = alertArray.ToArray();
                base.onEnter();
            }
            else
            {
                finish();
            }
        }

        protected override void initPopup()
        {
            PopupBoostExpiredBehaviour popupBehaviour = this.popupBehaviour as PopupBoostExpiredBehaviour;
            if (popupBehaviour != null)
            {
                popupBehaviour.setBoosters(m_itemids);
            }

            // The timed close applies only in a slot scene. Anywhere else the popup stays until
            // the user closes it.
            if (SlotFramework.Controller.isInSlotScene() == true)
            {
                SlotUI slotUI = dataBox.findData<SlotUI>();

                // auto spin인 경우는 자동으로 popup close
                if (slotUI != null && slotUI.bottomUI != null && slotUI.bottomUI.isAutoSpin() == true)
                {
                    this.popupBehaviour.closePopupInSec(5);
                }
            }
        }
    }
}
