/*
 * Base for popups loaded through LoadAssetAction instead of an asset bundle. Subclasses call
 * onPopupSucess once the popup is shown, to take over the wait-response owners, and onPopupClose
 * to hand them back.
 */
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot {
    public abstract class PopupBaseLocalAction : LoadAssetAction {
        protected PopupBehaviour popupBehaviour;
        protected WaitResOwners m_waitResOwners;

        public PopupBaseLocalAction(string strAssetName) {
            m_assetName = strAssetName;
        }

        protected override void onEnter() {
            this.load(m_assetName);
        }

        protected void onPopupSucess() {
            m_waitResOwners = WaitResponse.takeOverOwners();
        }

        /// <summary>
        /// Clearing the field after pushing back means a second call does nothing.
        /// </summary>
        protected void onPopupClose() {
            if(m_waitResOwners != null) {
                WaitResponse.pushBackOwners(m_waitResOwners);
                m_waitResOwners = null;
            }
        }
    }
}
