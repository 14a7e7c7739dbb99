/*
 * Runs the home screen's bottom bar, its buttons, its lobby jackpot signs and the scene managers
 * that build the normal and lounge home scenes. Most button components create a Repeater whose
 * callback reads HomeModel or PromotionModel from JobMaker.globalDataBox. The callback toggles
 * child GameObjects to match that data, and the component clears the Repeater in its OnDestroy.
 * HomeManager.init fades in and calls the abstract setPosition, which records the lounge flag.
 * Start then registers scene objects in HomeUI, hands the scene data box to an FDMButton, and
 * starts the GNB, home and notification FSMs, which OnDestroy destroys again. HomeBottom and
 * FDMButton each need a scene data box set before they start their FSMs.
 */
using UnityEngine;
using System.Collections.Generic;
using galdetra;
using galdetra.LanleRex;
using SlotFramework;

#region -------------------------[ Home UI ]-------------------------

//------------------------------------------------------------------------------
// HomeBottom class
//------------------------------------------------------------------------------
namespace galdetra.Slot
{
    /// <summary>
    /// Checks every 60 seconds whether the EASTER season's validity differs from m_bEasterEvent. If
    /// it does, and HomeUI still holds a home bottom, it starts ReloadHomeBottomFSM on the scene
    /// data box.
    /// </summary>
    public class HomeBottom : MonoBehaviour
    {
        /// <summary>
        /// Season state the bar was built with, compared against the live EASTER check on each
        /// tick; as a public field Unity can also set it from the inspector.
        /// </summary>
        public bool m_bEasterEvent = false;

        private Repeater m_repeater = null;
        /// <summary>
        /// Scene data box from setSceneDataBox; the reload check reads HomeUI from it and passes it
        /// to ReloadHomeBottomFSM, so it must be set before a season change is seen.
        /// </summary>
        private JMDataBox m_sceneDataBox = null; 

        //----------------------------------------------------
        // system
        //----------------------------------------------------
        void Start()
        {
            // Creates the season check once; enableCheckReload returns early if a Repeater already
            // exists.
            enableCheckReload();
        }

        //----------------------------------------------------
        // public function
        //----------------------------------------------------
        public void setSceneDataBox(JMDataBox dataBox)
        {
            m_sceneDataBox = dataBox;
        }

        //----------------------------------------------------
        // private function
        //----------------------------------------------------
        //
        private void enableCheckReload()
        {
            // Keeps a single Repeater even if this method is reached more than once.
            if (m_repeater != null)
                return;

            m_repeater = new Repeater(60.0f, () => 
                {
                    // A tick that runs after OnDestroy has nulled m_repeater returns without
                    // reading any model.
                    if (null == m_repeater) return;

                    PromotionModel promoModel = JobMaker.globalDataBox.getData<PromotionModel>();

                    bool bEasterEvent = promoModel.lstSeasonInfo.isValidSeason("EASTER");
                    
                    // Example: m_bEasterEvent false and the EASTER season now valid starts a
                    // reload; when both are equal nothing happens.
                    if (m_bEasterEvent != bEasterEvent)
                    {
                        HomeUI homeUI = m_sceneDataBox.getData<HomeUI>();
                        // No reload is started while HomeUI has no home bottom registered.
                        if (homeUI.homeBottom != null)
                        {
                            JobMaker.createFSM<ReloadHomeBottomFSM>()
                                .setDataBox(m_sceneDataBox)
                                .startFSM();
                        }
                    }
                }
                );
        }

        void OnDestroy()
        {
            // Clearing and nulling stops further checks from a destroyed component.
            if (m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }
        }
    }
}
#endregion -------------------------[ Home UI ]-------------------------


#region -------------------------[ Home Board ]-------------------------

//------------------------------------------------------------------------------
// HomeBottomBoard class
//------------------------------------------------------------------------------
namespace galdetra.Slot
{
    public class HomeBottomBoard : MonoBehaviour
    {
        public GameObject _GoNoramlBoard;
        public GameObject _GoLoungeBoard;

        /// <summary>
        /// Exactly one board is active: the lounge board when bLoungeTheme is true, the normal
        /// board otherwise.
        /// </summary>
        public void setLoungeTheme(bool bLoungeTheme)
        {
            _GoLoungeBoard.SetActive(bLoungeTheme);
            _GoNoramlBoard.SetActive(!bLoungeTheme);
        }
    }
}
#endregion -------------------------[ Home Board ]-------------------------


