/*
 * Drives one day cell of a multi-day reward calendar. The owning popup calls setInfo with a day
 * number and the shared FDMInfo. setInfo picks the label (TODAY, TOMORROW or DAY n), shows the
 * base coin amount and turns on exactly one of the collect, complete or lock objects. Pressing
 * collect starts a CollectFDMFSM for that day and hands it completeAni, which plays the finished
 * state and blocks the parent PopupFDMBehaviour from closing; on success the finish handler
 * unblocks and closes that popup. m_bCollecting keeps a second press from starting another FSM
 * while one is running.
 */
using UnityEngine;

using UnityEngine.UI;
using DG.Tweening;

using galdetra.LanleRex;

using SlotFramework;

namespace galdetra.Slot
{
    public class FDMDayInfo : MonoBehaviour
    {
        public GameObject _GoLock;
        public GameObject _GoCollect;
        public GameObject _GoComplete;
        public GameObject _GoTodayEff;
        public GameObject _TxtCoin;
        public GameObject _TxtDay;
                

        private Animator m_aniComplete;

        private int m_nDay;
        private Text m_txtCoin;
        private Text m_txtDay;

        private Button m_btnCollect;

        private bool m_bCollecting;

        /// <summary>
        /// Caches the Text, Button and Animator components once. The complete animator stays off
        /// until completeAni, so a day that setInfo shows as already collected displays the
        /// complete object without playing it.
        /// </summary>
        private void Awake()
        {
            _GoTodayEff.SetActive(false);
            m_txtCoin = _TxtCoin.GetComponent<Text>();
            m_txtDay = _TxtDay.GetComponent<Text>();

            // The true argument includes inactive children, so the button is found even when the
            // collect object starts hidden.
            m_btnCollect = _GoCollect.GetComponentInChildren<Button>(true);
            m_aniComplete = _GoComplete.GetComponent<Animator>();
            m_aniComplete.enabled = false;

            if (m_btnCollect != null)
            {
                m_btnCollect.onClick.AddListener(onButtonCollect);
            }

        }

        void OnDestroy()
        {
            if (m_btnCollect != null)
            {
                // Removes every onClick listener, not just the one added in Awake.
                m_btnCollect.onClick.RemoveAllListeners();
            }
        }

        /// <summary>
        /// The label compares nDay with fdmInfo.nowDay. For example, with nowDay 3, day 3 reads
        /// TODAY, day 4 reads TOMORROW and day 5 reads DAY 5; past days 1 and 2 also read DAY n.
        /// </summary>
        public void setInfo(int nDay, FDMInfo fdmInfo)
        {
            int nNowDay = fdmInfo.nowDay;
            m_nDay = nDay;
            bool bCollected = fdmInfo.isDayRecv(nDay);
            
            string strDay = string.Empty;
            if( fdmInfo.nowDay == nDay)
            {
                strDay = "TODAY";
            }
            else if( fdmInfo.nowDay + 1== nDay)
            {
                strDay = "TOMORROW";
            }
            else
            {
                strDay = "DAY " + nDay.ToString();
            }

            long lBaseCoin = fdmInfo.getRewardBaseCoin(nDay);

            m_txtCoin.text = CurrencyFormatter.formatNumber(lBaseCoin);
            m_txtDay.text = strDay;

            // Branch order matters. A collected day shows complete even when it is today. An
            // uncollected day up to and including today stays collectable, and only days after
            // today are locked.
            if( bCollected)
            {
                _GoCollect.SetActive(false);
                _GoComplete.SetActive(true);
                _GoLock.SetActive(false);
            }
            else if( nDay == nNowDay)
            {
                _GoCollect.SetActive(true);
                _GoComplete.SetActive(false);
                _GoLock.SetActive(false);

                // The today highlight starts half a second later through a DOTween delayed call,
                // not at once.
                DOVirtual.DelayedCall(0.5f, () =>
                {
                    VfxHelper.Play(_GoTodayEff, false);

                });
            }
            else if( nDay < nNowDay)
            {
                _GoCollect.SetActive(true);
                _GoComplete.SetActive(false);
                _GoLock.SetActive(false);
            }
            else
            {
                _GoCollect.SetActive(false);
                _GoComplete.SetActive(false);
                _GoLock.SetActive(true);
            }

    
        }

        /// <summary>
        /// Reads the collect object's own active flag, so it mirrors whatever setInfo or
        /// completeAni last set. The parent popup uses it to find the first day still to collect.
        /// </summary>
        public bool isCollectable()
        {
            return _GoCollect.activeSelf;
        }

        public void onButtonCollect()
        {
            if (m_bCollecting)
                return;

            // m_nDay stays 0 until setInfo has run, so a press before then is ignored.
            if (m_nDay <= 0)
                return;
            m_bCollecting = true;
            CollectFDMFSM fsm = JobMaker.createFSM<CollectFDMFSM>(m_nDay)
                .build(completeAni);

            // The busy flag is cleared whatever the result, so another press can start a new FSM.
            // Only a successful result unblocks and closes the parent popup.
            fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (e) =>
            {
                if (gameObject == null)
                    return;
                m_bCollecting = false;

                if (fsm.isResultSuccess())
                {
                    PopupFDMBehaviour popupBehaviour = gameObject.GetComponentInParent<PopupFDMBehaviour>();
                    if( popupBehaviour != null)
                    {
                        popupBehaviour.unblockClosePopup();
                        popupBehaviour.closePopup();
                    }
                }

            });
            fsm.startFSM();
        }

        /// <summary>
        /// Handed to the FSM through build. It blocks popup closing first, so the close button does
        /// nothing while the block holds. It then enables the complete animator and swaps the
        /// collect object for the complete one.
        /// </summary>
        void  completeAni()
        {
            PopupFDMBehaviour popupBehaviour = gameObject.GetComponentInParent<PopupFDMBehaviour>();
            if (popupBehaviour != null)
            {
                popupBehaviour.blockClosePopup();
            }

            
            m_aniComplete.enabled = true;

            _GoCollect.SetActive(false);
            _GoComplete.SetActive(true);
            _GoLock.SetActive(false);

            _GoTodayEff.SetActive(false);
        }

       
    }



}
