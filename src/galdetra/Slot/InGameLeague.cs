/*
 * Displays a slot-game league panel, its ranking rows and a lounge jackpot widget, all fed from
 * the HomeModel in JobMaker.globalDataBox. InGameLeague.refreshUI reads the league data and pushes
 * each visible ranking entry into an InGameLeagueUserItem row through setUserInfo. It then arms a
 * Repeater that runs onOneSecTimer to switch between the ready and playing groups and show
 * countdowns. Server refreshes, prize fetches and popups are started as FSMs that share m_dataBox
 * and the lounge flag read in Awake. The folded state is kept in the main Animator's "fold" bool
 * and persisted through GlobalInfo.gameConfig.reserved2, while the extended prize view follows the
 * more-panel Animator's "open" bool. InGameLoungeJackpot shows either a diamond or a star group,
 * chosen by its jackpot type.
 */
using DG.Tweening;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;
using System;

namespace galdetra.Slot
{
    /// <summary>
    /// Holds one ranking row: point text, rank text over a tier background sprite, an optional
    /// profile picture, and a marker for the local user. m_uid records which user the row shows,
    /// with 0 meaning empty, and it decides both when the row flips and when the picture is
    /// reloaded.
    /// </summary>
    public class InGameLeagueUserItem : MonoBehaviour
    {
        public GameObject _GoItsMe;
        public GameObject _ImgPic;
        public GameObject _TxtRank;
        public GameObject _TxtPoint;
        public GameObject _GrpBG;

        private Text m_txtPt;
        private Text m_txtRank;
        private Image m_imgBG;
        /// <summary>
        /// Id of the pending UserPictureManager request; -1 means none is pending, so there is
        /// nothing to cancel.
        /// </summary>
        private int m_nPicWorkId = -1;
        private SpriteArray m_bgArr;
        /// <summary>
        /// The running half of the flip tween, or null when no flip is in progress.
        /// </summary>
        private Tweener m_twnRotate;
        private long m_uid;

        /// <summary>
        /// Caches the Text and Image components; the picture and the own-user marker stay hidden
        /// until data arrives.
        /// </summary>
        void Awake()
        {
            m_txtPt = _TxtPoint.GetComponent<Text>();
            m_txtRank = _TxtRank.GetComponent<Text>();
            m_imgBG = _GrpBG.GetComponent<Image>();
            _GoItsMe.SetActive(false);
            _ImgPic.SetActive(false);
        }

        public void setBGSprArray(SpriteArray bgArr)
        {
            m_bgArr = bgArr;
        }

        /// <summary>
        /// If the row is visible and now shows a different user, it flips: the Y scale goes to 0
        /// over 0.2s, the content is swapped while flat, and the scale returns to 1 over 0.2s. For
        /// the same user, or a hidden row, the content is updated at once and the background is
        /// shown.
        /// </summary>
        public void setUserInfo(_LeagueUserInfo userInfo, int totPlayer)
        {
            if (_GrpBG.activeSelf && m_uid != userInfo.uid)
            {
                // A flip still in progress is killed and the scale reset, so the new flip starts
                // from full height and the old completion callback cannot apply stale data.
                if (m_twnRotate != null)
                {
                    m_twnRotate.Kill(false);
                    m_twnRotate = null;
                    _GrpBG.transform.localScale = Vector3.one;
                }

                // 트윈 회전으로 바꾼다.
                m_twnRotate = _GrpBG.transform.DOScaleY(0.0f, 0.2f).OnComplete(() =>
                {
                    // The swap happens at zero height, so the change is not seen in the middle of
                    // the turn.
                    setUserInfoPrivate(userInfo, totPlayer);
                    m_twnRotate = _GrpBG.transform.DOScaleY(1.0f, 0.2f).OnComplete(() =>
                    {
                        m_twnRotate = null;
                    });
                });
            }
            else
            {
                // This branch is taken after clearUserInfo, which both zeroes m_uid and hides
                // _GrpBG.
                setUserInfoPrivate(userInfo, totPlayer);
                _GrpBG.SetActive(true);
            }
        }

        private void setUserInfoPrivate(_LeagueUserInfo userInfo, int totPlayer)
        {
            // Because && binds tighter than ||, this is true when no user was stored yet (m_uid 0)
            // or when a different positive uid was stored. Refreshing the same user therefore
            // keeps the picture and does not request it again.
            bool bChanged = (m_uid != userInfo.uid) && (m_uid > 0L) || (m_uid == 0L);
            m_uid = userInfo.uid;
            // Points are divided by SlotDefine.LEAGUE_PT_DISPLAY_DIVIDER before being shortened;
            // the size tag renders the PTS suffix smaller in Unity rich text.
            m_txtPt.text = getPtsEllipsis(userInfo.point / SlotDefine.LEAGUE_PT_DISPLAY_DIVIDER) + " <size=13>PTS</size>";
            setRankAndBG(userInfo.rank, totPlayer);
            if (bChanged)
            {
                setPicUrl(userInfo.fbid, userInfo.imgurl);
            }
            // The marker is shown only when the row's uid equals the local user's lluid.
            _GoItsMe.SetActive(userInfo.uid == GlobalInfo.userinfo.lluid);
        }