#region -------------------------[ Home Btn ]-------------------------

//==============================================================================
//  Home GIFT & Friend Btn class
//==============================================================================
namespace galdetra.Slot
{
    public class HomeGiftAndFriendBtn : MonoBehaviour
    {
        public GameObject _GoBonusRibbon;
        public GameObject _TxtGiftCount;
        public GameObject _GoGiftBadge;

        private Repeater m_repeater = null;
        private UnityEngine.UI.Text m_txtGiftCount = null;

        //----------------------------------------------------
        // system
        //----------------------------------------------------
        void Start()
        {
            // Caches the Text component so each one-second refresh only writes its text.
            m_txtGiftCount = _TxtGiftCount.GetComponent<UnityEngine.UI.Text>();

            // The callback refreshes the ribbon and badge once per second; run() is called on it
            // right after construction.
            m_repeater = new Repeater(1.0f, () => 
                {
                    refresh();
                });
            m_repeater.run();
        }

        //----------------------------------------------------
        // public function
        //----------------------------------------------------
        public void refresh()
        {
            PromotionModel pm = JobMaker.globalDataBox.getData<PromotionModel>();
            // The ribbon is active when the PROMO_FRCHEST promo has zero or fewer seconds left;
            // e.g. 0 or -5 shows it, 30 hides it.
            bool isValidPromoFRC = (0 >= pm.getPromoRemainSec(PromotionModel.PROMO_FRCHEST)) ;

            _GoBonusRibbon.SetActive(isValidPromoFRC);

            HomeModel model = JobMaker.globalDataBox.getData<HomeModel>();
            int nGiftCount = model.nGiftRemain;
            // The badge shows only for a positive count; a count of 0 hides it but leaves the last
            // written number in the text.
            if (0 < nGiftCount)
            {
                _GoGiftBadge.SetActive(true);
                m_txtGiftCount.text = nGiftCount.ToString();
            }
            else
            {
                _GoGiftBadge.SetActive(false);
            }
        }

        void OnDestroy()
        {
            if (m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }
        }
    }
}

//==============================================================================
//  Home League Btn class
//==============================================================================
namespace galdetra.Slot
{
    public class HomeLeagueBtn : MonoBehaviour
    {
        public GameObject _GoBoomBoomLeague;
        public GameObject _GoLoungeLeague;

        /// <summary>
        /// The on, off and lock objects are switched so that at most one of them is active after
        /// refresh.
        /// </summary>
        public GameObject _GoLeagueOn;
        public GameObject _GoLeagueOff;
        public GameObject _GoLeagueLock;
        public GameObject _LocalTouchHook;
        public GameObject _GoSignLeagueBoard;
        
        public GameObject _TxtRemainTime;
        public GameObject _GoRemainTime;

        public GameObject _GoBottomTitle;

        private Repeater m_repeater = null;
        private SwitchPop m_switchPop = null;
        
        private UnityEngine.UI.Text m_txtRemainTime = null;
        /// <summary>
        /// Index returned by SwitchPop.addObject for the remaining-time object; refresh passes it
        /// back to enable.
        /// </summary>
        private int m_iRemainTime = 0;

        /// <summary>
        /// Read once in Start; it picks which league art is shown and which league's info refresh
        /// queries.
        /// </summary>
        private bool m_bLounge = false;
        private LocalTouchHook m_localTouchHook = null;

        //----------------------------------------------------
        // system
        //----------------------------------------------------
        void Awake()
        {
            // The sign board starts hidden and only onClickLeagueLock shows it.
            if (_GoSignLeagueBoard != null)
            {
                _GoSignLeagueBoard.SetActive(false);
            }

            if (_LocalTouchHook != null)
            {
                m_localTouchHook = _LocalTouchHook.GetComponent<LocalTouchHook>();
            }
        }

        /// <summary>
        /// Callback handed to LocalTouchHook in onClickLeagueLock; it hides the sign board again.
        /// </summary>
        void onCloseUnlockInfo()
        {
            if (_GoSignLeagueBoard != null)
            {
                _GoSignLeagueBoard.SetActive(false);
            }            
        }

