/*
 * Sets up a slot scene and two UI behaviours for its bonus features. SlotManager_RichCatch
 * registers an action overrider, three state machines, and the game's UI and model types in the
 * scene data box. It maps popup prefabs to common or per-game origins. In Start it wires scene
 * components into the UI data and only then starts the machines. BonusGame_RichCatch shows a
 * two-choice bonus panel and calls back after the chosen animation. Slotback_Change_RichCatch
 * switches reel backgrounds and drives the bonus, jackpot and lock popups, the spin counter and
 * expectation effects, mostly by toggling GameObjects on timers.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using DG.Tweening.Core;
using DG.Tweening;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    class SlotManager_RichCatch : SlotManager
    {
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
        public GameObject m_payTableGO;
        public GameObject _PrefabResultBG;

        /// <summary>
        /// Taken from m_machineGO in Start and stored in the UI data as its machine.
        /// </summary>
        private SlotMachine m_machine;


        /// <summary>
        /// The overrider, the state machines and the game's data types are all registered before
        /// the base initialisation runs.
        /// </summary>
        protected override void initSlotDataBox()
        {
            setActionOverrider(new ActionMgr_RichCatch());
            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            m_sceneDataBox.addData<SlotUI_RichCatch>();
            m_sceneDataBox.addData<SlotModel_RichCatch>();


            base.initSlotDataBox();

        }

        override protected void setDatabox()
        {
            base.setDatabox();

            // The bonus and jackpot result popups come from the common prefab set. The per-game
            // background popup is individual and is bound directly to _PrefabResultBG.
            SlotSetting slotSetting = m_sceneDataBox.getData<SlotSetting>();
            slotSetting.setPrefabOrigin(
                    AssetDefine.PREFAB_POPUP_BONUS_RESULT,
                    SlotPrefabOrigin.Common
            );

            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT,
               SlotPrefabOrigin.Common);

            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME,
                SlotPrefabOrigin.Individual);

            slotSetting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

        /// <summary>
        /// The UI data is filled before any state machine starts, because the actions read these
        /// references back from the data box.
        /// </summary>
        void Start()
        {
            m_machine = m_machineGO.GetComponent<SlotMachine>();

            SlotUI_RichCatch uiData = m_sceneDataBox.getData<SlotUI_RichCatch>();
            uiData.ePaylineShowType = PaylineShowType.LineWithBox;
            uiData.machine = m_machine;
            uiData.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            uiData.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            uiData.payTable = m_payTableGO.GetComponent<PayTable>();
            // Each of these takes the first matching component under m_canvas. An inactive object
            // is not searched, and a missing component leaves the field null.
            uiData.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            uiData.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
            uiData.slotbackChange = m_canvas.GetComponentInChildren<Slotback_Change_RichCatch>();
            uiData.m_bonusgameController = m_canvas.GetComponentInChildren<BonusGame_RichCatch>();

            m_mainFSM.startFSM();
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();
        }

        protected override bool parseCommand(string strCmd)
        {
            return base.parseCommand(strCmd);
        }
    }


    /// <summary>
    /// A two-button bonus choice panel. Play_BonusGame shows the boom result or the free-spin
    /// result and enables both buttons after 1.2 s. A click plays the left or right selection
    /// animation, and the panel then closes and runs the stored callback.
    /// </summary>
    public class BonusGame_RichCatch : MonoBehaviour
    {

        public GameObject m_bonusgame;
        public GameObject m_bonusgameani;
        public GameObject m_resultboom;
        public GameObject m_resultfreespin;
        public GameObject m_spintext;
        public GameObject m_wildtext;
        public GameObject m_lbtnobj;
        public GameObject m_rbtnobj;

        private Animator m_ani;
        private Text m_spin;
        private Text m_wild;
        private Button m_lbtn;
        private Button m_rbtn;

        /// <summary>
        /// Stored by Play_BonusGame and run after the panel has closed. A later Play_BonusGame
        /// replaces it.
        /// </summary>
        System.Action m_endgame;


        // Use this for initialization
        void Start()
        {
            // The panel starts hidden, and both buttons stay disabled until Play_BonusGame turns
            // them on.
            m_bonusgame.SetActive(false);
            m_ani = m_bonusgameani.GetComponent<Animator>();
            m_spin = m_spintext.GetComponent<Text>();
            m_wild = m_wildtext.GetComponent<Text>();
            m_lbtn = m_lbtnobj.GetComponent<Button>();
            m_rbtn = m_rbtnobj.GetComponent<Button>();
            UIHelper.enableButton(m_lbtn, false);
            UIHelper.enableButton(m_rbtn, false);
        }

        public void Play_BonusGame(bool isboom, int spins, int wild, System.Action onComplete)
        {
            m_endgame = onComplete;

            // Only the free-spin branch writes the spin and wild texts. With isboom they keep
            // their earlier values.
            if (isboom)
            {
                m_resultboom.SetActive(true);
                m_resultfreespin.SetActive(false);
            }
            else
            {
                m_resultboom.SetActive(false);
                m_resultfreespin.SetActive(true);
                m_spin.text = spins.ToString();
                m_wild.text = wild.ToString();
            }

            m_bonusgame.SetActive(true);

            // The buttons stay disabled for the first 1.2 s after the panel appears, so no choice
            // can be made before then.
            DOVirtual.DelayedCall(1.2f, () => {
                UIHelper.enableButton(m_lbtn, true);
                UIHelper.enableButton(m_rbtn, true);
            });
        }

        public void Left_Click()
        {
            SoundManager.PlayFX("bonusselect", false, false);

            m_ani.Play("bonusgame_02_l_select_ani");
            // Both buttons are disabled so a second click cannot start another selection. The
            // callback fires about 7 s after the click: 6 s here, then 0.5 s and 0.5 s in
            // EndBonusGame.
            UIHelper.enableButton(m_lbtn, false);
            UIHelper.enableButton(m_rbtn, false);
            DOVirtual.DelayedCall(6, () => {
                EndBonusGame();
            });
        }

        public void Right_Click()
        {
            SoundManager.PlayFX("bonusselect", false, false);

            m_ani.Play("bonusgame_02_r_select_ani");
            UIHelper.enableButton(m_lbtn, false);
            UIHelper.enableButton(m_rbtn, false);
            DOVirtual.DelayedCall(6, () => {
                EndBonusGame();
            });
        }

        /// <summary>
        /// Hides the panel after 0.5 s and disables the buttons again. The callback runs another
        /// 0.5 s later, only if one was given.
        /// </summary>
        void EndBonusGame()
        {
            DOVirtual.DelayedCall(0.5f, () => {
                m_bonusgame.SetActive(false);
                UIHelper.enableButton(m_lbtn, false);
                UIHelper.enableButton(m_rbtn, false);
                DOVirtual.DelayedCall(0.5f, () => {
                    if(m_endgame != null)
                    {
                        m_endgame();
                    }
                });
            });
        }
    }

    /// <summary>
    /// Switches the reel background, popup, jackpot and counter objects set in the scene on and
    /// off. Several methods index the arrays directly, so their lengths must cover every index
    /// passed in.
    /// </summary>
    public class Slotback_Change_RichCatch : MonoBehaviour
    {
        public GameObject m_normalSpin;
        public GameObject m_freeSpin;
        public GameObject m_boomcatch;
        public GameObject m_remainmain;
        public GameObject m_remaintext1;
        public GameObject m_remaintext2;
        public GameObject m_remaincomplete;
        public GameObject m_remainnumber;
        public GameObject m_remaineffect;

        public GameObject m_popup;
        public GameObject m_popupbtn;
        public GameObject m_popupnumber;
        public GameObject m_popupfreespincnt;
        public GameObject m_popupwildcnt;

        public GameObject[] m_popuptype;
        public GameObject[] m_jackpotlock;
        public GameObject[] m_popuplockdisable;
        public GameObject[] m_popuplockenable;
        public GameObject[] m_distext;
        public GameObject m_entext;

        public GameObject m_boomcatch_result;
        public GameObject m_boomcatch_money;
        public GameObject m_boomcatch_money_eff;
        public GameObject m_boomcatch_reel;
        public GameObject m_boomcatch_light;

        public GameObject m_jackpotpopup;
        public GameObject m_jackpotmoney;

        public GameObject m_popupani;

        public GameObject m_boomcatchexpect;
        public GameObject m_boomlineeff;

        public GameObject[] m_jackpotlighting;
        public GameObject[] m_symbollighting;

        public GameObject[] m_lockeff;

        public GameObject[] m_jackpottype;

        /// <summary>
        /// Replaced on each Set_BonusPopup call. It runs when a type 2 popup times out or after
        /// Button_Click.
        /// </summary>
        System.Action m_endpopup;

        /// <summary>
        /// The lock states from the latest Set_JackpotLock call and the one before it. Where they
        /// differ, lock effects and popups play. The money list holds the bet thresholds written
        /// into the lock texts.
        /// </summary>
        List<long> m_jackpotLockmoneyList = new List<long>();
        List<bool> m_jackpotLockList = new List<bool>();
        List<bool> m_prejackpotLockList = new List<bool>();

        /// <summary>
        /// m_chkc stores the index that opened the expectation effect, and only a matching index
        /// can clear it. m_bispin blocks a new expectation effect until SetSpin_End.
        /// </summary>
        int m_chkc;
        bool m_bispin;

        public void BoomLineEffect(bool onoff)
        {
            m_boomlineeff.SetActive(onoff);
        }

        public void BoomCatchExpect_Clear()
        {
            if (m_boomcatchexpect.activeInHierarchy)
            {
                m_boomcatchexpect.SetActive(false);
            }
        }

        /// <summary>
        /// Clears only when c matches the stored index. If the effect was opened with 3, a call
        /// with 2 leaves it showing.
        /// </summary>
        public void BoomCatchExpect_Clear(int c)
        {
            if (m_boomcatchexpect.activeInHierarchy && c == m_chkc)
            {
                m_boomcatchexpect.SetActive(false);
            }
        }

        public void SetSpin_End()
        {
            if (m_bispin)
            {
                m_bispin = false;
            }
        }

        /// <summary>
        /// Shows the effect at the centre of rt only if it is hidden and m_bispin is not yet set.
        /// Scale and rotation are reset first. Until SetSpin_End, any further call is ignored, even
        /// after the effect has been cleared.
        /// </summary>
        public void Set_BoomCatchExpect(Rect rt, int c)
        {
            if (!m_boomcatchexpect.activeInHierarchy && !m_bispin)
            {
                m_bispin = true;
                m_chkc = c;
                m_boomcatchexpect.transform.localScale = Vector3.one;
                m_boomcatchexpect.transform.localRotation = Quaternion.identity;
                m_boomcatchexpect.transform.localPosition = rt.center;
                m_boomcatchexpect.SetActive(true);
            }
        }

        public void Init_jackpotPopup()
        {
            m_jackpotpopup.SetActive(false);
            for (int i = 0; i < m_jackpottype.Length; i++)
            {
                m_jackpottype[i].SetActive(false);
            }
        }

        /// <summary>
        /// type picks both the sound and the m_jackpottype entry: 0, 1 and 2 each play their own
        /// sound, and any other value plays none but still selects m_jackpottype[type]. The popup
        /// resets itself through Init_jackpotPopup after 3 s.
        /// </summary>
        public void Set_JackPotPopup(int type, long money)
        {
            m_jackpotmoney.GetComponent<Text>().text = CurrencyFormatter.formatNumber(money, false);
            if (type == 2)
                SoundManager.PlayFX("mini", false, false);
            else if (type == 1)
                SoundManager.PlayFX("minor", false, false);
            else if (type == 0)
                SoundManager.PlayFX("major", false, false);

            m_jackpottype[type].SetActive(true);
            m_jackpotpopup.SetActive(true);
            DOVirtual.DelayedCall(3, () =>
            {
                Init_jackpotPopup();
            });
        }

        /// <summary>
        /// Hides every type panel, then shows one by type. Types 0 and 1 wait for the button, and 1
        /// also fills in the spin and wild counts. Type 2 shows the formatted win, then closes
        /// itself after 3.5 s and runs the callback. Other types show only the popup frame. Type 0
        /// has its own opening animation; all other types share one.
        /// </summary>
        public void Set_BonusPopup(int type, int spincnt = 0, int wiidcnt = 0, long winmoney = 0, System.Action endpopup = null)
        {
            for (int i = 0; i < m_popuptype.Length; i++)
            {
                m_popuptype[i].SetActive(false);
            }

            m_endpopup = endpopup;
            switch (type)
            {
                case 0:
                    m_popuptype[type].SetActive(true);
                    m_popupbtn.SetActive(true);
                    break;
                case 1:
                    m_popuptype[type].SetActive(true);
                    m_popupbtn.SetActive(true);
                    m_popupfreespincnt.GetComponent<Text>().text = spincnt.ToString();
                    m_popupwildcnt.GetComponent<Text>().text = wiidcnt.ToString();
                    break;
                case 2:
                    m_popuptype[type].SetActive(true);
                    m_popupbtn.SetActive(false);
                    m_popupnumber.GetComponent<Text>().text = CurrencyFormatter.formatNumber(winmoney, false);
                    DOVirtual.DelayedCall(3.5f, () =>
                    {
                        m_popup.SetActive(false);
                        if (m_endpopup != null)
                        {
                            m_endpopup();
                        }
                    });
                    break;
            }

            m_popup.SetActive(true);
            if(type == 0)
                m_popupani.GetComponent<Animator>().Play("boomcatch_popup1");
            else
                m_popupani.GetComponent<Animator>().Play("boomcatch_popup");
        }

        /// <summary>
        /// Hides the popup at once and runs the stored callback 1 s later, if there is one.
        /// </summary>
        public void Button_Click()
        {
            m_popup.SetActive(false);
            DOVirtual.DelayedCall(1, () =>
            {
                if (m_endpopup != null)
                {
                    m_endpopup();
                }
            });
        }

        public void Set_BoomCatchReel(bool onoff)
        {
            m_boomcatch_reel.SetActive(onoff);
            m_boomcatch_light.SetActive(onoff);
        }

        /// <summary>
        /// Resets every visual group to idle and empties the lock lists. Init_JackpotLock must then
        /// fill them before Set_JackpotLock can compare previous and current states.
        /// </summary>
        void Start()
        {
            m_jackpotLockmoneyList.Clear();
            m_jackpotLockList.Clear();
            m_prejackpotLockList.Clear();

            Set_BoomCatchReel(false);
            Init_SlotBack();
            Init_remain();
            Init_BoomCatchResut();
            InitLockEffect();
            Init_jackpotPopup();

            m_popup.SetActive(false);
            BoomCatchExpect_Clear();
            m_bispin = false;
            BoomLineEffect(false);
        }

        public void Init_JackpotLock(List<bool> locklist, List<long> Lockmoney)
        {
            // Current and previous start equal, so no change effects play for the first states.
            // The money list is stored as given, not copied.
            m_jackpotLockList = new List<bool>(locklist);
            m_prejackpotLockList = new List<bool>(locklist);
            m_jackpotLockmoneyList = Lockmoney;
            for (int i = 0; i < m_jackpotLockList.Count; i++)
            {
                m_jackpotlock[i].SetActive(m_jackpotLockList[i]);
            }

            // Each threshold fills its "INCREASE BET TO" text. The threshold at index 1 also fills
            // the "BET ... OR MORE FOR THE" text.
            for(int i = 0; i < m_jackpotLockmoneyList.Count; i++)
            {
                m_distext[i].GetComponent<Text>().text = "INCREASE BET TO "
                    + CurrencyFormatter.formatNumber(m_jackpotLockmoneyList[i], false)
                    + " OR MORE TO ENABLE";
                if(i == 1)
                {
                    m_entext.GetComponent<Text>().text = "BET "
                    + CurrencyFormatter.formatNumber(m_jackpotLockmoneyList[i], false)
                    + " OR MORE FOR THE";
                }
            }
        }

        /// <summary>
        /// For each index whose state changed, plays the lock or unlock effect. It then shows that
        /// index's popup, or clears all popups when isAllLock reports exactly two new locks. The
        /// lock icon flips 0.5 s later. For example, previous [false,false,false] and new
        /// [true,false,false] shows the disable popup for index 0. The previous list then becomes
        /// the new one.
        /// </summary>
        public void Set_JackpotLock(List<bool> locklist)
        {
            m_jackpotLockList = new List<bool>(locklist);
            

            for (int i = 0; i < m_jackpotLockList.Count; i++)
            {
                if(m_prejackpotLockList[i] != m_jackpotLockList[i])
                {
                    SetLockEffect(m_jackpotLockList[i]);
                    if (!isAllLock())
                    {

                        if (m_jackpotLockList[i])
                        {
                            SetLockPopup(i, m_jackpotLockList[i]);
                        }
                        else
                        {
                            SetLockPopup(i, m_jackpotLockList[i]);
                        }
                    }
                    else
                    {
                        Clear_LockPopup();
                    }
                    // These copies give each delayed icon update its own index and state.
                    bool chk = m_jackpotLockList[i];
                    int num = i;
                    DOVirtual.DelayedCall(0.5f, () =>
                    {
                        m_jackpotlock[num].SetActive(chk);
                    });
                }
            }
            m_prejackpotLockList = new List<bool>(locklist);
        }

        void SetLockEffect(bool islock)
        {
            // Only one of the two lock effects shows at a time: index 0 for locking, index 1 for
            // unlocking.
            InitLockEffect();
            SoundManager.PlayFX("jackpotlock", false, false);
            if (islock)
            {
                m_lockeff[0].SetActive(true);
            }
            else
            {
                m_lockeff[1].SetActive(true);
            }
        }

        void InitLockEffect()
        {
            for(int i = 0; i < m_lockeff.Length; i++)
            {
                m_lockeff[i].SetActive(false);
            }
        }

        /// <summary>
        /// Counts indexes that changed to locked since the last call. It is true only when exactly
        /// two did; [F,F,F] to [T,T,F] gives 2.
        /// </summary>
        bool isAllLock()
        {
            int chk = 0;
            for (int i = 0; i < m_jackpotLockList.Count; i++)
            {
                if(m_prejackpotLockList[i] != m_jackpotLockList[i])
                {
                    if (m_jackpotLockList[i])
                    {
                        chk++;
                    }
                }
            }

            if(chk == 2)
            {
                return true;
            }
            return false;
        }

        public void SetLockPopup(int index, bool islock)
        {
            Clear_LockPopup();

            if (islock)
            {
                m_popuplockdisable[index].SetActive(true);
            }
            else
            {
                m_popuplockenable[index].SetActive(true);
            }
        }

        /// <summary>
        /// Loops by the lock list's count, so both popup arrays need at least that many entries.
        /// </summary>
        public void Clear_LockPopup()
        {
            for (int i = 0; i < m_jackpotLockList.Count; i++)
            {
                m_popuplockdisable[i].SetActive(false);
                m_popuplockenable[i].SetActive(false);
            }
        }

        /// <summary>
        /// Hides the result panel, turns off all result lighting and resets the money text to "0".
        /// </summary>
        public void Init_BoomCatchResut()
        {
            m_boomcatch_result.SetActive(false);
            Clear_ResultEffect();
            m_boomcatch_money.GetComponent<Text>().text = "0";
        }

        public void Set_BoomCatchResut(bool onoff)
        {
            m_boomcatch_result.SetActive(onoff);
        }

        public void Set_BoomCatchMoney(long money)
        {
            m_boomcatch_money.GetComponent<Text>().text = CurrencyFormatter.formatNumber(money, false);
        }

        public void Clear_ResultEffect()
        {
            for (int i = 0; i < m_jackpotlighting.Length; i++)
            {
                m_jackpotlighting[i].SetActive(false);
            }
            for (int i = 0; i < m_symbollighting.Length; i++)
            {
                m_symbollighting[i].SetActive(false);
            }
        }

        /// <summary>
        /// Only one highlight shows at a time: every entry is turned off, then index alone is lit.
        /// Set_SymbolLighting works the same way.
        /// </summary>
        public void Set_JackPotLighting(int index)
        {
            for (int i = 0; i < m_jackpotlighting.Length; i++)
            {
                m_jackpotlighting[i].SetActive(false);
            }
            m_jackpotlighting[index].SetActive(true);
        }

        public void Set_SymbolLighting(int index)
        {
            for (int i = 0; i < m_symbollighting.Length; i++)
            {
                m_symbollighting[i].SetActive(false);
            }
            m_symbollighting[index].SetActive(true);
        }

        void Init_SlotBack()
        {
            m_normalSpin.SetActive(true);
            m_freeSpin.SetActive(false);
            m_boomcatch.SetActive(false);
        }

        /// <summary>
        /// The free-spin and boom-catch backgrounds each swap with the normal one, but neither
        /// setter touches the other's object.
        /// </summary>
        public void Set_FreeSlotBack(bool onoff)
        {
            m_normalSpin.SetActive(!onoff);
            m_freeSpin.SetActive(onoff);
        }

        public void Set_BoomCatchSlotBack(bool onoff)
        {
            m_normalSpin.SetActive(!onoff);
            m_boomcatch.SetActive(onoff);
        }

        public void Init_remain()
        {
            m_remainmain.SetActive(false);
            m_remaineffect.SetActive(false);
        }

        public void Set_remainonoff(bool onoff)
        {
            m_remainmain.SetActive(onoff);
        }

        /// <summary>
        /// Shows the remaining free spins for counts 0 to 3; any other value changes nothing. Only
        /// 3 turns on the highlight effect, and it plays the count sound only while the remain
        /// panel is visible. Counts 1 and 0 use the singular label.
        /// </summary>
        public void Set_remainCount(int cnt)
        {
            switch (cnt)
            {
                case 3:
                    m_remaintext1.SetActive(true);
                    m_remaintext1.GetComponent<Text>().text = "FREE SPINS REMAINING";
                    m_remaintext2.SetActive(false);
                    m_remaincomplete.SetActive(false);
                    m_remainnumber.SetActive(true);
                    m_remaineffect.SetActive(true);
                    m_remainnumber.GetComponent<Text>().text = cnt.ToString();
                    if(m_remainmain.activeInHierarchy)
                    SoundManager.PlayFX("count", false, false);
                    break;
                case 2:
                    m_remaintext1.SetActive(true);
                    m_remaintext1.GetComponent<Text>().text = "FREE SPINS REMAINING";
                    m_remaintext2.SetActive(false);
                    m_remaincomplete.SetActive(false);
                    m_remainnumber.SetActive(true);
                    m_remaineffect.SetActive(false);
                    m_remainnumber.GetComponent<Text>().text = cnt.ToString();
                    break;
                case 1:
                    m_remaintext1.SetActive(true);
                    m_remaintext1.GetComponent<Text>().text = "FREE SPIN REMAINING";
                    m_remaintext2.SetActive(false);
                    m_remaincomplete.SetActive(false);
                    m_remainnumber.SetActive(true);
                    m_remaineffect.SetActive(false);
                    m_remainnumber.GetComponent<Text>().text = cnt.ToString();
                    break;
                case 0:
                    m_remaintext1.SetActive(true);
                    m_remaintext1.GetComponent<Text>().text = "FREE SPIN REMAINING";
                    m_remaintext2.SetActive(false);
                    m_remaincomplete.SetActive(false);
                    m_remainnumber.SetActive(true);
                    m_remaineffect.SetActive(false);
                    m_remainnumber.GetComponent<Text>().text = cnt.ToString();
                    break;
                default:
                    break;
            }
        }
    }
}
