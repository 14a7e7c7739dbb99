/*
 * Shows the free-spin popup announcing extra spins won on the current spin, or finishes at once
 * when none were won. The popup prefab comes from the loaded SlotSetting assets, and initPopup
 * writes the count into the popup's behaviour.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    /// <summary>
    /// 显示新奖励的Freespin数的窗口
    /// </summary>
    public class PlusFreeSpinEffectAction : PopupABAction
    {
        public PlusFreeSpinEffectAction()
        {

        }

        protected override void onEnter()
        {
            if (plusExtraSpinCnt() > 0)
            {
                m_assetName = AssetDefine.PREFAB_SLOT_FREESPIN_ENTER;

                var prefab = dataBox.getData<SlotSetting>().getLoadedPrefab(m_assetName);
                loadByPrefab(prefab);
            }
            else
            {
                finish();
            }
        }

        /// <summary>
        /// Reads nExtraSpinAcquireCount of the current spin; it is called both to decide whether to
        /// show the popup and to fill the popup in.
        /// </summary>
        protected virtual int plusExtraSpinCnt()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SingleSpinResultInfo result = model.spinResultMan.getCurrentSpin();
            return result.nExtraSpinAcquireCount;
        }

        protected override void initPopup()
        {
            PopupFreeSpinModeEnterBehaviour behaviour = popupBehaviour as PopupFreeSpinModeEnterBehaviour;
            if (behaviour != null)
            {
                behaviour.setFreespinCount(plusExtraSpinCnt(), true);

                SlotUI slotUI = dataBox.findData<SlotUI>();
                if (slotUI != null)
                {
                    // During autospin or free-spin mode the popup is told to close itself after 3
                    // seconds; otherwise no timer is set.
                    if (slotUI.bottomUI.isAutoSpin() || MachineStatus.bFreeSpinMode)
                    {
                        behaviour.closePopupInSec(3f);
                    }
                }
            }
        }
    }
}