        void Start()
        {
            // Assumes _TxtRemainTime carries a Text component; refresh writes the league countdown
            // into it.
            m_txtRemainTime = _TxtRemainTime.GetComponent<UnityEngine.UI.Text>();

            // Reuses a SwitchPop already on this object or adds one, so both entries below share
            // one instance.
            m_switchPop = this.gameObject.GetComponent<SwitchPop>();
            if (m_switchPop == null)
            {
                m_switchPop = this.gameObject.AddComponent<SwitchPop>();
            }           
            
            // The title is registered enabled and the remaining-time entry disabled; refresh turns
            // the remaining-time entry on when enough time is left.
            m_switchPop.addObject(_GoBottomTitle, true);
            m_iRemainTime = m_switchPop.addObject(_GoRemainTime, false);

            HomeModel model = JobMaker.globalDataBox.getData<HomeModel>();
            m_bLounge = model.isInLounge();

            // Normal league art outside the lounge, lounge league art inside it.
            _GoBoomBoomLeague.SetActive(!m_bLounge);
            _GoLoungeLeague.SetActive(m_bLounge);

            m_repeater = new Repeater(1.0f, () => 
                {
                    refresh();
                }
            );
        }

        //----------------------------------------------------
        // public function
        //----------------------------------------------------
        public void refresh()
        {
            HomeModel model = JobMaker.globalDataBox.getData<HomeModel>();
            // Three outcomes: league off, league on but locked, or league on and unlocked with a
            // countdown.
            bool bLeagueOn = model.leagueInfo.isLeagueSystemOn( m_bLounge );

            if (bLeagueOn)
            {
                // LEAGUE ON
                bool bLocked = model.isFirstMission();

                // The league stays locked while the model reports the first mission; the lock and
                // on objects are never both active.
                _GoLeagueLock.SetActive(bLocked);
                _GoLeagueOn.SetActive(!bLocked);
                _GoLeagueOff.SetActive(false);

                // The countdown text and switch entry are only updated when unlocked; a locked
                // league leaves the previous text in place.
                if (!bLocked)
                {
                    int iRemain = model.leagueInfo.getLeagueRemainSec( m_bLounge );
                    m_txtRemainTime.text = UIHelper.timeHHMMSSOrDay(iRemain);
                    if (null != m_switchPop)
                    {
                        // The remaining-time entry is enabled only above 10 seconds; e.g. 11
                        // enables it, 10 or 0 disables it.
                        m_switchPop.enable( m_iRemainTime, iRemain > 10);
                    }                    
                }
            }
            else
            {
                // LEAGUE OFF
                _GoLeagueLock.SetActive(false);
                _GoLeagueOn.SetActive(false);
                _GoLeagueOff.SetActive(true);
            }
        }

        void OnDestroy()
        {
            if (m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }
        }

        /// <summary>
        /// Lock handler: registers onCloseUnlockInfo with the touch hook, then shows the sign
        /// board; each step is skipped when its object is not assigned.
        /// </summary>
        public void onClickLeagueLock()
        {
            if (m_localTouchHook != null)
            {
                m_localTouchHook.hook( onCloseUnlockInfo );
            }

            if (_GoSignLeagueBoard != null)
            {
                _GoSignLeagueBoard.SetActive(true);
            }            
        }
  
    }
}

//==============================================================================
//  Home Lounge Btn class
//==============================================================================
namespace galdetra.Slot
{
    public class HomeLoungeBtn : MonoBehaviour
    {
        public GameObject[] _GoLoungeIn;
        public GameObject[] _GoLoungeOut;
        
        private Repeater m_repeater = null;
        private SwitchPop m_switchPop = null;
        
        private UnityEngine.UI.Text m_txtRemainTime = null;
        private int m_iRemainTime = 0;

        //----------------------------------------------------
        // system
        //----------------------------------------------------
        void Start()
        {
            // Lounge state is read once: the "in" objects show outside the lounge and the "out"
            // objects show inside it.
            bool bInLounge = JobMaker.globalDataBox.getData<HomeModel>().isInLounge();

            for (int i = 0; i < _GoLoungeIn.Length; ++i)
            {
                _GoLoungeIn[i].SetActive(!bInLounge);
            }

            for (int i = 0; i < _GoLoungeOut.Length; ++i)
            {
                _GoLoungeOut[i].SetActive(bInLounge);
            }
        }