        /// <summary>
        /// Picks a format from the count of decimal digits in pts, with thresholds at 11, 9 and 7
        /// digits.
        /// </summary>
        public static string getPtsEllipsis(long pts)
        {
            string strPts = pts.ToString();
            if (strPts.Length >= 11)
            {
                // For 11 digits or more, shows whole millions: 12345678901 becomes "12,345M".
                return string.Format("{0:n0}M", pts / 1000000L);
            }
            else if (strPts.Length >= 9)
            {
                // For 9 or 10 digits, shows millions with one truncated decimal: 123456789 /
                // 100000 = 1234, then / 10 = 123.4, giving "123.4M".
                return string.Format("{0:N1}M", pts / 100000L / 10.0f);
            }
            else if (strPts.Length >= 7)
            {
                // For 7 or 8 digits, shows whole thousands: 1234567 becomes "1,234K".
                return string.Format("{0:n0}K", pts / 1000L);
            }
            else
            {
                // Shorter values are shown in full with grouping, e.g. 98765 becomes "98,765".
                return string.Format("{0:n0}", pts);
            }
        }

        /// <summary>
        /// Puts the row back to empty. The zero uid and the hidden background make the next
        /// setUserInfo take the immediate path and load the picture.
        /// </summary>
        public void clearUserInfo()
        {
            m_uid = 0L;
            m_txtPt.text = string.Empty;
            m_txtRank.text = string.Empty;
            _GoItsMe.SetActive(false);
            _GrpBG.SetActive(false);
            _GrpBG.transform.localScale = Vector3.one;
            if (m_twnRotate != null)
            {
                m_twnRotate.Kill(false);
                m_twnRotate = null;
            }
            clearPicSprite();
        }

        // 픽쳐 지운다.
        void clearPicSprite()
        {
            // Cancels the request tracked in m_nPicWorkId before clearing the sprite, so at most
            // one request belongs to this row.
            if (m_nPicWorkId >= 0)
            {
                UserPictureManager.gs_oInstance.CancelWork(m_nPicWorkId);
                m_nPicWorkId = -1;
            }

            if (null != _ImgPic)
            {
                Image img = _ImgPic.GetComponent<Image>();
                if (null != img)
                {
                    img.sprite = null;
                }
                _ImgPic.SetActive(false);
            }
        }

        // 픽쳐 세팅한다.
        void setPicUrl(string fbid, string url)
        {
            // The fbid wins over the url; with neither set, the picture is only cleared. Every
            // branch clears first, which cancels any earlier request.
            if (!string.IsNullOrEmpty(fbid))
            {
                // 기존에 걸려진 요청 작업있으면 취소시킨다.
                clearPicSprite();
                // On the FB platform the manager is asked by fbid; elsewhere a public picture URL
                // is built from the fbid and loaded as a plain URL.
                if (PlatformBridge.xapi.getPlatformType() == e_PlatformType.FB)
                {
                    m_nPicWorkId = UserPictureManager.gs_oInstance.GetFBPicture(fbid, onLoadPicSprite);
                }
                else
                {
                    string strURL = string.Format("https://graph.facebook.com/{0}/picture?type=normal", fbid);
                    m_nPicWorkId = UserPictureManager.gs_oInstance.GetUrlPicture(strURL, onLoadPicSprite);
                }
            }
            else if (!string.IsNullOrEmpty(url))
            {
                clearPicSprite();
                m_nPicWorkId = UserPictureManager.gs_oInstance.GetUrlPicture(url, onLoadPicSprite);
            }
            else
            {
                clearPicSprite();
            }
        }

        // 픽쳐로드후 세팅
        void onLoadPicSprite(Sprite spr)
        {
            // The request has finished, so the id is reset and clearPicSprite or OnDestroy will
            // not cancel a completed work.
            m_nPicWorkId = -1;
            if (null != _ImgPic)
            {
                Image img = _ImgPic.GetComponent<Image>();
                if (null != img)
                {
                    // The picture object becomes visible only once a sprite has arrived; it stays
                    // hidden while loading.
                    img.sprite = spr;
                    _ImgPic.SetActive(true);
                }
            }
        }

        // 소멸
        void OnDestroy()
        {
            // 픽쳐요청 작업있으면 취소시킨다.
            if (m_nPicWorkId >= 0)
            {
                // The pending picture request is cancelled when the row is destroyed.
                UserPictureManager.gs_oInstance.CancelWork(m_nPicWorkId);
                m_nPicWorkId = -1;
            }
        }

