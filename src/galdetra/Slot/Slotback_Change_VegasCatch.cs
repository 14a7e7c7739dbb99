/*
 * Controls the Vegas Catch backdrop and its overlays. These cover the normal, free and bonus
 * backgrounds, the free-spin remaining counter, the bonus and jackpot popups, the jackpot lock
 * icons and popups, the result lighting and a single expectation effect. Start resets them all to
 * the normal, hidden state. Other code then calls the public methods during play. State is kept in
 * three jackpot lock lists and in the m_bispin/m_chkc pair that guards the expectation effect.
 * Timed hides and callbacks run through DOVirtual.DelayedCall.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class Slotback_Change_VegasCatch:MonoBehaviour
    {
        public GameObject m_normalSpin;
        public GameObject m_freeSpin;
        public GameObject m_bonusspin;
        public GameObject m_freemiddle;
        public GameObject m_freeline;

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

        public GameObject m_boomcatch_reel;
        /// <summary>
        /// Indexed directly by the type argument of Set_BonusPopup.
        /// </summary>
        public GameObject[] m_popuptype;

        /// <summary>
        /// One icon per lock entry. It must be at least as long as the lock lists passed in.
        /// </summary>
        public GameObject[] m_jackpotlock;
        
        /// <summary>
        /// Both arrays are indexed by lock index. SetLockPopup shows one element and
        /// Clear_LockPopup hides them.
        /// </summary>
        public GameObject[] m_popuplockdisable;
        public GameObject[] m_popuplockenable;
        /// <summary>
        /// One text per lock-money entry. m_entext is filled only from entry 1.
        /// </summary>
        public GameObject[] m_distext;
        public GameObject m_entext;

        public GameObject m_boomcatch_result;
        public GameObject m_boomcatch_money;
        public GameObject m_boomcatch_money_eff;

        public GameObject m_jackpotpopup;
        public GameObject m_jackpotmoney;

        public GameObject m_popupani;
        public GameObject m_boomcatchexpect;
        public GameObject m_boomlineeff;

        public GameObject[] m_jackpotlighting;
        public GameObject[] m_symbollighting;

        /// <summary>
        /// Element 0 is shown when a lock turns on and element 1 when it turns off.
        /// </summary>
        public GameObject[] m_lockeff;

        /// <summary>
        /// Indexed by jackpot type. Type 0 plays "major", 1 "minor" and 2 "mini".
        /// </summary>
        public GameObject[] m_jackpottype;

        public GameObject[] m_slotframe;

        /// <summary>
        /// Callback stored by Set_BonusPopup. It runs after a type-2 popup closes itself, or one
        /// second after Button_Click.
        /// </summary>
        private Action m_endpopup;

        /// <summary>
        /// The money list is stored by reference from Init_JackpotLock. The lock lists are copies,
        /// and m_prejackpotLockList holds the last states applied, so changes can be found.
        /// </summary>
        List<long> m_jackpotLockmoneyList = new List<long>();
        private List<bool> m_jackpotLockList = new List<bool>();
        private List<bool> m_prejackpotLockList = new List<bool>();

        /// <summary>
        /// Column given when the expectation effect was shown. Only a clear for that column hides
        /// it.
        /// </summary>
        private int m_chkc;
        /// <summary>
        /// Latch set when the expectation effect is shown. It blocks any further show until
        /// SetSpin_End resets it, even after the effect has been hidden.
        /// </summary>
        private bool m_bispin = false;


        public void BoomLineEffect(bool onoff)
        {
            m_boomlineeff.SetActive(onoff);
        }


        public void BoomCatchExpect_Clear()
        {
            if (m_boomcatchexpect.activeInHierarchy)
                m_boomcatchexpect.SetActive(false);
        }

        /// <summary>
        /// For example, an effect shown for c = 2 stays up when this is called with c = 3.
        /// </summary>
        public void BoomCatchExpect_Clear(int c)
        {
            if (m_boomcatchexpect.activeInHierarchy && m_chkc == c)
                m_boomcatchexpect.SetActive(false);
        }

        public void SetSpin_End()
        {
            if (m_bispin)
                m_bispin = false;
        }

        /// <summary>
        /// Shows the effect only when it is inactive and the latch is open, so it appears at most
        /// once per spin. Scale and rotation are reset and the effect is placed at rt.center in
        /// local space.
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
            for (int i=0; i<m_jackpottype.Length; i++)
            {
                m_jackpottype[i].SetActive(false);
            }
        }

        /// <summary>
        /// The popup closes itself after 3 s through Init_jackpotPopup, which also hides every type
        /// object.
        /// </summary>
        public void Set_JackPotPopup(int type, long money)
        {
            m_jackpotmoney.GetComponent<Text>().text = CurrencyFormatter.formatNumber(money);
            if (type == 2)
                SoundManager.PlayFX("mini");
            else if (type == 1)
                SoundManager.PlayFX("minor");
            else if (type == 0)
                SoundManager.PlayFX("major");

            m_jackpottype[type].SetActive(true);

            m_jackpotpopup.SetActive(true);

            DOVirtual.DelayedCall(3.0f, () => {
                Init_jackpotPopup();
            });
        }

        /// <summary>
        /// Hides every type object, stores the callback, then fills in the popup for the given
        /// type. Types 0 and 1 show the button and wait for Button_Click, and type 1 also writes
        /// the spin and wild counts. Type 2 hides the button, shows the win and closes itself after
        /// 3.5 s before calling the callback. Any other type shows the popup with no type object.
        /// </summary>
        public void Set_BonusPopup(int type, int spincnt = 0, int wiidcnt = 0, long winmoney = 0, Action endpopup = null)
        {
            for (int i=0; i<m_popuptype.Length; i++)
            {
                m_popuptype[i].SetActive(false);
            }

            m_endpopup = endpopup;

            switch (type)
            {
                case 0:
                    {
                        m_popuptype[type].SetActive(true);
                        m_popupbtn.SetActive(true);
                    }
                    break;
                case 1:
                    {
                        m_popuptype[type].SetActive(true);
                        m_popupbtn.SetActive(true);
                        m_popupfreespincnt.GetComponent<Text>().text = spincnt.ToString();
                        m_popupwildcnt.GetComponent<Text>().text = wiidcnt.ToString();
                    }
                    break;
                case 2:
                    {
                        m_popuptype[type].SetActive(true);
                        m_popupbtn.SetActive(false);
                        m_popupnumber.GetComponent<Text>().text = CurrencyFormatter.formatNumber(winmoney);

                        DOVirtual.DelayedCall(3.5f, () => {

                            m_popup.SetActive(false);
                            if (m_endpopup != null)
                                m_endpopup();
                        });
                    }
                    break;
                default:
                    break;
            }
            m_popup.SetActive(true);

            // Type 0 plays "VG_Catch_popup1" and every other type plays "VG_Catch_popup".
            if (type == 0)
            {
                m_popupani.GetComponent<Animator>().Play("VG_Catch_popup1");
            }
            else
            {
                m_popupani.GetComponent<Animator>().Play("VG_Catch_popup");
            }
        }

        /// <summary>
        /// The callback is read when the delay ends. If Set_BonusPopup runs again within that
        /// second, the newer callback is the one called.
        /// </summary>
        public void Button_Click()
        {
            m_popup.SetActive(false);

            DOVirtual.DelayedCall(1.0f, () => {
                if (m_endpopup != null)
                    m_endpopup();
            });
        }

        public void Set_BoomCatchReel(bool onoff)
        {
            m_boomcatch_reel.SetActive(onoff);
        }

        public void Set_FreeSpinBoomCatchReel(bool onoff)
        {
            m_freeline.SetActive(onoff);
        }


        public void Set_SlotFrame(bool onoff)
        {
            for (int i=0; i<m_slotframe.Length; i++)
                m_slotframe[i].SetActive(onoff);
        }

        /// <summary>
        /// Clears the lock lists and puts every overlay in its starting state: normal background,
        /// frames on, counter, result, lock effects, popups and expectation hidden, latch open.
        /// </summary>
        void Start()
        {
            m_jackpotLockmoneyList.Clear();
            m_jackpotLockList.Clear();
            m_prejackpotLockList.Clear();

            Set_BoomCatchReel(false);
            Set_SlotFrame(true);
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

        /// <summary>
        /// Both lock lists start as copies of locklist, so the first Set_JackpotLock compares
        /// against this state. The icons are set at once, without effects.
        /// </summary>
        public void Init_JackpotLock(List<bool> locklist, List<long> Lockmoney)
        {
            m_jackpotLockList = new List<bool>(locklist);
            m_prejackpotLockList = new List<bool>(locklist);
            m_jackpotLockmoneyList = Lockmoney;

            for (int i=0; i<m_jackpotLockList.Count; i++)
            {
                m_jackpotlock[i].SetActive(m_jackpotLockList[i]);
            }
            for (int i=0; i<m_jackpotLockmoneyList.Count; i++)
            {
                m_distext[i].GetComponent<Text>().text = "INCREASE BET TO " + CurrencyFormatter.formatNumber(m_jackpotLockmoneyList[i]) + " OR MORE TO ENABLE";
                if (i == 1)
                {
                    // Only entry 1 also fills the enable text.
                    m_entext.GetComponent<Text>().text = "BET " + CurrencyFormatter.formatNumber(m_jackpotLockmoneyList[i]) + " OR MORE FOR THE";
                }
            }
        }

        /// <summary>
        /// For each index whose state differs from the previous call, this plays the lock effect
        /// and shows that index's popup, or clears all popups when isAllLock is true. The icon
        /// changes 0.5 s later. For example, [false,false] to [true,false] shows disable popup 0,
        /// while [false,false] to [true,true] clears the popups and turns on both icons. The
        /// previous list needs at least as many entries as locklist.
        /// </summary>
        public void Set_JackpotLock(List<bool> locklist)
        {
            m_jackpotLockList = new List<bool>(locklist);
            for (int i=0; i<m_jackpotLockList.Count; i++)
            {
                if (m_prejackpotLockList[i] != m_jackpotLockList[i])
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


                    // The values are copied because the for-loop's i is one shared variable.
                    // Without the copies, every delayed closure would see the loop's final i.
                    bool chk = m_jackpotLockList[i];
                    int index = i;
                    DOVirtual.DelayedCall(0.5f, () => {
                        m_jackpotlock[index].SetActive(chk);
                    });
                }
            }

            // The new states become the baseline for the next call.
            m_prejackpotLockList = new List<bool>(locklist);
        }

        /// <summary>
        /// All effects are hidden first, so when several locks change in one call the last one's
        /// effect is the one left showing.
        /// </summary>
        void SetLockEffect(bool islock)
        {
            InitLockEffect();
            SoundManager.PlayFX("jackpotlock");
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
            for (int i=0; i<m_lockeff.Length; i++)
            {
                m_lockeff[i].SetActive(false);
            }
        }

        /// <summary>
        /// Counts the entries that changed to locked since the baseline, and returns true only when
        /// that count is exactly 2. With 1 or 3 newly locked entries it returns false.
        /// </summary>
        bool isAllLock()
        {
            int cnt = 0;
            for (int i=0; i<m_jackpotLockList.Count; i++)
            {
                if (m_prejackpotLockList[i] != m_jackpotLockList[i])
                {
                    if (m_jackpotLockList[i])
                        cnt++;
                }
            }

            if (cnt == 2)
                return true;
            return false;
        }

        /// <summary>
        /// Clears every popup first, so at most one lock popup is visible.
        /// </summary>
        public void SetLockPopup(int index, bool islock)
        {
            Clear_LockPopup();

            if (islock)
                m_popuplockdisable[index].SetActive(true);
            else
                m_popuplockenable[index].SetActive(true);
        }

        public void Clear_LockPopup()
        {
            // Loops over m_jackpotLockList.Count, so both popup arrays must have at least that
            // many elements.
            for (int i=0; i<m_jackpotLockList.Count; i++)
            {
                m_popuplockdisable[i].SetActive(false);
                m_popuplockenable[i].SetActive(false);
            }
        }

        public void Init_BoomCatchResut()
        {
            m_boomcatch_result.SetActive(false);

            Clear_ResultEffect();

            // The money text is reset here. Set_BoomCatchMoney writes the formatted amount later.
            m_boomcatch_money.GetComponent<Text>().text = "0";
        }

        public void Set_BoomCatchResut(bool onoff)
        {
            m_boomcatch_result.SetActive(onoff);
        }


        public void Set_BoomCatchMoney(long money)
        {
            m_boomcatch_money.GetComponent<Text>().text = CurrencyFormatter.formatNumber(money);
        }

        public void Clear_ResultEffect()
        {
            for (int i=0; i<m_jackpotlighting.Length; i++)
                m_jackpotlighting[i].SetActive(false);

            for (int i=0; i<m_symbollighting.Length; i++)
                m_symbollighting[i].SetActive(false);
        }

        /// <summary>
        /// Only the element at index stays lit. Set_SymbolLighting does the same for the symbol
        /// lights.
        /// </summary>
        public void Set_JackPotLighting(int index)
        {
            for (int i=0; i<m_jackpotlighting.Length; i++)
                m_jackpotlighting[i].SetActive(false);

            m_jackpotlighting[index].SetActive(true);
        }

        public void Set_SymbolLighting(int index)
        {
            for (int i=0; i<m_symbollighting.Length; i++)
                m_symbollighting[i].SetActive(false);

            m_symbollighting[index].SetActive(true);
        }

        /// <summary>
        /// m_freeline is hidden here. Afterwards only Set_FreeSpinBoomCatchReel changes it, because
        /// Set_FreeSlotBack leaves it alone.
        /// </summary>
        void Init_SlotBack()
        {
            m_normalSpin.SetActive(true);
            m_freeSpin.SetActive(false);
            m_freemiddle.SetActive(false);
            m_freeline.SetActive(false);
            Set_BonusSlotBack(false);
        }
        /// <summary>
        /// Normal and free backgrounds always take opposite states. m_freemiddle follows the free
        /// background.
        /// </summary>
        public void Set_FreeSlotBack(bool onoff)
        {
            m_normalSpin.SetActive(!onoff);
            m_freeSpin.SetActive(onoff);
            m_freemiddle.SetActive(onoff);
        }
        public void Set_BonusSlotBack(bool onoff)
        {
            m_bonusspin.SetActive(onoff);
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
        /// Only 0 to 3 are handled, and any other count leaves the display as it was. 3 also shows
        /// the effect and plays "reset" if the counter is visible. 1 and 0 use the singular "SPIN"
        /// text.
        /// </summary>
        public void Set_remainCount(int cnt)
        {
            switch (cnt)
            {
                case 3:
                    {
                        m_remaintext1.SetActive(true);
                        m_remaintext1.GetComponent<Text>().text = "FREE SPINS REMAINING";
                        m_remaintext2.SetActive(false);
                        m_remaincomplete.SetActive(false);
                        m_remainnumber.SetActive(true);
                        m_remaineffect.SetActive(true);

                        m_remainnumber.GetComponent<Text>().text = cnt.ToString();
                        if (m_remainmain.activeInHierarchy)
                            SoundManager.PlayFX("reset");
                    }
                    break;
                case 2:
                    {
                        m_remaintext1.SetActive(true);
                        m_remaintext1.GetComponent<Text>().text = "FREE SPINS REMAINING";
                        m_remaintext2.SetActive(false);
                        m_remaincomplete.SetActive(false);
                        m_remainnumber.SetActive(true);
                        m_remaineffect.SetActive(false);

                        m_remainnumber.GetComponent<Text>().text = cnt.ToString();
                    }
                    break;
                case 1:
                    {
                        m_remaintext1.SetActive(true);
                        m_remaintext1.GetComponent<Text>().text = "FREE SPIN REMAINING";
                        m_remaintext2.SetActive(false);
                        m_remaincomplete.SetActive(false);
                        m_remainnumber.SetActive(true);
                        m_remaineffect.SetActive(false);

                        m_remainnumber.GetComponent<Text>().text = cnt.ToString();
                    }
                    break;
                case 0:
                    {
                        m_remaintext1.SetActive(true);
                        m_remaintext1.GetComponent<Text>().text = "FREE SPIN REMAINING";
                        m_remaintext2.SetActive(false);
                        m_remaincomplete.SetActive(false);
                        m_remainnumber.SetActive(true);
                        m_remaineffect.SetActive(false);

                        m_remainnumber.GetComponent<Text>().text = cnt.ToString();
                    }
                    break;
            }
        }
    }


}