        //----------------------------------------------------
        // public function
        //----------------------------------------------------
        public void onClick()
        {
            // Switches scenes: from the lounge it loads the normal home scene, otherwise the
            // lounge home scene.
            HomeModel model = JobMaker.globalDataBox.getData<HomeModel>();
            if (model.isInLounge())
                SlotUtil.loadHomeScene();
            else
                SlotUtil.loadHomeLoungeScene();
        }
    }
}

//==============================================================================
//  Home Mission Btn class
//==============================================================================
namespace galdetra.Slot
{
    public class HomeMissionBtn : MonoBehaviour
    {
        public GameObject _GoFMission;
        public GameObject _GoDMission;
        public GameObject _GoSMission;

        public GameObject _GoRemainCollect;
        public GameObject _GoMissionStatus;
        
        public GameObject _TxtRemainTime;
        public GameObject _TxtRemainCollect;
        public GameObject _TxtMissionStatus;

        public GameObject _GoBottomText;
        public GameObject _GoFMissionTime;

        private UnityEngine.UI.Text m_txtRemainCollect = null;
        private UnityEngine.UI.Text m_txtMissionStatus = null;
        private UnityEngine.UI.Text m_txtRemainTime = null;
        
        private Repeater m_repeater = null;
        private SwitchPop m_switchPop = null;
        private int m_iFMissiontTime;

        //----------------------------------------------------
        // system
        //----------------------------------------------------
        void Start()
        {
            m_txtRemainCollect = _TxtRemainCollect.GetComponent<UnityEngine.UI.Text>();
            m_txtMissionStatus = _TxtMissionStatus.GetComponent<UnityEngine.UI.Text>();
            m_txtRemainTime = _TxtRemainTime.GetComponent<UnityEngine.UI.Text>();

            // Always adds a new SwitchPop here, whereas HomeLeagueBtn reuses one already on the
            // object.
            m_switchPop = this.gameObject.AddComponent<SwitchPop>();
            m_switchPop.addObject( _GoBottomText, true );
            // Index of the first-mission timer entry; refresh enables it only while a first
            // mission is valid.
            m_iFMissiontTime = m_switchPop.addObject( _GoFMissionTime, false );
            
            m_repeater = new Repeater(1.0f, () =>
                {
                    refresh();
                }
            );
        }

        //----------------------------------------------------
        // public function
        //----------------------------------------------------
        public void refresh()
        {
            // Priority order: a valid first mission wins, then today's special daily mission, then
            // the normal daily mission; exactly one of the three icons ends up active.
            bool bFirstMission = false;
            HomeModel model = JobMaker.globalDataBox.getData<HomeModel>();

            if (model.firstMission.isValid())
            {
                bFirstMission = true;

                _GoFMission.SetActive(true);
                _GoDMission.SetActive(false);
                _GoSMission.SetActive(false);

                int iRemainTime = model.firstMission.getRemainSec();
                // Only the first-mission branch writes the timer text; the other branches leave it
                // unchanged.
                m_txtRemainTime.text = UIHelper.timeHHMMSSOrDay(iRemainTime);
            }
            else if (model.dailyMission.isTodaySpecial())
            {
                _GoFMission.SetActive(false);
                _GoDMission.SetActive(false);
                _GoSMission.SetActive(true);
            }
            else
            {
                _GoFMission.SetActive(false);
                _GoDMission.SetActive(true);
                _GoSMission.SetActive(false);
            }

            // During the first mission the collect badge and status are hidden; otherwise the
            // status shows completed over total, e.g. 3 of 5 gives "3/5".
            if (bFirstMission)
            {
                _GoRemainCollect.SetActive(false);
                _GoMissionStatus.SetActive(false);                
            }
            else
            {
                _GoMissionStatus.SetActive(true);
                
                int nTotalMission = model.dailyMission.totalMission();
                int nComplMission = model.dailyMission.completeMission();
                m_txtMissionStatus.text = nComplMission.ToString() + "/" + nTotalMission.ToString();
                
                int nCollectable = model.dailyMission.collectable();
                // The collect badge appears only for a positive collectable count, showing that
                // count.
                if (0 < nCollectable)
                {
                    _GoRemainCollect.SetActive(true);
                    m_txtRemainCollect.text = nCollectable.ToString();
                }
                else
                {
                    _GoRemainCollect.SetActive(false);
                }
            }
            
            if (null != m_switchPop)
            {
                // The first-mission timer entry follows bFirstMission, so it turns off once the
                // first mission is no longer valid.
                m_switchPop.enable( m_iFMissiontTime, bFirstMission);
            }
        }