        /// <summary>
        /// Sets the rank label and chooses a sprite index into m_bgArr. Ranks 1 to 3 get fixed
        /// labels and sprites 0 to 2. Other ranks use their percentile of totPlayer: at most 5, 10
        /// or 20 percent gives sprites 3, 4 or 5. Everything else keeps sprite 6.
        /// </summary>
        void setRankAndBG(int rank, int totPlayer)
        {
            string strRank = string.Empty;
            int nSpriteId = 6;  // 기본배경
            if (rank <= 0)
            {
                strRank = "NO RANK";
            }
            else if (rank == 1)
            {
                strRank = "1st";
                nSpriteId = 0;
            }
            else if (rank == 2)
            {
                strRank = "2nd";
                nSpriteId = 1;
            }
            else if (rank == 3)
            {
                strRank = "3rd";
                nSpriteId = 2;
            }
            else
            {
                // With totPlayer at 0 or below there is no division; the label stays empty and the
                // sprite stays 6.
                if (totPlayer > 0)
                {
                    // Example: rank 7 of 200 gives 3.5, so floor 3 and decimal 5, shown as "3.5%"
                    // with a smaller decimal and sprite 3. The decimal digit is truncated, not
                    // rounded.
                    float percent = (float)rank / totPlayer * 100.0f;
                    float floorIntegerPart = Mathf.Floor(percent);
                    int percentDecimalPart = (int)((percent - floorIntegerPart) * 10);
                    strRank = string.Format("{0}.<size=21>{1}%</size>", (int)floorIntegerPart, percentDecimalPart);
                    if (percent <= 5.0f)
                    {
                        nSpriteId = 3;
                    }
                    else if (percent <= 10.0f)
                    {
                        nSpriteId = 4;
                    }
                    else if (percent <= 20.0f)
                    {
                        nSpriteId = 5;
                    }
                }
            }

            // 랭크글씨
            m_txtRank.text = strRank;

            // 배경
            if (null != m_bgArr)
            {
                // m_bgArr needs at least seven sprites because indices reach 6. While it is null,
                // the background is left unchanged.
                m_imgBG.sprite = m_bgArr.sprites[nSpriteId];
            }
        }
    }

    // 인게임 리그판넬
    public class InGameLeague : MonoBehaviour
    {
        /// <summary>
        /// Shows the countdown to the next league start while in the ready state.
        /// </summary>
        public GameObject _TxtRemainForNext;
        public GameObject _TxtRemain;
        public GameObject _TxtPrizePool;
        public GameObject _TxtMyRawPoint;
        /// <summary>
        /// Each entry must carry an InGameLeagueUserItem; row n shows InGameUsers[n].
        /// </summary>
        public GameObject[] _UserItem;
        public GameObject _GoTitleNormal;
        public GameObject _GoTitleLounge;
        public GameObject _BtnMore;
        public GameObject _GoUpperArrow;
        public GameObject _GrpStatus_Ready;
        public GameObject _GrpStatus_Playing;
        public GameObject _GrpReadySts_Receiving;
        public GameObject _GrpReadySts_Remain;

        public GameObject _GrpPlayStatus_Joined;
        public GameObject _GrpPlayStatus_NotJoined;
        public GameObject _GrpMore;
        public GameObject _GrpMain;
        public GameObject _GoInGameDeco;

        public GameObject _TxtTotPlayer;
        public GameObject[] _TxtTierPrize;
        public GameObject[] _Top3PicFrame;
        /// <summary>
        /// setMyTier activates _MyTier[idx - 1], so entries 0 to 5 match tiers 1 to 6 from
        /// getTierIdx. This is the same order as m_txtTierPrize: first, second, third, top 5, 10
        /// and 20 percent.
        /// </summary>
        public GameObject[] _MyTier;
        public GameObject _GrpTimeLimitEff;
        public GameObject _TxtResult;   // 결과산출중

        private JMDataBox m_dataBox;
        private InGameLeagueUserItem[] m_user;
        private Repeater m_repeater;
        private Text m_txtRemainForNext;
        private Text m_txtRemain;
        private Text m_txtPrizePool;
        private Text m_txtTotPlayer;
        private Text m_txtMyRawPoint;
        private Text[] m_txtTierPrize;
        private Text m_txtResult;
        /// <summary>
        /// The three league times are copied from InGameBaseinfo in refreshUI and compared with
        /// TimeUtil.getServerTimeStamp by the countdown.
        /// </summary>
        private long m_tLeagueStart;
        private long m_tLeagueEnd;
        private long m_tLeagueNextStart;
        private bool m_bLoungeLeague;
        /// <summary>
        /// Holds getTierIdx of the player's rank. refreshUI resets it to 0 on every call, and
        /// refreshExtendedUI reads it.
        /// </summary>
        private int m_idxMyTierIdx;
        private Animator m_aniMainPanel;
        private Animator m_aniMorePanel;
        /// <summary>
        /// Index 0 to 2 holds the frames for ranks 1 to 3.
        /// </summary>
        private LeaguePicFrame[] m_top3PicFrame;
        /// <summary>
        /// The pending 20-second delayed refresh while waiting for a spin.
        /// </summary>
        private Tween m_tweenRefresh;
        /// <summary>
        /// Result of the last refreshUI; it gates onEnterWaitForSpinState.
        /// </summary>
        private bool m_bLeagueON;
        private bool m_bRequestingPrize;   // more버튼을 또 누르는것으로 인한 패킷 중복반복방지

