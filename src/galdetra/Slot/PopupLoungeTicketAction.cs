/*
 * Shows the lounge ticket popup after an unlimited pass is granted or a normal lounge pass is
 * acquired. For a normal pass it takes the first LoungeData entry and records its added hours. It
 * updates the lounge boost expiry in HomeModel and clears LoungeData before showing. Every other
 * case finishes without a popup.
 */
using UnityEngine;
using DG.Tweening;
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot {
    public class PopupLoungeTicketAction : PopupABAction {
        int m_nLoungeAddHour;
        protected bool m_bUnlimitedTicket;
        protected bool m_bPurchaseProcess;

		public PopupLoungeTicketAction(bool bPurchaseProcess)
            : base(AssetDefine.PREFAB_POPUP_LOUNGE_TICKET) {
            m_bPurchaseProcess = bPurchaseProcess;
		}

        protected override void onEnter() {
            m_bUnlimitedTicket = dataBox.getData<UpAlertData>().bGotUnlimitedPass;
            m_nLoungeAddHour = 0;
            // An unlimited pass always shows the popup, with the added hours left at 0.
            if(m_bUnlimitedTicket) {
                base.onEnter();
            } else {
                LoungeData loungeData = dataBox.findData<LoungeData>();
                if(loungeData != null && loungeData.acquireLoungePass()) {
                    // Only entry 0 of loungeEnterInfo is read; its values are copied before clear
                    // runs.
                    LoungeEnterType type = loungeData.loungeEnterInfo[0].type;
                    int nLoungeExpireUTCTime = loungeData.loungeEnterInfo[0].loungeExpireUTCTime;
                    m_nLoungeAddHour = loungeData.loungeEnterInfo[0].addHour;

                    // The data is cleared whatever the entry type, so a non-NORMAL entry is used
                    // up without a popup.
                    loungeData.clear();
                    if(type == LoungeEnterType.NORMAL) {
                        D.Log2("PopupLoungeTicketAction::onEnter Load Popup");

                        HomeModel homeModel = globalDataBox.getData<HomeModel>();
                        // The new expiry is stored before the popup loads, so the popup and other
                        // views see the updated pass.
                        homeModel.updateTtypeItemInfo(ItemInfo.LOUNGEBOOM, nLoungeExpireUTCTime);

                        base.onEnter();
                        return;
                    }
                }

                finish();
            }
        }

        protected override void initPopup() {
            PopupLoungeTicketBehaviour popup = popupBehaviour as PopupLoungeTicketBehaviour;
            if(popup != null) {
                popup.setInfo(m_bPurchaseProcess, m_bUnlimitedTicket, m_nLoungeAddHour);
            }
        }
    }
}
