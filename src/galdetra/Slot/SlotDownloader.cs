/*
 * Wraps one slot's download around a data box that carries the slot id to the download state
 * machine and its progress back out. Progress listeners hook straight into the progress data in
 * that box. When the machine finishes, the running state is cleared and completion listeners fire.
 * Start listeners fire after the machine is launched, and further start calls are ignored while it
 * runs.
 */
using UnityEngine;
using galdetra.LanleRex;
using System;
using galdetra;
using SlotFramework;

namespace galdetra.Slot
{
    public class SlotDownloader
    {
        public Action<SlotDownloader> m_OnComplete = null;
        public Action m_OnStartDownload = null;

        string m_slotGameId;

        SlotDownloadFSM m_fsmSlotDownload = null;
        JMDataBox m_dataBox = null;

        public SlotDownloader(string _gameId)
        {
            m_slotGameId = _gameId;
            m_dataBox = new JMDataBox();
        }

        public string slotid
        {
            get { return m_slotGameId; }
        }

        /// <summary>
        /// Running means a machine reference is held; the finish handler clears it.
        /// </summary>
        public bool isDownloading()
        {
            return m_fsmSlotDownload != null;
        }

        public void startDownloadSlot()
        {
            if (isDownloading())
                return;

            SlotLoadingData ldData = m_dataBox.getData<SlotLoadingData>();
            ldData.setSlotIDToLoad(m_slotGameId);

            m_fsmSlotDownload = new SlotDownloadFSM(m_dataBox);

            // The machine is marked to survive scene loads, so changing scene does not destroy it
            // mid-download.
            m_fsmSlotDownload.dontDestroyOnLoad = true;
            m_fsmSlotDownload.startFSM();
            m_fsmSlotDownload.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) =>
            {
                // The reference is cleared before the callbacks run, so completion handlers
                // already see isDownloading() return false and may start again.
                m_fsmSlotDownload = null;

                if (m_OnComplete != null)
                    m_OnComplete(this);
                return;
            });

            if (m_OnStartDownload != null)
                m_OnStartDownload();
        }

        public void addSlotDownloadProgDelegate(Action<float> onSlotDownPercent)
        {
            if (m_dataBox != null)
            {
                LoadProgressData progData = m_dataBox.getData<LoadProgressData>();
                // Listeners go onto the shared progress data rather than onto this object, so they
                // receive whatever the machine writes there.
                progData.onProgressPercent += onSlotDownPercent;
            }
        }

        public void removeSlotDownloadProgDelegate(Action<float> onSlotDownPercent)
        {
            if (m_dataBox != null)
            {
                LoadProgressData progData = m_dataBox.getData<LoadProgressData>();
                progData.onProgressPercent -= onSlotDownPercent;
            }
        }

        public void addSlotDownloadStartDelegate(Action onSlotDownStart)
        {
            m_OnStartDownload += onSlotDownStart;
        }

        public void removeSlotDownloadStartDelegate(Action onSlotDownStart)
        {
            m_OnStartDownload -= onSlotDownStart;
        }

        public void addSlotDownloadCompleteDelegate(Action<SlotDownloader> onSlotDownComplete)
        {
            m_OnComplete += onSlotDownComplete;
        }

        public void removeSlotDownloadCompleteDelegate(Action<SlotDownloader> onSlotDownComplete)
        {
            m_OnComplete -= onSlotDownComplete;
        }

        /// <summary>
        /// Returns the last progress value stored in the data box; the list item divides it by 100,
        /// treating it as a 0 to 100 scale.
        /// </summary>
        public float getDownloadPecent()
        {
            if (m_dataBox != null)
            {
                LoadProgressData progData = m_dataBox.getData<LoadProgressData>();
                return progData.fProgressPercent;
            }
            return 0.0f;
        }
    }
}
