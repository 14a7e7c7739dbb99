/*
 * Shows the free-spin intro popup from a preloaded prefab and switches the background music. The
 * popup is shown first. Any normal, bonus or jackpot BGM is then faded out over one second, and
 * after 1.5 seconds of real time the free-spin BGM starts looping if it exists.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot {
    public class PopupFreeSpinModeEnterAction : PopupABAction {
        protected int m_nFreespinCount;

        public PopupFreeSpinModeEnterAction() {
        }

        protected override void onEnter() {
            setFreespinCount();
            this.m_assetName = AssetDefine.PREFAB_SLOT_FREESPIN_ENTER;
            GameObject prefab = dataBox.getData<SlotSetting>().getLoadedPrefab(m_assetName);
            // The popup is shown before the music changes, so initPopup already sees the free-spin
            // count set above.
            loadByPrefab(prefab);

            if(SoundManager.ExistSound(AssetDefine.BGM_NORMAL) || SoundManager.ExistSound(AssetDefine.BGM_BONUSGAME) || SoundManager.ExistSound(AssetDefine.BGM_JACKPOT)) {
                SoundManager.FadeOutBGM(1.0f);
            }

            // The 1.5-second wait leaves half a second of quiet after the 1-second fade; passing
            // true makes it ignore time scale.
            DOVirtual.DelayedCall(1.5f, () => {
                if(SoundManager.ExistSound(AssetDefine.BGM_FREESPIN)) {
                    SoundManager.PlayBGM(AssetDefine.BGM_FREESPIN, true);
                }
            }, true);
        }

        /// <summary>
        /// If there is no current spin, the count keeps its earlier value, which is 0 on a fresh
        /// action.
        /// </summary>
        protected virtual void setFreespinCount() {
            SlotModel slotModel = dataBox.getData<SlotModel>();
            SingleSpinResultInfo spinResultInfo = slotModel.spinResultMan.getCurrentSpin();
            if(spinResultInfo != null) {
                m_nFreespinCount = spinResultInfo.getFreespinCount();
            }
        }

        protected override void initPopup() {
            PopupFreeSpinModeEnterBehaviour popup = popupBehaviour as PopupFreeSpinModeEnterBehaviour;
            if(popup != null) {
                // The false flag passed with the count is a setting of the behaviour, whose code
                // is not shown here.
                popup.setFreespinCount(m_nFreespinCount, false);

                SlotUI slotUI = dataBox.findData<SlotUI>();
                if(slotUI != null && slotUI.bottomUI.isAutoSpin()) {
                    // Under auto spin the intro closes itself after 5 seconds, so auto play
                    // continues without a tap.
                    popup.closePopupInSec(5.0f);
                }
            }
        }
    }
}