        void Awake()
        {
            m_txtRemain = _TxtRemain.GetComponent<Text>();
            m_txtRemainForNext = _TxtRemainForNext.GetComponent<Text>();
            m_txtPrizePool = _TxtPrizePool.GetComponent<Text>();
            m_txtTotPlayer = _TxtTotPlayer.GetComponent<Text>();
            m_txtMyRawPoint = _TxtMyRawPoint.GetComponent<Text>();
            m_txtResult = _TxtResult.GetComponent<Text>();
            m_aniMainPanel = _GrpMain.GetComponent<Animator>();
            // Passing true includes inactive children when searching for the more-panel Animator.
            m_aniMorePanel = _GrpMore.GetComponentInChildren<Animator>(true);
            // Only showExtendUI(true) sets the speed back to 1.
            m_aniMorePanel.speed = 0.0f; // 초기에는 애니메이터를 멈춰놓는다.
            // The lounge flag is read once here. It picks the title and is passed to every FSM and
            // to isLeagueSystemOn.
            m_bLoungeLeague = JobMaker.globalDataBox.getData<HomeModel>().isInLounge();
            _GoTitleNormal.SetActive(!m_bLoungeLeague);
            _GoTitleLounge.SetActive(m_bLoungeLeague);

            // fold
            if (!string.IsNullOrEmpty(GlobalInfo.gameConfig.reserved2))
            {
                // Any non-empty reserved2 counts as folded. Playing at normalized time 1.0 jumps
                // to the end of the mini state, so the panel starts folded without animating.
                m_aniMainPanel.SetBool("fold", true);
                m_aniMainPanel.Play("IngameLeague_3State_Mini", -1, 1.0f);
            }
            else
            {
                m_aniMainPanel.SetBool("fold", false);
            }

            // top3
            m_top3PicFrame = new LeaguePicFrame[_Top3PicFrame.Length];
            for (int n = 0; n < _Top3PicFrame.Length; n++)
            {
                ScriptAgent sa = _Top3PicFrame[n].GetComponent<ScriptAgent>();
                if (null != sa)
                {
                    sa.InitAndDestroy();
                }
                m_top3PicFrame[n] = _Top3PicFrame[n].GetComponent<LeaguePicFrame>();
            }

            _GoInGameDeco.SetActive(false);
            // Index 0 hides every tier marker until data is shown.
            setMyTier(0);
        }

        void Start()
        {
            // m_user is only created here, so any refreshUI before Start returns early; the call
            // below does the first real fill. Every row shares this object's SpriteArray and
            // starts cleared.
            m_user = new InGameLeagueUserItem[_UserItem.Length];
            SpriteArray sa = GetComponent<SpriteArray>();
            for (int n = 0; n < _UserItem.Length; n++)
            {
                m_user[n] = _UserItem[n].GetComponent<InGameLeagueUserItem>();
                m_user[n].setBGSprArray(sa);
                m_user[n].clearUserInfo();
            }
            refreshUI();
        }

        void OnDestroy()
        {
            // Stops the countdown repeater and kills the delayed refresh tween together with the
            // object.
            killTimer();

            if (m_tweenRefresh != null)
            {
                m_tweenRefresh.Kill(false);
                m_tweenRefresh = null;
            }
        }

        public void setDataBox(JMDataBox dataBox)
        {
            m_dataBox = dataBox;
        }

        // 타이머 제거
        void killTimer()
        {
            if (null != m_repeater)
            {
                m_repeater.clear();
                m_repeater = null;
            }
        }

        // 타이머 활성
        void enableTimer()
        {
            if (null == m_repeater)
            {
                // The Repeater is built with a 1.0 interval and only while none exists. When
                // onOneSecTimer reports the next start reached, the repeater is dropped and
                // refreshAll(false) requests new data. The null field then lets a later refreshUI
                // create a fresh one.
                m_repeater = new Repeater(1.0f, () => {
                    if (onOneSecTimer())
                    {
                        killTimer();
                        refreshAll(false); // 타이머멈추면 자동으로 정보 갱신함
                    }
                });
            }
        }

        // 결과 산출중인지
        bool isRecevingResult()
        {
            // A non-empty leagueIdNotRecevingResult means a result is pending; refreshUI sets it
            // when the player is ranked during a running league.
            HomeModel homeModel = JobMaker.globalDataBox.getData<HomeModel>();
            return (!string.IsNullOrEmpty(homeModel.leagueInfo.leagueIdNotRecevingResult));
        }

