/*
 * Drives the background's jackpot lock indicators, lock popups, bet hint texts and wild up/down
 * effects from arrays of scene objects. Start empties the lock lists and hides every wild effect
 * object. Init_JackpotLock must run before Set_JackpotLock: it stores the starting lock states as
 * both the current states and the previous snapshot, plays each indicator's on/off animation and
 * writes the required-bet texts. Each later Set_JackpotLock compares the new states with the
 * snapshot, then updates popups and animates only the entries that changed. Every object array
 * must be at least as long as the lists that index into it.
 */
namespace galdetra.Slot
{
    using DG.Tweening;
    using SlotFramework;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public class Slotback_Change_TripleWild : MonoBehaviour
    {
        public GameObject[] m_jackpotlock;

        public GameObject[] m_popuplockdisable;
        public GameObject[] m_popuplockenable;

        public GameObject[] m_distext;
        public GameObject m_entext;

        public GameObject[] m_w1down;
        public GameObject[] m_w1up;

        public GameObject[] m_w2down;
        public GameObject[] m_w2up;

        /// <summary>
        /// Bet amounts per jackpot; this is the same list object passed to Init_JackpotLock, not a
        /// copy.
        /// </summary>
        private List<long> m_jackpotLockmoneyList = new List<long>();
        private List<bool> m_jackpotLockList = new List<bool>();
        /// <summary>
        /// Lock states from the previous update; Set_JackpotLock detects changes against this
        /// snapshot.
        /// </summary>
        private List<bool> m_prejackpotLockList = new List<bool>();


        private void Start()
        {
            this.m_jackpotLockmoneyList.Clear();
            this.m_jackpotLockList.Clear();
            this.m_prejackpotLockList.Clear();

            Init_WildEffect();

            Init_ReelEffect();
        }

        public void Set_HitReelEffect()
        {

        }

        public void Set_JackPotReelEffect()
        {

        }

        public void Init_ReelEffect()
        {

        }

        /// <summary>
        /// Each Set_Wild method only turns on one effect object by index; Init_WildEffect turns
        /// them all off again.
        /// </summary>
        public void Set_Wild1Down(int index)
        {
            this.m_w1down[index].SetActive(true);
        }
        public void Set_Wild1Up(int index)
        {
            this.m_w1up[index].SetActive(true);
        }

        public void Set_Wild2Down(int index)
        {
            this.m_w2down[index].SetActive(true);
        }
        public void Set_Wild2Up(int index)
        {
            this.m_w2up[index].SetActive(true);
        }

        public void Init_WildEffect()
        {
            for (int i = 0; i < this.m_w1down.Length; i++)
            {
                this.m_w1down[i].SetActive(false);
            }

            for (int i = 0; i < this.m_w1up.Length; i++)
            {
                this.m_w1up[i].SetActive(false);
            }

            for (int i = 0; i < this.m_w2down.Length; i++)
            {
                this.m_w2down[i].SetActive(false);
            }

            for (int i = 0; i < this.m_w2up.Length; i++)
            {
                this.m_w2up[i].SetActive(false);
            }
        }

        public void Init_JackpotLock(List<bool> locklist, List<long> Lockmoney)
        {
            // Two separate copies are made, so later changes to the caller's list or to the
            // current states do not alter the snapshot.
            this.m_jackpotLockList = new List<bool>(locklist);
            this.m_prejackpotLockList = new List<bool>(locklist);
            this.m_jackpotLockmoneyList = Lockmoney;

            for (int i = 0; i < this.m_jackpotLockList.Count; i++)
            {
                // A true entry means locked and plays the off animation; a false entry plays the
                // on animation.
                if (this.m_jackpotLockList[i] == true)
                {
                    this.m_jackpotlock[i].GetComponent<Animator>().Play("tw_Jackpot_off");
                }
                else
                {
                    this.m_jackpotlock[i].GetComponent<Animator>().Play("tw_Jackpot_on");
                }
            }

            for (int i = 0; i < this.m_jackpotLockmoneyList.Count; i++)
            {
                // Each bet amount fills the matching disabled-state text; the amount at index 1
                // also fills the single enabled text.
                this.m_distext[i].GetComponent<Text>().text = "INCREASE BET TO " + CurrencyFormatter.formatNumber(this.m_jackpotLockmoneyList[i], false) + " OR MORE TO ENABLE";
                if(i == 1)
                {
                    this.m_entext.GetComponent<Text>().text = "BET " + CurrencyFormatter.formatNumber(this.m_jackpotLockmoneyList[i], false) + " OR MORE FOR THE";
                }
            }
        }

        public void Set_JackpotLock(List<bool> locklist)
        {
            this.m_jackpotLockList = new List<bool>(locklist);
                       
            // Example: previous [false, false] and new [true, false] mean only index 0 changed.
            // Its locked popup shows, and after 0.5 seconds its indicator plays the off animation
            // with the "off" sound.
            for (int i = 0; i < this.m_jackpotLockList.Count; i++)
            {               
                if (this.m_prejackpotLockList[i] != this.m_jackpotLockList[i])
                {
                    // When two entries become locked in the same update, all popups are cleared
                    // instead of one being shown.
                    if(!isAllLock())
                    {
                        if(this.m_jackpotLockList[i] == true)
                        {
                            SetLockPopup(i, this.m_jackpotLockList[i]);
                        }
                        else
                        {
                            SetLockPopup(i, this.m_jackpotLockList[i]);
                        }
                    }
                    else
                    {
                        Clear_LockPopup();
                    }
                    
                    // The state and index are copied because the loop variable i is shared across
                    // iterations and would hold its final value by the time the delayed callback
                    // runs.
                    var chk = this.m_jackpotLockList[i];
                    var index = i;
                    // The true argument makes the delay ignore Time.timeScale.
                    DOVirtual.DelayedCall(0.5f, () =>
                    {
                        if (chk == true)
                        {
                            this.m_jackpotlock[index].GetComponent<Animator>().Play("tw_Jackpot_off");
                            SlotFramework.SoundManager.PlayFX("off");
                        }
                        else
                        {
                            this.m_jackpotlock[index].GetComponent<Animator>().Play("tw_Jackpot_on");
                            SlotFramework.SoundManager.PlayFX("on");
                        }
                    }, true);
                }
            }

            this.m_prejackpotLockList = new List<bool>(locklist);
        }

        /// <summary>
        /// Counts the entries that changed to locked relative to the previous snapshot and returns
        /// true only when that count is exactly two; one or three such changes return false.
        /// </summary>
        private bool isAllLock()
        {
            int lockcount = 0;

            for (int i = 0; i < this.m_jackpotLockList.Count; i++)
            {
                if(this.m_prejackpotLockList[i] != this.m_jackpotLockList[i] && this.m_jackpotLockList[i] == true)
                {
                    lockcount++;
                }
            }

            if(lockcount == 2)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Clears all popups first, so only the popup for this index stays visible; when several
        /// entries change in one update, the last one handled remains shown.
        /// </summary>
        public void SetLockPopup(int index, bool islock = false)
        {
            Clear_LockPopup();

            if (islock == true)
            {
                this.m_popuplockdisable[index].SetActive(true);
            }
            else
            {
                this.m_popuplockenable[index].SetActive(true);
            }
        }

        // 락 팝업 초기화
        public void Clear_LockPopup()
        {
            for (int i = 0; i < this.m_jackpotLockList.Count; i++)
            {
                this.m_popuplockdisable[i].SetActive(false);
                this.m_popuplockenable[i].SetActive(false);
            }
        }        
    }
}
