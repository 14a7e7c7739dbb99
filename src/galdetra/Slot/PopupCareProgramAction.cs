/*
 * Shows a care-program bonus popup when the databox's FreeChargeData holds a CARE_PROGRAM deal,
 * then plays a bankroll increase for that bonus after the base close.
 */
using UnityEngine;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    // FreeChargeData(♂)⇒PopupCareProgramBehaviour(♀)
    public class PopupCareProgramAction : PopupABAction
    {
        private long m_llBonusMoney;

        public PopupCareProgramAction() : base(AssetDefine.PREFAB_POPUP_CARE_PROGRAM)
        {
        }

        protected override void onEnter()
        {
            FreeChargeData freeChargeData = dataBox.getData<FreeChargeData>();
            // The charge data is cleared only after its bonus is copied. Deals of other kinds are
            // left in place.
            if (freeChargeData.dealKind == DealGroupKind.CARE_PROGRAM)
            {
                m_llBonusMoney = freeChargeData.bonusCoin;
                freeChargeData.clear();
            }
            
            // With no positive bonus captured, including when the deal is of another kind, the
            // popup is skipped.
            if( m_llBonusMoney > 0 )
            {
                base.onEnter();
            }
            else
            {
                finish(); // show하지 않는다.
            }
        }

        protected override void initPopup()
        {
            PopupCareProgramBehaviour behaviour = popupBehaviour as PopupCareProgramBehaviour;
            if (behaviour != null)
            {
                behaviour.setInfo(m_llBonusMoney);
            }
        }

        protected override void onClosePopup()
        {
            base.onClosePopup();

            increaseBankrollEffect(m_llBonusMoney);
        }
    }
}
