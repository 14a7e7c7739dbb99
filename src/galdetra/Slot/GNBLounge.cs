/*
 * Shows lounge pass status and the enter or exit lounge buttons in the slot game bar. setInLounge
 * records whether the player is inside, and setLoungeRemainSec picks one of three status groups
 * and then decides which button to show; enter is handled only outside the lounge and exit only
 * inside. Two flags remember what is visible so show and hide animations run once per change.
 * Clicking the lounge opens the coin shop through an FSM that takes the scene data box set
 * beforehand.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UIExtention;
using SlotFramework;
using galdetra.LanleRex;

using galdetra;

namespace galdetra.Slot {
    public class GNBLounge : MonoBehaviour {
        public GameObject _BtnEnterLounge;
        public GameObject _BtnExitLounge;
        public GameObject _GrpUnlimited;
        public GameObject _GrpPass;
        public GameObject _GrpNoPass;
        public GameObject _TxtRemainTime;

        /// <summary>
        /// Set through setInLounge before setLoungeRemainSec, because both button helpers check it.
        /// </summary>
        private bool m_bInLounge = false;

        private Text m_txtRemainTime;
        private UIExtention.Gradient m_gradientTxt;
        private Tween m_twnBlink = null;

        private bool m_bVisibleEnter = false;
        private bool m_bVisibleExit = false;

        private JMDataBox m_sceneDataBox;

        #region monobehaviour

        void Awake() {
            m_txtRemainTime = _TxtRemainTime.GetComponent<Text>();
            m_gradientTxt = _TxtRemainTime.GetComponent<UIExtention.Gradient>();

            // Both buttons start hidden; the first setLoungeRemainSec call reveals the right one.
            _BtnEnterLounge.SetActive(false);
            _BtnExitLounge.SetActive(false);
        }

        void OnDestroy() {
            if (m_twnBlink != null) {
                m_twnBlink.Kill();
                m_twnBlink = null;
            }
        }

        void Start() {
        }

        #endregion

        // 라운지 입장
        public void setInLounge(bool bInLounge) {
            m_bInLounge = bInLounge;

            // Only the button for the other side is hidden; the visible flags keep their values.
            if (m_bInLounge) {
                _BtnEnterLounge.SetActive(false);
            } else {
                _BtnExitLounge.SetActive(false);
            }
        }

        // 라운지 패스의 남은 시간 보여주기
        public void setLoungeRemainSec(int nSec) {
            // A VIP tier at or above JSDefine.UNLIMITED_LOUNGE_PASS_TIER wins over any remaining
            // time; otherwise nSec above zero means a pass and zero or less means none.
            if (GlobalInfo.userinfo.vipTier >= JSDefine.UNLIMITED_LOUNGE_PASS_TIER) {
                _GrpUnlimited.SetActive(true);
                _GrpPass.SetActive(false);
                _GrpNoPass.SetActive(false);

                setVisibleEnter(true);
                setVisibleExit(false);
            }
            else if ( nSec > 0 )
            {
                _GrpUnlimited.SetActive(false);
                _GrpPass.SetActive(true);
                _GrpNoPass.SetActive(false);

                m_txtRemainTime.text = UIHelper.timeHHMMSSOrDay(nSec);

                if (nSec < 3600)	// 1시간 임박이면 블링킹 애니
                {
                    m_gradientTxt.enabled = true;
                    // Each call under an hour hides the text and shows it again 0.5 s later, so
                    // 1800 s blinks once per call while 7200 s stays steady with the gradient off.
                    _TxtRemainTime.SetActive(false);

                    m_twnBlink = DOVirtual.DelayedCall(0.5f, () => 
                    {
                        _TxtRemainTime.SetActive(true);
                    });
                }
                else
                {
                    m_gradientTxt.enabled = false;
                    _TxtRemainTime.SetActive(true);
                }

                setVisibleEnter(true);
                setVisibleExit(false);
            }
            else
            {
                _GrpUnlimited.SetActive(false);
                _GrpPass.SetActive(false);
                _GrpNoPass.SetActive(true);

                // Without a pass, the enter button goes away outside the lounge and the exit
                // button appears inside it.
                setVisibleEnter(false);
                setVisibleExit(true);
            }
        }

        private void setVisibleEnter(bool bHasPass) {
            if (!m_bInLounge) {
                if (bHasPass && !m_bVisibleEnter) {
                    m_bVisibleEnter = true;

                    _BtnEnterLounge.SetActive(true);
                } else if (!bHasPass && m_bVisibleEnter) {
                    m_bVisibleEnter = false;

                    // Hidden through the out clip rather than SetActive(false); the exit button
                    // below is hidden the same way.
                    VfxHelper.Play(_BtnEnterLounge, true, 1, null, "Btn_Wanna_boost_out");
                }
            }
        }

        private void setVisibleExit(bool bShowExitBtn) {
            // in the lounge?
            if (m_bInLounge) {
                // Yes -> show exit button
                if (bShowExitBtn && !m_bVisibleExit) {
                    m_bVisibleExit = true;

                    _BtnExitLounge.SetActive(true);
                } else if (!bShowExitBtn && m_bVisibleExit) {
                    m_bVisibleExit = false;

                    VfxHelper.Play(_BtnExitLounge, true, 1, null, "Btn_Wanna_boost_out");
                }
            }
        }

        public void onClickExitToLobby() {
            SlotUtil.loadHomeScene();
        }

        public void		setSceneDataBox(JMDataBox dataBox)
        {
            m_sceneDataBox = dataBox;
        }

        public void 	onClickLounge()
        {			
            // Until setSceneDataBox runs, the FSM receives a null data box.
            DisplayCoinShopFSM fsm = JobMaker.createFSM<DisplayCoinShopFSM>(DispCoinShopTab.Coin_Auto, "loungepass_guide");
            fsm.setDataBox(m_sceneDataBox);
            fsm.startFSM();	
        }

    }
}