        void OnDestroy()
        {
            if (m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }
        }
    }
}

//==============================================================================
//  Home Vip Btn class
//==============================================================================
namespace galdetra.Slot
{
    public class HomeVipBtn : MonoBehaviour
    {
        public GameObject _GoRibbon;
        private Repeater m_repeater = null;

        //----------------------------------------------------
        // system
        //----------------------------------------------------
        void Start()
        {
            // The callback refreshes the ribbon once per second; run() is called on it right after
            // construction.
            m_repeater = new Repeater(1.0f, () => 
                {
                    refresh();
                });
            m_repeater.run();
        }
        //----------------------------------------------------
        // public function
        //----------------------------------------------------
        public void refresh()
        {
            PromotionModel pm = JobMaker.globalDataBox.getData<PromotionModel>();
            // The ribbon is active when PROMO_VIPBONUS has zero or fewer seconds left.
            bool isValidPromoVipBonus = (0 >= pm.getPromoRemainSec(PromotionModel.PROMO_VIPBONUS)) ;

            _GoRibbon.SetActive(isValidPromoVipBonus);
        }

        void OnDestroy()
        {
            if (m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }
        }
    }
}

#endregion -------------------------[ Home Btn ]-------------------------

#region -------------------------[ FDM ]-------------------------

//==============================================================================
//  FDM Btn class
//==============================================================================
namespace galdetra.Slot
{
    public class FDMButton : MonoBehaviour
    {
        public GameObject _TxtRemain;

        private JMDataBox m_sceneDataBox = null;

        private UnityEngine.UI.Text m_txtRemain = null;
        private Repeater m_repeater = null;

        //----------------------------------------------------
        // system
        //----------------------------------------------------
        void Awake()
        {
            // When the promo is off at wake, the button destroys its own GameObject; otherwise it
            // caches the text and creates the one-second refresh.
            int nReaminSec = 0;
            if (isPromoFDMOn(out nReaminSec))
            {
                m_txtRemain = _TxtRemain.GetComponent<UnityEngine.UI.Text>();

                m_repeater = new Repeater(1.0f, () =>
                    {
                        refresh();
                    }
                );                
            }
            else
            {
                GameObject.Destroy(gameObject);
            }
        }

        //----------------------------------------------------
        // private function
        //----------------------------------------------------
        //
        private bool isPromoFDMOn(out int nNextGiftRemainSec)
        {
            // The out value is assigned 0 first, so every false return still leaves it defined.
            nNextGiftRemainSec = 0;
            PromotionModel promoModel = JobMaker.globalDataBox.getData<PromotionModel>();

            // Both an ended event and a missing PROMO_FDM entry report the promo as off.
            if (promoModel.fdmInfo.isEvtEnd())
            {
                return false;
            }

            PromoInfo promoInfo = promoModel.findPromoInfo(PromotionModel.PROMO_FDM);
            if (null == promoInfo)
            {
                return false;                
            }
            nNextGiftRemainSec = promoInfo.getRemainSec();
            return true;
        }

        //
        private void clear()
        {
            if (m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }
        }

        //
        private void refresh()
        {
            int nReaminSec = 0;
            if (isPromoFDMOn(out nReaminSec))
            {
                string strRemain = string.Empty;
                // Positive seconds show a left-aligned countdown; zero or less shows a centred
                // ready message.
                if (0 < nReaminSec)
                {
                    strRemain = "  NEXT GIFT IN <color=white>" + UIHelper.timeHHMMSS(nReaminSec) + "</color>";
                    m_txtRemain.alignment = TextAnchor.MiddleLeft;
                }
                else
                {
                    strRemain = "NEXT GIFT READY!";
                    m_txtRemain.alignment = TextAnchor.MiddleCenter;
                }
                m_txtRemain.text = strRemain;
            }
            else
            {
                // If the promo turns off while the button is on screen, the button removes itself,
                // and Unity then runs OnDestroy, which clears the repeater.
                GameObject.Destroy(gameObject);
            }
        }


        void OnDestroy()
        {
            clear();
        }

