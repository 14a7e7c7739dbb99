/*
 * Popup that shows which boosters have expired and, once destroyed, confirms the matching alerts
 * to the server. setBoosters maps each known item id to a panel, an icon and an alert kind.
 * onPopupDestroy then starts one packet FSM per collected alert kind. The booster button closes
 * the popup and opens the coin shop on its booster tab.
 */
using SlotFramework;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
    public class PopupBoostExpiredBehaviour : PopupBehaviour
    {
        public GameObject[] _GOBoosters;
        public GameObject[] _GOIcons;
        public GameObject _GOIconRoot;

        List<AlertKind> m_lstAlertKinds = new List<AlertKind>();

        /// <summary>
        /// Everything starts hidden so setBoosters only turns on what applies.
        /// </summary>
        public override void OnCreate()
        {
            base.OnCreate();

            for (int i = 0; i < _GOBoosters.Length; i++)
            {
                _GOBoosters[i].SetActive(false);
            }
            for (int i = 0; i < _GOIcons.Length; i++)
            {
                _GOIcons[i].SetActive(false);
            }
        }

        public void setBoosters(string[] itemIds)
        {
            // Detail panels show only for a single booster. For example, ids {SPEEDBOOM,
            // LEVELBOOM} turn on icons 0 and 2, keep panels 0 and 2 off, show panel 3 and scale
            // the icons to 0.8. Unknown ids are skipped, and an empty array takes the
            // multi-booster layout.
            bool bSingle = (itemIds.Length == 1);

            for (int i = 0; i < itemIds.Length; i++)
            {
                if (itemIds[i] == ItemInfo.SPEEDBOOM)
                {
                    _GOBoosters[0].SetActive(bSingle);
                    _GOIcons[0].SetActive(true);

                    m_lstAlertKinds.Add(AlertKind.SAW_SPEED_BOOM);
                }
                else if (itemIds[i] == ItemInfo.TOSSBOOM)
                {
                    _GOBoosters[1].SetActive(bSingle);
                    _GOIcons[1].SetActive(true);

                    m_lstAlertKinds.Add(AlertKind.SAW_TOSS_BOOM);
                }
                else if (itemIds[i] == ItemInfo.LEVELBOOM)
                {
                    _GOBoosters[2].SetActive(bSingle);
                    _GOIcons[2].SetActive(true);

                    m_lstAlertKinds.Add(AlertKind.SAW_LEVEL_BOOM);
                }
            }

            if (bSingle == false)
            {
                _GOBoosters[3].SetActive(true);
                _GOIconRoot.transform.localScale = Vector2.one * 0.8f;
            }
            else
            {
                _GOIconRoot.transform.localScale = Vector2.one;
            }
        }

        protected override void onPopupDestroy()
        {
            base.onPopupDestroy();

            // Alerts are confirmed on destroy however the popup closed; an id listed twice sends
            // its alert twice.
            this.sendServerAlertConfirmed();
        }

        void sendServerAlertConfirmed()
        {
            for (int i = 0; i < m_lstAlertKinds.Count; i ++)
            {
                PacketStealthFSM<PacketSetUserAlertAction> fsm = JobMaker.createFSM<PacketStealthFSM<PacketSetUserAlertAction>>(m_lstAlertKinds[i], true);
                fsm.startFSM();
            }
        }

        public void onButtonBooster()
        {
            this.closePopup();

            DisplayCoinShopFSM fsm = JobMaker.createFSM<DisplayCoinShopFSM>(DispCoinShopTab.Booster);
            fsm.setDataBox(m_sceneDataBox);
            fsm.startFSM();
        }
    }
}