        // 1초의 타이머링
        bool onOneSecTimer()
        {
            // 스타트라인
            long startRemain = m_tLeagueStart - TimeUtil.getServerTimeStamp();
            // There are three phases. Before the start, startRemain is 0 or more and the ready
            // view counts to the start. Between start and end, the playing view shows the time
            // left and returns false. After the end, the ready view counts to m_tLeagueNextStart.
            if (startRemain < 0)
            {
                // 엔드라인
                long endRemain = m_tLeagueEnd - TimeUtil.getServerTimeStamp();
                // The exact end second, endRemain 0, still counts as playing.
                if (endRemain >= 0)
                {
                    _GoInGameDeco.SetActive(false);
                    _GrpStatus_Ready.SetActive(false);
                    _GrpStatus_Playing.SetActive(true);
                    m_aniMainPanel.SetBool("hidemore", false);

                    // 남은시간 텍스트
                    m_txtRemain.text = UIHelper.timeHHMMSSOrDay((int)endRemain);
                    // With endRemain 200 the text stays white; at 180 or less it turns red and the
                    // limit effect appears.
                    bool bTimeLimit = endRemain <= 180; // 3분
                    m_txtRemain.color = bTimeLimit ? Color.red : Color.white;
                    _GrpTimeLimitEff.SetActive(bTimeLimit);
                    return false;  // repeater까지 꺼지진 않고 지속시킨다.
                }
                else
                {
                    startRemain = m_tLeagueNextStart - TimeUtil.getServerTimeStamp();
                }
            }

            // 익스텐드되있거나
            if (_GrpStatus_Playing.activeSelf && isExtended())
            {
                // 익스텐드 펼쳐진 상태로 시간이 되면 접혀지게한다.
                showExtendUI(false);
            }

            // In the ready state the deco is shown and the more button is hidden through the
            // "hidemore" bool.
            _GoInGameDeco.SetActive(true);
            _GrpStatus_Ready.SetActive(true);
            _GrpStatus_Playing.SetActive(false);
            m_aniMainPanel.SetBool("hidemore", true);

            bool bResultCalc = false;           // 결과산출중
            bResultCalc = isRecevingResult();

            _GrpReadySts_Receiving.SetActive(bResultCalc);
            _GrpReadySts_Remain.SetActive(!bResultCalc);

            if (bResultCalc)
            {
                // Example: startRemain 10, 9, 8, 7 gives remainders 2, 1, 0, 3, so the dots grow
                // ".", "..", "...", then none. A negative startRemain gives a negative remainder,
                // which fails the check and leaves the text as it was.
                long nDot = startRemain % 4;    // 1,2,3..반복
                if (nDot >= 0 && nDot <= 3)
                {
                    switch ((int)nDot)
                    {
                        case 0:
                            m_txtResult.text = "RESULTS...";
                            break;
                        case 1:
                            m_txtResult.text = "RESULTS..";
                            break;
                        case 2:
                            m_txtResult.text = "RESULTS.";
                            break;
                        case 3:
                            m_txtResult.text = "RESULTS";
                            break;
                    }
                }
            }
            m_txtRemainForNext.text = UIHelper.timeHHMMSSOrDay((int)startRemain);

            // 타이머 종료
            if (startRemain <= 0)
            {
                // Returns true only once the next start has been reached or passed. The playing
                // branch returns earlier, so the timer never stops during play.
                return true;
            }
            return false;
        }

        public void updateLeagueInfo()
        {
            refreshUI();
        }

        // 상태 갱신
        void refreshUI()
        {
            // Calls made before Start are ignored because the rows do not exist yet.
            if (null == m_user)
            {
                return;
            }

            m_idxMyTierIdx = 0;

            // 리그가 꺼져있다면 이 판넬은 비활성
            HomeModel homeModel = JobMaker.globalDataBox.getData<HomeModel>();
            LeagueInfo leagueInfo = homeModel.leagueInfo;
            // When the league is off, the panel is hidden and the method returns before
            // enableTimer, so no countdown runs. m_bLeagueON being false also stops the delayed
            // refreshes.
            if (leagueInfo.isLeagueSystemOn(m_bLoungeLeague))
            {
                m_bLeagueON = true;
                gameObject.SetActive(true);
            }
            else
            {
                m_bLeagueON = false;
                gameObject.SetActive(false);
                return;
            }

            // 리그 데이터 존재하는가
            if (leagueInfo.InGameBaseinfo != null)
            {
                int totPlayer = leagueInfo.InGameBaseinfo.totalPlayer;
                gameObject.SetActive(true);
                _LeagueUserInfo myLeagueInfo = leagueInfo.getMyLeagueInfo();

                bool bYetNo1st = false;
                bool bJoinedPlaying = false;
                if (null != myLeagueInfo)
                {
                    // A rank above 0 means the player is ranked; rank 1 hides the up arrow.
                    bJoinedPlaying = myLeagueInfo.rank > 0;
                    bYetNo1st = myLeagueInfo.rank == 1;

                    if (bJoinedPlaying)
                    {
                        m_idxMyTierIdx = getTierIdx(myLeagueInfo.rank, totPlayer);
                    }
                }

                // 1위아닐때만 올라가는 화살표
                _GoUpperArrow.SetActive(!bYetNo1st);

                // 랭킹에 참가중일때만 내 리그 게이지를 보여줌.
                _GrpPlayStatus_Joined.SetActive(bJoinedPlaying);
                _GrpPlayStatus_NotJoined.SetActive(!bJoinedPlaying);

                // 랭킹 유저 리스트
                if (bJoinedPlaying)
                {
                    if (null != leagueInfo.InGameUsers)
                    {
                        // When folded, only the first row is filled, with the player's own entry;
                        // the other rows are left as they are.
                        if (isFolded())
                        {
                            m_user[0].setUserInfo(myLeagueInfo, totPlayer);
                        }
                        else
                        {
                            // Rows beyond the InGameUsers count are cleared; users beyond the row
                            // count are not shown.
                            for (int n = 0; n < m_user.Length; n++)
                            {
                                if (n < leagueInfo.InGameUsers.Count)
                                {
                                    m_user[n].setUserInfo(leagueInfo.InGameUsers[n], totPlayer);
                                }
                                else
                                {
                                    m_user[n].clearUserInfo();
                                }
                            }
                        }
                    }
                }

                // 리그시간
                m_tLeagueStart = leagueInfo.InGameBaseinfo.startUTCTime;
                m_tLeagueEnd = leagueInfo.InGameBaseinfo.endUTCTime;
                m_tLeagueNextStart = leagueInfo.InGameBaseinfo.nextLeagueStartTime;

                // 내포인트
                m_txtMyRawPoint.text = string.Format("WON {0:n0}", leagueInfo.InGameBaseinfo.mypoint);

                // 리그하우스
                m_txtPrizePool.text = getPoolEllipsis(leagueInfo.InGameBaseinfo.prizePool);

                // 결과산출중
                long curTimeStamp = TimeUtil.getServerTimeStamp();
                // The league id is marked as pending a result only when the player is ranked and
                // the current time lies inside the league window; isRecevingResult reads it after
                // the league ends.
                if (bJoinedPlaying && (curTimeStamp >= m_tLeagueStart && curTimeStamp < m_tLeagueEnd))
                {
                    leagueInfo.leagueIdNotRecevingResult = leagueInfo.InGameBaseinfo.leagueID;
                }
            }
            else
            {
                gameObject.SetActive(false);
            }

            // Both branches reach this point, including the one with no InGameBaseinfo.
            enableTimer();

            // 렉키스 랭킹의 경우에라도 익스텐드가 되어있을 때 
            if (isExtended())
            {
                // The extended panel is redrawn with the m_idxMyTierIdx just computed.
                refreshExtendedUI();
            }
        }