        //----------------------------------------------------
        // public function
        //----------------------------------------------------
        public void setSceneDataBox(JMDataBox dataBox)
        {
            m_sceneDataBox = dataBox;
        }

        /// <summary>
        /// Starts DisplayFDMFSM on the scene data box; HomeManager.Start supplies that box to an
        /// FDMButton it finds under the canvas.
        /// </summary>
        public void onClick()
        {
            JobMaker.createFSM<DisplayFDMFSM>(true)
                .setDataBox(m_sceneDataBox)
                .startFSM();
        }
    }    
}

#endregion -------------------------[ FDM ]-------------------------


#region -------------------------[ Slot Intro Lobby ]-------------------------


//==============================================================================
//  LoungeJackpotSign class
//==============================================================================
namespace galdetra.Slot
{
    public class LoungeJackpotSign : MonoBehaviour
    {
        public GameObject _GrpDiaJackpot;
        public GameObject _GrpStarJackpot;
        
        /// <summary>
        /// True shows the diamond group and false the star group; the same flag picks the jackpot
        /// type for the popup.
        /// </summary>
        private bool m_bShowDia = true;

        //
        void Awake()
        {          
            // Each display is bound to its lounge slot id before the starting visibility is
            // applied.
            JackpotDisplay dispDia = _GrpDiaJackpot.GetComponent<JackpotDisplay>();
            JackpotDisplay dispStar = _GrpStarJackpot.GetComponent<JackpotDisplay>();

            if (dispDia != null)
            {
                dispDia.setSlotId("LOUNGE_DIA");
            }
            if (dispStar != null)
            {
                dispStar.setSlotId("LOUNGE_STAR");
            }

            _GrpDiaJackpot.SetActive(m_bShowDia);
            _GrpStarJackpot.SetActive(!m_bShowDia);
        }

        public void onClickSwitch()
        {
            // Each click flips between the two groups, so only one is ever active.
            m_bShowDia = !m_bShowDia;

            _GrpDiaJackpot.SetActive(m_bShowDia);
            _GrpStarJackpot.SetActive(!m_bShowDia);
        }

        public void onClickPopupLJ()
        {
            // The popup's jackpot type follows the group currently shown: diamond when m_bShowDia
            // is true, star otherwise.
            JobMaker.createFSM<DisplayLoungeJackpotFSM>( m_bShowDia ? Telsavex.Dar2.GDS.LoungeJackpotType.LJT_DIAMOND : Telsavex.Dar2.GDS.LoungeJackpotType.LJT_STAR )
                .startFSM();
        }
    }  
}

namespace galdetra.Slot
{
    public class ChainReactionJPDisplay : MonoBehaviour
    {
        public string m_slotId1;
        public string m_slotId2;
        public GameObject _JackpotDisp1;
        public GameObject _JackpotDisp2;
        public GameObject _TagHOT;
        public GameObject _TagNEW;

        private JackpotDisplay m_jackpotDisp1 = null;
        private JackpotDisplay m_jackpotDisp2 = null;
        
        //
        void Awake()
        {
            // Both displays are bound to their inspector slot ids, then the tags are set from the
            // first slot's lobby option.
            m_jackpotDisp1 = _JackpotDisp1.GetComponent<JackpotDisplay>();
            m_jackpotDisp2 = _JackpotDisp2.GetComponent<JackpotDisplay>();

            if (m_jackpotDisp1 != null)
            {
                m_jackpotDisp1.setSlotId(m_slotId1);
            }

            if (m_jackpotDisp2 != null)
            {
                m_jackpotDisp2.setSlotId(m_slotId2);
            }
            
            refreshTags();
        }

