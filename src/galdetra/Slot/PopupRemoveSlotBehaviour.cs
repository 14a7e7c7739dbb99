/*
 * Asks the player to confirm removing a slot while showing that slot's icon. setSlot starts an
 * icon download FSM under _GOIconParent, and the popup keeps at most one such FSM, destroyed when
 * the popup is destroyed. onClickRemove records the choice and closes the popup, so
 * isRemoveClicked tells whether the popup closed through the remove button.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;

namespace galdetra.Slot
{
    public class PopupRemoveSlotBehaviour : PopupBehaviour
    {
        public GameObject _GOIconParent;

        private SlotIconDownloadFSM m_iconDownFsm;
        private bool m_bRemoveClicked = false;

        public override void OnCreate()
        {
            base.OnCreate();
            setSoundType(PopupSoundType.Alert);
        }

        public void setSlot( string slotid )
        {
            if (!string.IsNullOrEmpty(slotid))
            {
                // Destroys a previous download before starting a new one. An empty or null id
                // keeps any existing download and starts none.
                clearIconDownload();

                m_iconDownFsm = new SlotIconDownloadFSM(slotid, false, _GOIconParent.transform );
                m_iconDownFsm.startFSM();
            }
        }

        public void onClickRemove()
        {
            // The flag is set before closing so it already reads true when the close is handled.
            m_bRemoveClicked = true;
            closePopup();
        }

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

        public bool isRemoveClicked()
        {
            return m_bRemoveClicked;
        }


    }
}