        /// <summary>
        /// Divides by 100 with truncation, then formats by digit count. 12345678900 gives
        /// 123456789, which has 9 digits, so "123M". 250000000 gives 2500000, so "2,500K". 99999
        /// gives "999". Unlike getPtsEllipsis, there is no step with a decimal.
        /// </summary>
        public static string getPoolEllipsis(long number)
        {
            // 센트단위라서 /100 해준다.
            long nDollar = number / 100;
            string nDollarString = nDollar.ToString();
            if (nDollarString.Length >= 9) // 9자리이상이면 m
            {
                return string.Format("{0:n0}M", nDollar / 1000000L);
            }
            else if (nDollarString.Length >= 7) // 7자리이상이면 k
            {
                return string.Format("{0:n0}K", nDollar / 1000L);
            }
            else
            {
                return string.Format("{0:n0}", nDollar);
            }
        }

        void refreshAll(bool bIgnoreError)
        {
            // The timer passes false for bIgnoreError; the spin-wait refresh passes true.
            JobMaker.createFSM<RefreshInGameLeageFSM>(m_bLoungeLeague, bIgnoreError).
                setDataBox(m_dataBox).startFSM();
        }

        void checkLeagueResultPopup()
        {
            if (PopupManager.popupCount == 0) // 다른곳에서 팝업이 구동되고 있지않을때만 체크
            {
                JobMaker.createFSM<CollectLeagueRewardFSM>().
                        setDataBox(m_dataBox).startFSM();
            }
        }

        // more클릭
        public void onClickMore()
        {
            // Closing takes effect at once; opening waits for the prize FSM to finish.
            bool bExtended = isExtended();
            if (bExtended)
            {
                showExtendUI(false);
            }
            else
            {
                // 중복 패킷 방지
                if (m_bRequestingPrize == false)
                {
                    // The flag blocks further prize requests until the FSM_FINISHED listener
                    // clears it.
                    m_bRequestingPrize = true;
                    PacketGetLeageGamePrizeFSM fsm = JobMaker.createFSM<PacketGetLeageGamePrizeFSM>(m_bLoungeLeague);
                    fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (galdetra.LanleRex.EventArg arg) =>
                    {
                        m_bRequestingPrize = false;
                        // The panel opens only after the FSM finishes, so refreshExtendedUI runs
                        // after it.
                        showExtendUI(true);
                    });
                    fsm.startFSM();
                }
            }
        }

        public bool isFolded()
        {
            // The fold state lives only in the Animator bool, which is set in Awake, onClickFold
            // and onClickUnfold.
            return m_aniMainPanel.GetBool("fold");
        }

        public void onClickFoldSwitch()
        {
            if (isFolded())
            {
                onClickUnfold();
            }
            else
            {
                onClickFold();
            }
        }

        // 접는다.
        void onClickFold()
        {
            // The value is saved so that Awake restores the folded state next time.
            GlobalInfo.gameConfig.reserved2 = "fold";
            GlobalInfo.gameConfig.save();
            m_aniMainPanel.SetBool("fold", true);
            // Folding closes the extended panel first, and refreshUI then fills only the first
            // row.
            showExtendUI(false);
            refreshUI();
        }

        // 접힘을 풀어준다
        void onClickUnfold()
        {
            GlobalInfo.gameConfig.reserved2 = string.Empty;
            GlobalInfo.gameConfig.save();
            m_aniMainPanel.SetBool("fold", false);
            refreshUI();
        }

        public void onClickLeagueMenu()
        {
            showExtendUI(false);
            // The extended panel is closed before the league info FSM starts.
            JobMaker.createFSM<DisplayLeagueInfoFSM>(m_bLoungeLeague).
                setDataBox(m_dataBox).startFSM();
        }

        void showExtendUI(bool bShow)
        {
            // Nothing happens when the panel is already in the requested state, so the Animator is
            // not triggered again.
            if (isExtended() == bShow) return;

            if (bShow)
            {
                refreshExtendedUI();
                m_aniMorePanel.speed = 1.0f;
                m_aniMorePanel.SetBool("open", true);
                // The X scale of -1 mirrors the more button while the panel is open.
                _BtnMore.transform.localScale = new Vector3(-1, 1, 0);
            }
            else
            {
                m_aniMorePanel.SetBool("open", false);
                _BtnMore.transform.localScale = Vector3.one;
            }
        }

