/*
 * Shows an in-game countdown for the secret deal held in the global HomeModel, and opens the deal
 * popup when clicked. refreshUI reads the deal, and show turns the object and a one-second
 * Repeater on or off together. Each tick redraws minutes and seconds, and it hides the panel once
 * the offer is no longer valid. The remaining-time animator runs only in the last three minutes.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    /** 인게임 시크릿 딜 */
    public class InGameSecretDeal : MonoBehaviour
    {
        // @인스펙터
        public GameObject _TxtTimeMin;
        public GameObject _TxtTimeSec;
        public GameObject _AniRemainTime;


        Text m_txtTimeSec;
        Text m_txtTimeMin;


        JMDataBox m_sceneDataBox;
        SecretDealInfo m_dealInfo;


        Repeater m_repeater;

        Animator m_aniRemain;
        bool m_bImminent;


        /// <summary>
        /// Caches the text references; the remaining-time animation is held off until the deal
        /// becomes imminent.
        /// </summary>
        void Awake()
        {
            m_txtTimeSec = _TxtTimeSec.GetComponent<Text>();
            m_txtTimeMin = _TxtTimeMin.GetComponent<Text>();

            m_aniRemain = _AniRemainTime.GetComponent<Animator>();
            if(m_aniRemain != null)
                m_aniRemain.enabled = false;

            refreshUI();
        }



        /// <summary>
        /// Must be set before onClick, which hands this data box to the popup FSM.
        /// </summary>
        public void setSceneDataBox(JMDataBox sceneDataBox)
        {
            m_sceneDataBox = sceneDataBox;
        }


        // 로비 진입시, 타겟오퍼가 지났으면 인게임에서 표시를 한다.
        public void refreshUI()
        {
            m_dealInfo = JobMaker.globalDataBox.getData<HomeModel>().secretDeal;

            if (m_dealInfo.isSecretDealOfferValid())
            {
                show(true);
            }
            else
            {
                show(false);
            }
        }


        /// <summary>
        /// Creates the repeater only once; a later show(true) leaves the existing one in place.
        /// </summary>
        void enableCountDown()
        {
            if (null == m_repeater)
            {
                m_repeater = new Repeater(1f, () =>
                {
                    // 이미 endDate가 지났다면
                    if (m_dealInfo.isSecretDealOfferValid() == false)
                    {
                        show(false);
                        return;
                    }

                    int remainSec = m_dealInfo.remainSec;
                    // Integer division truncates toward zero, so a negative remainSec such as -5
                    // gives 0 and -5, which the check below clamps to 00:00; 185 seconds shows
                    // 03:05.
                    int min = remainSec / 60;
                    int sec = remainSec % 60;

                    if (remainSec < 0)
                    {
                        min = 0;
                        sec = 0;
                    }

                    m_txtTimeMin.text = string.Format("{0:00}", min);
                    m_txtTimeSec.text = string.Format("{0:00}", sec);

                    // 남은 시간이 180초(3분) 이하면 가속중인 연출로 적색 테두리 애니메이션이 출력되고 텍스트 또한 적색으로 변경된다.
                    setImminent(remainSec <= 180);
                });

            }
        }

        /// <summary>
        /// Hiding clears and drops the repeater, so a later show(true) builds a new one.
        /// </summary>
        void show(bool bShow)
        {
            gameObject.SetActive(bShow);

            if (bShow == true)
            {
                enableCountDown();
            }
            else
            {
                if (null != m_repeater)
                {
                    m_repeater.clear();
                    m_repeater = null;
                }
            }
        }


        // @인스펙터 연결
        // 버튼 누르면 인게임 팝업 오픈
        public void onClick()
        {
            // fsm으로 전환
            DisplaySecretDealPopupFSM fsm = JobMaker.createFSM<DisplaySecretDealPopupFSM>();
            fsm.setDataBox(m_sceneDataBox);
            fsm.startFSM();
        }


        /// <summary>
        /// Clears the repeater the same way hiding does, for an object destroyed while shown.
        /// </summary>
        void OnDestroy()
        {
            if(null != m_repeater)
            {
                m_repeater.clear();
                m_repeater = null;
            }
        }

        // 임박한 상태 -> 보여주기
        void setImminent(bool bImminent)
        {
            // Toggles the animator only when the state flips, for example from 181 to 180 seconds
            // remaining; repeated ticks on the same side change nothing.
            if(m_bImminent != bImminent)
            {
                m_bImminent = bImminent;

                if(m_aniRemain != null)
                    m_aniRemain.enabled = bImminent;
            }
        }
    }
}