        private void refreshTags()
        {
            // Both tags start hidden; the lobby option for m_slotId1 alone decides which one, if
            // any, is turned back on.
            if (_TagHOT != null)
            {
                _TagHOT.SetActive(false);
            }

            if (_TagNEW != null)
            {
                _TagNEW.SetActive(false);
            }

            HomeModel homeModel = JobMaker.globalDataBox.getData<HomeModel>();


            // The pattern match skips tag and ratio setup when no SlotLobbyOption is returned for
            // m_slotId1.
            if (homeModel.getSlotLobbyOption(m_slotId1) is Telsavex.Dar2.GDS.SlotLobbyOption opt1)
            {
                // Bit 16 is checked before bit 2, so when both are set only _TagNEW shows.
                if ((opt1.property & 16) == 16)
                {
                    if (_TagNEW != null)
                    {
                        _TagNEW.SetActive(true);
                    }
                }
                else if ((opt1.property & 2) == 2)
                {
                    if (_TagHOT != null)
                    {
                        _TagHOT.SetActive(true);
                    }
                }

                // Outside the lounge, both displays get the normal and lounge max total bets from
                // the first slot's option; inside the lounge no ratio is set here.
                if (!homeModel.isInLounge())
                {
                    if (m_jackpotDisp1 != null)
                    {
                        m_jackpotDisp1.setDisplayRatio(opt1.normalMaxTotalBet, opt1.loungeMaxTotalBet);
                    }

                    if (m_jackpotDisp2 != null)
                    {
                        m_jackpotDisp2.setDisplayRatio(opt1.normalMaxTotalBet, opt1.loungeMaxTotalBet);
                    }
                }
            }
        }
    }
}

#endregion -------------------------[ Slot List Lobby ]-------------------------



#region -------------------------[ Scene Manager ]-------------------------

namespace galdetra.Slot
{
    /// <summary>
    /// Shared base for the normal and lounge home scenes; subclasses set the lounge flag in
    /// setPosition, and Start passes m_bInLounge to HomeFSM.
    /// </summary>
    abstract class HomeManager : SceneManager
    {
        // Home UI
        public GameObject CenterView_WithBanner;
        public GameObject CenterView_WithoutBanner;
        public GameObject _TfmSList_Withbanner;
        public GameObject _TfmSList_Withoutbanner;
        /// <summary>
        /// Set by the subclass's setPosition and passed to HomeFSM in Start.
        /// </summary>
        protected bool m_bInLounge = false;

        /// <summary>
        /// The three FSMs are started in Start and destroyed and nulled in OnDestroy.
        /// </summary>
        private JMFSM m_fsmNoti = null;
        private JMFSM m_fsmHome = null;
        private JMFSM m_fsmGNB = null;

        SlotListView m_slotListView = null;
        
        /// <summary>
        /// Records whether Start registered the escape handler, so OnDestroy unregisters only what
        /// was registered.
        /// </summary>
        private bool m_bOnEscapeKey = false;

        //
        protected HomeManager()
        {
        }
        
        protected override void init()
        {
            base.init( );
            // Fades the scene in over 0.5 seconds, then records the home position and lounge
            // state.
            SlotFramework.SceneFade.fadeIn(0.5f);

            setPosition();
        }

        /// <summary>
        /// Implementations set GlobalInfo.slotGameID and the lounge flag in both the global
        /// HomeModel and m_bInLounge.
        /// </summary>
        protected abstract void setPosition();


        protected virtual void Start()
        {
            
            // The search includes inactive children, so a hidden FDM button still receives the
            // scene data box.
            FDMButton fdmBtn =  m_canvas.GetComponentInChildren<FDMButton>(true);
            if(fdmBtn != null)
            {
                fdmBtn.setSceneDataBox(m_sceneDataBox);
            }

            // HomeUI in the scene data box collects the scene objects the home FSMs work with.
            HomeUI homeUI = m_sceneDataBox.getData<HomeUI>();
            homeUI.slotListView = m_canvas.GetComponentInChildren<SlotListView>(true);
            homeUI.specialGameBack = m_canvas.GetComponentInChildren<SpecialGameBack>(true);
            
            homeUI.setPromoBannerList(m_canvas.GetComponentInChildren<SlotFramework.PromoBannerList>(true));

            homeUI.goCenterView_WithBanner = CenterView_WithBanner;
            homeUI.goCenterView_WithoutBanner = CenterView_WithoutBanner;
            homeUI.tfmSlotListSpot_Withbanner = _TfmSList_Withbanner.transform;
            homeUI.tfmSlotListSpot_Withoutbanner = _TfmSList_Withoutbanner.transform;

            // GameObject.Find only returns active objects, so Layer_BottomUI is null when that
            // layer is inactive or absent.
            homeUI.Layer_BottomUI = UnityEngine.GameObject.Find( AssetDefine.LAYER_BOTTOMUI );

            // GNB, home and notification FSMs start in that order, all on the same scene data box.
            m_fsmGNB = new GNBFSM(m_sceneDataBox);
            m_fsmGNB.startFSM();

            m_fsmHome = new HomeFSM(m_bInLounge, m_sceneDataBox);
            m_fsmHome.startFSM();
            
            m_fsmNoti = new PollNotiFSM(m_sceneDataBox);
            m_fsmNoti.startFSM();
            
            // The exit confirmation handler is registered only on Android.
            if( PlatformBridge.xapi.getPlatformType() == PlatformBridge.PlatformType.ANDROID )
            {
                m_bOnEscapeKey = true;
                KeyInputManager.SetOnExitHome( onEscapeKey );
            }
        }