        // 펼쳐져 있는가
        public bool isExtended()
        {
            return m_aniMorePanel.GetBool("open");
        }

        // 확장뷰 새로고침
        void refreshExtendedUI()
        {
            // With no rankerPrize, nothing is updated and the previous texts remain.
            HomeModel homeModel = JobMaker.globalDataBox.getData<HomeModel>();            
            _RankerPrizeInfo rankerPrizeInfo = homeModel.leagueInfo.rankerPrize;
            if (null != rankerPrizeInfo)
            {
                // 텍스트 UI 초기화
                if (null == m_txtTierPrize)
                {
                    // Created lazily on first use; _TxtTierPrize needs at least six entries.
                    m_txtTierPrize = new Text[_TxtTierPrize.Length];
                    for (int n = 0; n < _TxtTierPrize.Length; n++)
                    {
                        m_txtTierPrize[n] = _TxtTierPrize[n].GetComponent<Text>();
                    }
                }

                // 상금
                m_txtTierPrize[0].text = CurrencyFormatter.formatNumber(rankerPrizeInfo.firstPrize);
                m_txtTierPrize[1].text = CurrencyFormatter.formatNumber(rankerPrizeInfo.secondPrize);
                m_txtTierPrize[2].text = CurrencyFormatter.formatNumber(rankerPrizeInfo.thirdPrize);
                m_txtTierPrize[3].text = CurrencyFormatter.formatNumber(rankerPrizeInfo.top5PcntPrize);
                m_txtTierPrize[4].text = CurrencyFormatter.formatNumber(rankerPrizeInfo.top10PcntPrize);
                m_txtTierPrize[5].text = CurrencyFormatter.formatNumber(rankerPrizeInfo.top20PcntPrize);

                // 총 플레이어
                if (rankerPrizeInfo.totalPlayer <= 1)
                {
                    // A count of 0 or 1 uses the singular form without grouping; larger counts use
                    // formatComma and the plural form.
                    m_txtTotPlayer.text = rankerPrizeInfo.totalPlayer.ToString() + " PLAYER";
                }
                else
                {
                    m_txtTotPlayer.text = CurrencyFormatter.formatComma(rankerPrizeInfo.totalPlayer) + " PLAYERS";
                }

                // 탑3 픽쳐
                if (0 == rankerPrizeInfo.first.uid)
                {
                    // A uid of 0 marks an empty slot, which hides its frame; filled slots get the
                    // rank color from JSDefine.
                    m_top3PicFrame[0].gameObject.SetActive(false);
                }
                else
                {
                    m_top3PicFrame[0].gameObject.SetActive(true);
                    m_top3PicFrame[0].setUserInfo(rankerPrizeInfo.first, JSDefine.getLeagueRankColor(1, 0.0f));
                }

                if (0 == rankerPrizeInfo.second.uid)
                {
                    m_top3PicFrame[1].gameObject.SetActive(false);
                }
                else
                {
                    m_top3PicFrame[1].gameObject.SetActive(true);
                    m_top3PicFrame[1].setUserInfo(rankerPrizeInfo.second, JSDefine.getLeagueRankColor(2, 0.0f));
                }

                if (0 == rankerPrizeInfo.third.uid)
                {
                    m_top3PicFrame[2].gameObject.SetActive(false);
                }
                else
                {
                    m_top3PicFrame[2].gameObject.SetActive(true);
                    m_top3PicFrame[2].setUserInfo(rankerPrizeInfo.third, JSDefine.getLeagueRankColor(3, 0.0f));
                }

                // Uses the tier computed by the last refreshUI.
                setMyTier(m_idxMyTierIdx);
            }
        }

        /// <summary>
        /// Re-arms itself: every 20 seconds it calls refreshAll(true), checks the result popup and
        /// schedules again. The third argument, true, makes DOTween ignore Unity's time scale.
        /// </summary>
        public void onEnterWaitForSpinState()
        {
            if (m_bLeagueON)
            {
                m_tweenRefresh = DOVirtual.DelayedCall(20.0f, () =>
                {
                    // 리그 릴에 멈춰있을때 갱신
                    refreshAll(true);
                    checkLeagueResultPopup();
                    onEnterWaitForSpinState();
                }, true);
            }
        }

        public void onExitWaitForSpinState()
        {
            // 갱신했으니 타이머 리셋을 위해 삭제
            if (m_tweenRefresh != null)
            {
                // Rescheduling happens only inside the callback, so killing the pending tween ends
                // the chain.
                m_tweenRefresh.Kill(false);
                m_tweenRefresh = null;
            }
        }

        // 랭크이름 패턴에 3rd등지나서부터 바뀜. nopattren은 0리턴
        int getTierIdx(int rank, int totPlayer)
        {
            // Returns 1 to 6, one above the sprite index chosen in setRankAndBG. Example: rank 15
            // of 200 is 7.5 percent, giving 5. It returns 0 for no rank, zero players, or a rank
            // beyond 20 percent.
            if (rank <= 0)
            {
                return 0;
            }
            else if (rank == 1)
            {
                return 1;
            }
            else if (rank == 2)
            {
                return 2;
            }
            else if (rank == 3)
            {
                return 3;
            }
            else
            {
                if (totPlayer > 0)
                {
                    float nPercent = (float)rank / totPlayer * 100.0f;
                    if (nPercent <= 5.0f)
                    {
                        return 4;
                    }
                    else if (nPercent <= 10.0f)
                    {
                        return 5;
                    }
                    else if (nPercent <= 20.0f)
                    {
                        return 6;
                    }
                }
            }
            return 0;
        }

