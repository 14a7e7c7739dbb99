/*
 * Popup for the multi-day reward. Start gathers the FDMDayInfo of each assigned object, and
 * refreshFDM gives each one its 1-based day and the current FDMInfo from PromotionModel. Closing
 * is intercepted: while a day's completion holds the block flag, the close is ignored. Otherwise
 * the first collectable day is collected instead of closing, so the base close runs only when no
 * day is collectable.
 */
using UnityEngine;
using UnityEngine.UI;

using SlotFramework;
using Telsavex.Dar2;

using galdetra.LanleRex;

namespace galdetra.Slot
{
    public  class PopupFDMBehaviour : PopupBehaviour
    {
        public GameObject _GoTimeBox;
        public GameObject[] _FDMDayInfo;


        FDMDayInfo[] m_fdmDay;
        
        private Text m_txtReamin;

        private FDMInfo m_fdmInfo;
        private bool m_bCollectable;
        public override void OnCreate()
        {
            base.OnCreate();
            m_txtReamin = _GoTimeBox.GetComponentInChildren<Text>(true);
            setBankrollFloat(true);
        }

        protected override void Start()
        {
            base.Start();
            m_fdmDay = new FDMDayInfo[_FDMDayInfo.Length];
            for (int i = 0; i < _FDMDayInfo.Length; i++)
            {
                m_fdmDay[i] = _FDMDayInfo[i].GetComponent<FDMDayInfo>();
            }

            refreshFDM();
        }

        public void refreshFDM()
        {
            m_fdmInfo = JobMaker.globalDataBox.getData<PromotionModel>().fdmInfo;
            

            long lRemain = m_fdmInfo.getTotalRemain();
            // The remaining-time box shows only with more than 86400 seconds left. For example,
            // 90000 seconds shows a countdown and 80000 hides the box.
            if( lRemain > 86400L)
            {
                m_txtReamin.text = UIHelper.timeHHMMSSOrDay((int) lRemain) + " LEFT";
                _GoTimeBox.SetActive(true);
            }
            else
            {
                _GoTimeBox.SetActive(false);
            }

            for (int i =0; i< m_fdmDay.Length; i++)
            {
                // Array index 0 is day 1, so the object order in _FDMDayInfo must match the day
                // order.
                m_fdmDay[i].setInfo(i + 1, m_fdmInfo);
            }

        }

        public override void onCloseButton()
        {
            if (m_blockClosePopup)
                return;

            for( int i = 0; i < m_fdmDay.Length; i++)
            {
                if( m_fdmDay[i].isCollectable())
                {
                    m_fdmDay[i].onButtonCollect();
                    return;
                }
            }

            base.onCloseButton();
        }

        #region BlockClose

        bool m_blockClosePopup  = false;
        public void blockClosePopup()
        {
            m_blockClosePopup = true;
        }
        public void unblockClosePopup()
        {
            m_blockClosePopup = false;
        }
        #endregion


    }
}