        protected override void OnDestroy()
        {
            // Base teardown runs first, then each FSM is destroyed and its reference cleared.
            base.OnDestroy();

            if( m_fsmHome != null)
            {
                m_fsmHome.destroyFSM();
                m_fsmHome = null;
            }

            if(m_fsmGNB != null)
            {
                m_fsmGNB.destroyFSM();
                m_fsmGNB = null;
            }

            if(m_fsmNoti != null)
            {
                m_fsmNoti.destroyFSM();
                m_fsmNoti = null;
            }

            // Unregisters the exit handler only if Start registered it.
            if( m_bOnEscapeKey )
            {
                KeyInputManager.SetOnExitHome( null );
                m_bOnEscapeKey = false;
            }
        }

        public bool onEscapeKey()
        {
            // Always returns true after opening the exit prompt; only an OK result quits the
            // application.
            MessageFSM msg = new MessageFSM( MsgPopupType.ASK_EXIT, "Are you sure\nyou want to exit\nBoomBoom Casino?"
                                    , "OK", "CANCEL"
                                    , result =>
                                        {
                                            if(result == CommonEvent.OK)
                                            {
                                                Controller.ApplicationQuit();
                                            }
                                        }
                                    );
            msg.startFSM();
            return true;
        }

        public void onBtnVIP()
        {
            JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_VIP);
        }

        protected override bool parseCommand(string strCmd)
        {
            // Defers entirely to the base parser; no commands are added at this level.
            return base.parseCommand(strCmd);
        }

    }
}

namespace galdetra.Slot
{
    class HomeNormalManager : HomeManager
    {
        public GameObject _WaitResSeasonSkin;

        public HomeNormalManager()
        {
        }

        protected override void setPosition()
        {
            // Marks the normal home: scene id "home" and lounge flag false, both in HomeModel and
            // in m_bInLounge.
            GlobalInfo.slotGameID = "home";
            HomeModel model = JobMaker.globalDataBox.getData<HomeModel>();
            model.setInLounge(false);
            m_bInLounge = false;
        }

        protected override void Start()
        {
            base.Start();

            // Chooses the WaitResponse skin: index 1 holds the season skin during a season theme,
            // and index 0 is used otherwise or when no season skin is assigned.
            if( _WaitResSeasonSkin != null )
            {
                PromotionModel promoModel = JobMaker.globalDataBox.getData<PromotionModel>();

                if ( promoModel.isSeasonTheme() )
                {
                    // The season skin is added only while exactly one skin is registered; when the
                    // count is already 2, e.g. from an earlier visit, nothing is added and the
                    // skin index is left unchanged.
                    if (SlotFramework.WaitResponse.getSkinCnt() == 1)
                    {
                        // Switches to index 1 only when addSkinPrefab returns a positive value.
                        if( 0 < SlotFramework.WaitResponse.addSkinPrefab(_WaitResSeasonSkin) )
                        {
                            SlotFramework.WaitResponse.setSkinIndex(1);
                        }
                    }
                }
                else
                {
                    SlotFramework.WaitResponse.setSkinIndex(0);
                }
            }
            else
            {
                SlotFramework.WaitResponse.setSkinIndex(0);
            }
        }
    }
}

namespace galdetra.Slot
{
    class HomeLoungeManager : HomeManager
    {
        public HomeLoungeManager()
        {
        }

        protected override void setPosition()
        {
            // Marks the lounge home: scene id "home_lounge" and lounge flag true, both in
            // m_bInLounge and in HomeModel.
            GlobalInfo.slotGameID = "home_lounge";
            HomeModel model = JobMaker.globalDataBox.getData<HomeModel>();
            m_bInLounge = true;
            model.setInLounge(true);
        }
    }
}
#endregion -------------------------[ Scene Manager ]-------------------------
