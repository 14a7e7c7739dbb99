/*
 * Announces a new slot and lets the player open it. setSlotId stores the id and starts an icon
 * download FSM that places the icon under _GOIconParent. The popup keeps at most one such FSM and
 * destroys it when the popup is destroyed. onClickPlay starts the slot-enter FSM for the stored
 * id.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class PopupNewSlotBehaviour : PopupBehaviour
    {
        public GameObject _GOIconParent;

        private string m_slotId;
        private SlotIconDownloadFSM m_iconDownFsm;

        public override void OnCreate()
        {
            base.OnCreate();
        }

        public void setSlotId( string slotId )
        {
            // The id is stored even when no icon download starts, so Play still works without an
            // icon parent.
            m_slotId = slotId;

            if (_GOIconParent != null && !string.IsNullOrEmpty(m_slotId) )
            {
                // Any running download is destroyed first, so calling setSlotId again never leaves
                // two FSMs adding icons to the same parent.
                clearIconDownload();

                m_iconDownFsm = new SlotIconDownloadFSM(m_slotId, false, _GOIconParent.transform );
                m_iconDownFsm.startFSM();
            }
        }

        public void onClickPlay()
        {
            if (!string.IsNullOrEmpty(m_slotId))
            {
                JobMaker.createFSM<SlotEnterFSM>(m_slotId).startFSM();
            }
        }

        /// <summary>
        /// Tears down a download still in progress so it does not outlive the popup.
        /// </summary>
        protected override void onPopupDestroy()
        {
            base.onPopupDestroy();
            clearIconDownload();
        }

        private void clearIconDownload()
        {
            if (m_iconDownFsm != null)
            {
                m_iconDownFsm.destroyFSM();
                m_iconDownFsm = null;
            }
        }
    }
}
