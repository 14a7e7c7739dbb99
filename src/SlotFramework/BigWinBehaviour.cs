/*
 * Drives the big-win popup. PlayBigWin first resets state through ClearBigWin. It then picks a
 * variant index into the parallel _Bigwins, _MainObJect and _ButtonDim arrays and an Animator
 * state, and chains DOTween delayed calls that start the animation, freeze it at its cut-off and,
 * in auto or free-spin mode, fire the end callback 2 seconds later. A tap on the dim button either
 * asks the caller to skip or ends the popup, and SkipToLast seeks the animator to its cut-off
 * frame. The view renders through a child camera into a render texture made in Awake and shown on
 * every child RawImage.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace SlotFramework
{
    public class BigWinBehaviour : MonoBehaviour
    {
        /// <summary>
        /// _ButtonDim, _MainObJect and _Bigwins are all indexed by m_setindex, so they must be
        /// parallel and long enough for every index Set_PlayBigwinInfo can pick; only _TextAni[0]
        /// is used.
        /// </summary>
        [SerializeField]
        public Text[] _TextAni;
        [SerializeField]
        public Button[] _ButtonDim;
        [SerializeField]
        public GameObject[] _MainObJect;
        [SerializeField]
        public GameObject[] _Bigwins;
        /// <summary>
        /// Delayed-call handles: m_tweenAni waits out the start delay, m_tweenAni2 freezes at the
        /// cut-off, and m_tweenAni3, 4 and 5 run the 2-second auto end after a natural stop, a
        /// SkipToLast and a tap; ClearBigWin and SkipToLast kill all five.
        /// </summary>
        private Tween m_tweenAni;
        private Tween m_tweenAni2;
        private Tween m_tweenAni3;
        private Tween m_tweenAni4;
        private Tween m_tweenAni5;
        /// <summary>
        /// Text whose value Update copies into _TextAni[0] every frame outside free spin.
        /// </summary>
        private Text _TextSourceWinMoney;
        protected Animator m_ani;
        /// <summary>
        /// Animator state played by PlayBigWin and sought by skipResult; kept in step with
        /// m_setindex through SetAniName.
        /// </summary>
        private string m_aniname = "win_ani";
        /// <summary>
        /// m_fDuration is where playback is cut off and m_fTotalDuration the full clip length;
        /// their ratio is the normalized time skipResult seeks to.
        /// </summary>
        protected float m_fDuration;
        protected float m_fTotalDuration;
        /// <summary>
        /// True while the animation runs toward its cut-off; onDimTouch uses it to choose between
        /// skipping and ending.
        /// </summary>
        protected bool m_bPlaying;
        private Action m_callbackEnd;
        private Action m_callbackSkip;
        private BigWinType m_eCurBigWinType;
        private bool isFreeSpin;
        private int m_setindex;
        private bool isAutoSpin;
        /// <summary>
        /// Cut-off times in seconds per win type, used by GetAniSec only outside free spin.
        /// </summary>
        public float DURATION_BIGWIN = 5f;
        public float DURATION_AMAZING = 11f;
        public float DURATION_INCREDIBLE = 15f;

        private RenderTexture m_renderTexture;

        void Awake()
        {
            // Starts with every variant hidden and all tweens cleared.
            ClearBigWin();

            // Stretches this rect to fill its parent with zero offsets.
            RectTransform rectTransform = GetComponent<RectTransform>();
            if (rectTransform != null)
            {
                rectTransform.sizeDelta = Vector2.zero;
                rectTransform.localPosition = Vector3.zero;
                rectTransform.anchorMin = Vector2.zero;
                rectTransform.anchorMax = Vector2.one;
                rectTransform.offsetMax = Vector2.zero;
                rectTransform.offsetMin = Vector2.zero;
            }

            // 1000 by 768 target with a 24-bit depth buffer, owned by this component and released
            // in OnDestroy.
            m_renderTexture = new RenderTexture(1000, 768, 24);
            m_renderTexture.Create();

            // Passing true includes inactive children, so the camera and images are wired even
            // when their objects start hidden.
            Camera renderCamera = GetComponentInChildren<Camera>(true);
			if(renderCamera != null){
				renderCamera.targetTexture = m_renderTexture;
			}

            RawImage[] arrImages = GetComponentsInChildren<RawImage>(true);
            if(arrImages != null){
				for(int i = 0; i < arrImages.Length; i++){
					arrImages[i].texture = m_renderTexture;
				}
			}
        }

        void OnDestroy()
        {
            if(m_renderTexture != null)
            {
                m_renderTexture.Release();
                m_renderTexture = null;
            }
        }

        // 비그윈연출 스톱
        public void StopBigWin()
        {
            ClearBigWin();
        }

        // 비그윈연출 재생
        public bool PlayBigWin(BigWinType eBigWinType, long money, float fTotalSec, bool isAuto, Text textSourceWinMoney, Action callbackEnd, Action callbackSkip)
        {
            // Returns true only when an Animator exists for the chosen index; the visible work is
            // deferred through tweens, and the callbacks are stored only when the first delayed
            // call runs.
            ClearBigWin();

            // Read once per play; Set_PlayBigwinInfo and GetAniSec both branch on it, so it has to
            // be set before they run.
            isFreeSpin = MachineStatus.bFreeSpinMode;

            m_eCurBigWinType = eBigWinType;
            isAutoSpin = isAuto;
            if (m_eCurBigWinType != BigWinType.None)
            {
                // With a None type this stays false until the delayed start sets it.
                m_bPlaying = true;
            }

            // Must precede GetAniSec, because it assigns m_ani, whose clip length GetAniSec
            // returns in free spin.
            Set_PlayBigwinInfo(m_eCurBigWinType);

            // 애니메이션 재생
            if (m_ani != null)
            {
                float time = GetAniSec(m_eCurBigWinType);
                // The delay makes the animation end at fTotalSec: for example fTotalSec 8 with a
                // 6-second clip gives a 2-second delay, while a clip longer than fTotalSec clamps
                // it to 0.
                float delay = fTotalSec - time;
                if(delay < 0f){
                    delay = 0f;
                }

                if (!isFreeSpin)
                {
                    delay = 0; //바로 화면이 보이도록...
                }

                _TextSourceWinMoney = textSourceWinMoney;
                // Outside free spin the amount starts at 0 and Update then follows the source
                // text; in free spin the final amount appears at once.
                _TextAni[0].text = "0";
                if (isFreeSpin) //만약 free spin이면
                {
                    _TextAni[0].text = CurrencyFormatter.formatNumber(money, false);
                }

                // After the delay this shows the variant, plays its sounds, stores both callbacks
                // and starts the animator at speed 1.
                m_tweenAni = DOVirtual.DelayedCall(delay, delegate ()
                {
                    _MainObJect[m_setindex].SetActive(true);

                    if (!isFreeSpin)
                        StartSound();

                    //프리스핀에서는 미니 이펙트가 있어서 좀 다름 ㅋㅋㅋ
                    if (isFreeSpin) //만약 free spin이면
                    {
                        if (m_eCurBigWinType == BigWinType.Big)
                            SoundManager.PlayFX("fgbigwin", false);
                        else if (m_eCurBigWinType == BigWinType.Amazing)
                            SoundManager.PlayFX("fgamazing", false);
                        else if (m_eCurBigWinType == BigWinType.Incredible)
                            SoundManager.PlayFX("fgincredible", false);

                        PlayMiniBigwinSound();
                    }

                    m_callbackEnd = callbackEnd;
                    m_callbackSkip = callbackSkip;

                    // skipResult later divides by this clip length.
                    m_fTotalDuration = VfxHelper.GetLengthOfClip(m_ani);
                    m_fDuration = GetAniSec(m_eCurBigWinType);
                    m_bPlaying = true;

                    m_ani.speed = 1f;
                    m_ani.Play(m_aniname, -1);

                    // Once m_fDuration has passed, the animator is frozen at speed 0 rather than
                    // stopped, so the last frame stays on screen.
                    m_tweenAni2 = DOVirtual.DelayedCall(m_fDuration, delegate ()
                    {
                        // Skipped when skipResult has already frozen playback and cleared the
                        // flag.
                        if (m_bPlaying == true)
                        {
                            m_ani.speed = 0f;
                            m_bPlaying = false;
                        
                            // 오토 상태에서 2초후에 비그윈 종료
                            if (isAutoSpin || isFreeSpin)
                            {
                                m_tweenAni3 = DOVirtual.DelayedCall(2f, delegate ()
                                {
									if(m_callbackEnd != null){
										m_callbackEnd();
									}
                                });
                            }
                        }
                    });

                });
                return true;
            }

            return false;
        }

        private void Set_PlayBigwinInfo(BigWinType Type)
        {
            if (isFreeSpin)
            {
                // Each win type picks one of a group of variants: the index is a group offset (1
                // Big, 4 Amazing, 7 Incredible) plus RandomUtil.numberBetween(0, 2), and None uses
                // index 0.
                switch (Type)
                {
                    case BigWinType.None:
                        m_setindex = 0;
                        m_aniname = SetAniName(m_setindex);
                        _Bigwins[m_setindex].SetActive(true);
                        break;
                    case BigWinType.Big:
                        m_setindex = 1 + RandomUtil.numberBetween(0,2);
                        m_aniname = SetAniName(m_setindex);
                        _Bigwins[m_setindex].SetActive(true);
                        break;
                    case BigWinType.Amazing:
                        m_setindex = 4 + RandomUtil.numberBetween(0, 2);
                        m_aniname = SetAniName(m_setindex);
                        _Bigwins[m_setindex].SetActive(true);
                        break;
                    case BigWinType.Incredible:
                        m_setindex = 7 + RandomUtil.numberBetween(0, 2);
                        m_aniname = SetAniName(m_setindex);
                        _Bigwins[m_setindex].SetActive(true);
                        break;
                        
                }
            }
            else
            {
                m_setindex = 0;
                m_aniname = SetAniName(m_setindex);
                _Bigwins[m_setindex].SetActive(true);
            }

            // The Animator is rebound when it reports that it is not initialized, so the later
            // Play and speed changes act on it.
            m_ani = _MainObJect[m_setindex].GetComponent<Animator>();
            if (!m_ani.isInitialized)
            {
                m_ani.Rebind();
            }

            // The handler is removed before it is added, so repeated plays on the same index
            // keep a single registration.
            _ButtonDim[m_setindex].onClick.RemoveListener(onDimTouch);
            _ButtonDim[m_setindex].onClick.AddListener(onDimTouch);
        } // end function Set_PlayBigwinInfo

        private string SetAniName(int index)
        {
            // Indices 1–3, 4–6 and 7–9 each share one free-spin clip, matching the groups in
            // Set_PlayBigwinInfo; 0 is the normal clip, and any other index yields an empty name.
            string aniname = string.Empty;
            switch(index)
            {
                case 0:
                    aniname = "win_ani";
                    break;
                case 1:
                    aniname = "BigWins_freespin_WIN_NEW";
                    break;
                case 2:
                    aniname = "BigWins_freespin_WIN_NEW";
                    break;
                case 3:
                    aniname = "BigWins_freespin_WIN_NEW";
                    break;
                case 4:
                    aniname = "BigWins_freespin_WIN_NEW_2";
                    break;
                case 5:
                    aniname = "BigWins_freespin_WIN_NEW_2";
                    break;
                case 6:
                    aniname = "BigWins_freespin_WIN_NEW_2";
                    break;
                case 7:
                    aniname = "BigWins_freespin_WIN_NEW_3";
                    break;
                case 8:
                    aniname = "BigWins_freespin_WIN_NEW_3";
                    break;
                case 9:
                    aniname = "BigWins_freespin_WIN_NEW_3";
                    break;
            }

            return aniname;
        } // end function SetAniName(int) : string

        private void PlayMiniBigwinSound()
        {
            // One voice line per free-spin variant; index 0 plays none.
            switch(m_setindex)
            {
                case 1:
                    SoundManager.PlayFX("wow", false);
                    break;
                case 2:
                    SoundManager.PlayFX("bravo", false);
                    break;
                case 3:
                    SoundManager.PlayFX("welldone", false);
                    break;
                case 4:
                    SoundManager.PlayFX("fantastic", false);
                    break;
                case 5:
                    SoundManager.PlayFX("splendid", false);
                    break;
                case 6:
                    SoundManager.PlayFX("outstanding", false);
                    break;
                case 7:
                    SoundManager.PlayFX("remarkable", false);
                    break;
                case 8:
                    SoundManager.PlayFX("magnificent", false);
                    break;
                case 9:
                    SoundManager.PlayFX("unbelievable", false);
                    break;
            }
        }

        void Update()
        {
            // Outside free spin the displayed amount tracks the source Text every frame.
            if (this.gameObject.activeSelf)
            {
                if (_TextSourceWinMoney != null && !isFreeSpin)
                {
                    _TextAni[0].text = _TextSourceWinMoney.text;
                }
            }
        }

        // 비그윈연출 종료
        public void ClearBigWin()
        {
            // Returns to idle: variant 0, the normal clip name, and the free-spin and auto flags
            // off.
            m_eCurBigWinType = BigWinType.None;
            isFreeSpin = false;
            m_setindex = 0;
            m_aniname = SetAniName(m_setindex);
            isAutoSpin = false;

            // isFreeSpin was just set to false, so EndSound always runs here.
            if (!isFreeSpin)
                EndSound();

            if (m_tweenAni != null)
            {
                // Kill(false) drops each pending delayed call without running it, so no earlier
                // play's step can fire after a clear.
                m_tweenAni.Kill(false);
                m_tweenAni = null;
            }
            if (m_tweenAni2 != null)
            {
                m_tweenAni2.Kill(false);
                m_tweenAni2 = null;
            }
            if (m_tweenAni3 != null)
            {
                m_tweenAni3.Kill(false);
                m_tweenAni3 = null;
            }
            if (m_tweenAni4 != null)
            {
                m_tweenAni4.Kill(false);
                m_tweenAni4 = null;
            }
            if (m_tweenAni5 != null)
            {
                m_tweenAni5.Kill(false);
                m_tweenAni5 = null;
            }

            m_bPlaying = false;

            // Hides every variant, including those shown by earlier plays.
            for(int i = 0; i < _Bigwins.Length; i ++)
            {
                _Bigwins[i].SetActive(false);
            }

            for (int i = 0; i < _MainObJect.Length; i++)
            {
                _MainObJect[i].SetActive(false);
            }
        }

        // 해당 애니메이션 재생시간이 몇초인지 구함
        public float GetAniSec(BigWinType eBigWinType)
        {
            // In free spin every type uses the full clip length of the current m_ani; outside it a
            // None type returns 0.
            if (isFreeSpin) // freespin이면 공통이다.
            {
                return VfxHelper.GetLengthOfClip(m_ani);
            }

            if (eBigWinType == BigWinType.Big)
            {
                return DURATION_BIGWIN;
            }
            if (eBigWinType == BigWinType.Amazing)
            {
                return DURATION_AMAZING;
            }
            if (eBigWinType == BigWinType.Incredible)
            {
                return DURATION_INCREDIBLE;
            }
            return 0;
        }

        public void SkipToLast(Action callbackEnd)
        {
            // Pending calls are cancelled first, so the regular freeze or auto end cannot run
            // after the seek.
            if (m_tweenAni != null)
            {
                m_tweenAni.Kill(false);
                m_tweenAni = null;
            }
            if (m_tweenAni2 != null)
            {
                m_tweenAni2.Kill(false);
                m_tweenAni2 = null;
            }
            if (m_tweenAni3 != null)
            {
                m_tweenAni3.Kill(false);
                m_tweenAni3 = null;
            }
            if (m_tweenAni4 != null)
            {
                m_tweenAni4.Kill(false);
                m_tweenAni4 = null;
            }
            if (m_tweenAni5 != null)
            {
                m_tweenAni5.Kill(false);
                m_tweenAni5 = null;
            }

            // While playing, the animation jumps to its cut-off frame and the given callback
            // replaces the stored one; otherwise the given callback runs at once.
            if (m_bPlaying == true)
            {
                _MainObJect[m_setindex].SetActive(true);
                skipResult();

                m_callbackEnd = callbackEnd;
            }
            else
            {
                if (callbackEnd != null)
                    callbackEnd();
            }


            // 오토 상태에서 2초후에 비그윈 종료
            if (isAutoSpin || isFreeSpin)
            {
                // This runs on either branch and invokes whatever m_callbackEnd holds when the 2
                // seconds are up.
                m_tweenAni4 = DOVirtual.DelayedCall(2f, delegate ()
                {
                    m_callbackEnd?.Invoke();
                });
            }
        }

        private void skipResult()
        {
            _MainObJect[m_setindex].SetActive(true);
            if (m_ani != null)
            {
                // Normalized time. For example, a 5-second cut-off in a 10-second clip seeks to
                // 0.5; in free spin both values are the clip length, giving 1, the last frame. A
                // zero total keeps 1, which avoids dividing by zero.
                float time = 1;
                //맥같은데서 우편에서 bigwin팝업이 깨지는 문제 있어서 
                //skip을 했는데 터져서 예외처리함
                if (m_fTotalDuration > 0)
                {
                    time = m_fDuration / m_fTotalDuration;
                }
                // Seeking and then setting speed 0 leaves the same frozen frame a natural finish
                // would reach.
                m_ani.Play(m_aniname, -1, time);
                m_ani.speed = 0f;
                m_bPlaying = false;
            }
        }

        void onDimTouch()
        {
            // Once the animation has stopped, a tap ends the popup; while it plays, a tap hands
            // control to the caller's skip callback.
            if (m_bPlaying == false)
            {
                if(m_callbackEnd != null){
					m_callbackEnd();
				}
            }
            else
            {
                if (m_callbackSkip != null)
                {
                    m_callbackSkip();
                }

                // 오토 상태에서 2초후에 비그윈 종료
                if (isAutoSpin || isFreeSpin)
                {
                    m_tweenAni5 = DOVirtual.DelayedCall(2f, delegate ()
                    {
                        if(m_callbackEnd != null){
    						m_callbackEnd();
    					}
                    });
                }
            }
        }	// end function onDimTouch

        private void StartSound()
        {
            // The looping big-win effect plays only when the BGM setting is on; the BGM volume is
            // muted either way and faded out when the matching track exists.
            if(GlobalInfo.gameConfig.bBGM)
                SoundManager.PlayFX("bigwin", true);

            SoundManager.SetBGMVolume(0f);
            if (MachineStatus.bJackpotMode)
            {
                if (SoundManager.ExistSound("bgm_jackpot"))
                {
                    SoundManager.FadeOutBGM(0.5f);
                }
            }
            else
            {
                if (SoundManager.ExistSound("bgm_normal"))
                {
                    SoundManager.FadeOutBGM(0.5f);
                }
            }
        }

        private void EndSound()
        {
            // Undoes StartSound: BGM volume goes back to 0.5 and the big-win loop stops.
            SoundManager.SetBGMVolume(0.5f);
            SoundManager.StopFX("bigwin");
        }
    }	// end class BigWinBehaviour
} // end namespace SlotFramework