        void setMyTier(int idx)
        {
            // An idx of 0, or one larger than the array, leaves every marker hidden.
            for (int n = 0; n < _MyTier.Length; n++)
            {
                _MyTier[n].SetActive(n == (idx - 1));//0은없음
            }
        }
    }

    // 인게임 로비잭팟
    public class InGameLoungeJackpot : MonoBehaviour
    {
        /// <summary>
        /// Only one of the diamond or star groups is visible, chosen by m_eLJType.
        /// </summary>
        public GameObject _GrpDia;
        public GameObject _GrpStar;
        public GameObject _TxtDiaPercent;
        public GameObject _ImgDiaProg;
        public GameObject _GrpDiaGauge;
        public GameObject _BtnDiaSpin;
        public GameObject _TxtStarPercent;
        public GameObject _ImgStarProg;
        public GameObject _GrpStarGauge;
        public GameObject _BtnStarSpin;
        /// <summary>
        /// Both arrays are walked with the same index, so _BGNotSpinable needs at least as many
        /// entries as _BGSpinable.
        /// </summary>
        public GameObject[] _BGSpinable;
        public GameObject[] _BGNotSpinable;

        private Text m_txtDiaPercent;
        private Text m_txtStarPercent;
        private Image m_imgDiaProg;
        private Image m_imgStarProg;
        /// <summary>
        /// Starts at the enum's default value and changes only through setType.
        /// </summary>
        private Telsavex.Dar2.GDS.LoungeJackpotType m_eLJType;
        private JMDataBox m_dataBox;

        void Awake()
        {
            // Both groups stay hidden until refreshUI picks one.
            _GrpStar.SetActive(false);
            _GrpDia.SetActive(false);
            m_txtDiaPercent = _TxtDiaPercent.GetComponent<Text>();
            m_imgDiaProg = _ImgDiaProg.GetComponent<Image>();
            m_txtStarPercent = _TxtStarPercent.GetComponent<Text>();
            m_imgStarProg = _ImgStarProg.GetComponent<Image>();
            JackpotDisplay jpDia = _GrpDia.GetComponent<JackpotDisplay>();
            jpDia.setSlotId("LOUNGE_DIA");
            JackpotDisplay jpStar = _GrpStar.GetComponent<JackpotDisplay>();
            jpStar.setSlotId("LOUNGE_STAR");
        }

        public void setDataBox(JMDataBox dataBox)
        {
            m_dataBox = dataBox;
        }

        public void refreshUI()
        {
            // Any type other than LJT_DIAMOND is shown in the star group.
            bool bDia = m_eLJType == Telsavex.Dar2.GDS.LoungeJackpotType.LJT_DIAMOND;
            HomeModel homeModel = JobMaker.globalDataBox.getData<HomeModel>();
            // The spin state and the ratio come from HomeModel.ljInfo for the current type.
            bool bSpinable = homeModel.ljInfo.isSpinable(m_eLJType);
            float nRatio = homeModel.ljInfo.getRatio(m_eLJType);
            _GrpDia.SetActive(bDia);
            _GrpStar.SetActive(!bDia);

            if (bDia)
            {
                // A spinable jackpot shows the spin button in place of the gauge.
                setDiaSpinable(bSpinable);
                setDiaRatio(nRatio);
            }
            else
            {
                setStarSpinable(bSpinable);
                setStarRatio(nRatio);
            }

            for (int n = 0; n < _BGSpinable.Length; n++)
            {
                _BGSpinable[n].SetActive(bSpinable);
                _BGNotSpinable[n].SetActive(!bSpinable);
            }
        }


        public void setType(Telsavex.Dar2.GDS.LoungeJackpotType eType)
        {
            // refreshUI runs only when the type actually changes.
            if (m_eLJType != eType)
            {
                m_eLJType = eType;
                refreshUI();
            }
        }

        public void onClickSpin()
        {
            // The FSM receives the jackpot type currently shown.
            JobMaker.createFSM<DisplayLoungeJackpotFSM>(m_eLJType).
                setDataBox(m_dataBox).startFSM();
        }

        void setDiaSpinable(bool bSpinable)
        {
            _BtnDiaSpin.SetActive(bSpinable);
            _GrpDiaGauge.SetActive(!bSpinable);
        }

        void setStarSpinable(bool bSpinable)
        {
            _BtnStarSpin.SetActive(bSpinable);
            _GrpStarGauge.SetActive(!bSpinable);
        }

        void setDiaRatio(float f)
        {
            // f is used directly as fillAmount in 0 to 1. The "0.#" format prints 0.456 as
            // "45.6%", 0.5 as "50%" and 0.4567 as "45.7%".
            m_imgDiaProg.fillAmount = f;
            m_txtDiaPercent.text = string.Format("{0:0.#}", f * 100.0f) + "%";
        }

        void setStarRatio(float f)
        {
            m_imgStarProg.fillAmount = f;
            m_txtStarPercent.text = string.Format("{0:0.#}", f * 100.0f) + "%";
        }
    }
}
