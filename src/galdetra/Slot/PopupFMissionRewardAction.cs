/*
 * Shows a first-mission reward popup for an item id and hour count given at construction. There is
 * no entry gate, so the caller decides when it runs.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // RewardStampData(♂)⇒PopupFMissionRewardBehaviour(♀)
    public class PopupFMissionRewardAction : PopupABAction
    {
        private string m_itemId;
        private int m_itemHour;

        public PopupFMissionRewardAction(string itemId,int itemHour) : base(AssetDefine.PREFAB_POPUP_FMISSION_REWARD)
        {
            m_itemId = itemId;
            m_itemHour = itemHour;
        }

        protected override void initPopup()
        {
            PopupFMissionRewardBehaviour behaviour = popupBehaviour as PopupFMissionRewardBehaviour;
            if (behaviour != null)
            {
                behaviour.setReward(m_itemId,m_itemHour);
            }
        }
    }
}
