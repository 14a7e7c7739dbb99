/*
 * Drives the CherryBomb background and overlays. It swaps the normal and free spin backgrounds,
 * opens and closes the bonus popup, shows the bomb score text, and plays reel effect animations by
 * number. It also keeps the jackpot tier lock icons and their lock and unlock popups in step with
 * the bet. Lock state arrives as a list of flags, one per tier; the previous list is kept so that
 * only tiers whose flag changed play a sound and update their icon.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using DG.Tweening;
using Vectrosity;

namespace galdetra.Slot
{
    public class Slotback_Change_CherryBomb : MonoBehaviour
    {
        public GameObject m_normal_back;
        public GameObject m_free_back;


        public GameObject m_scoretext;

        public GameObject m_jackpotreel;

        public GameObject m_bonusgame_popup;
        public GameObject m_bonusgame_popup_ani;

        /// <summary>
        /// Indexed by jackpot tier, like m_distext, m_popuplockdisable and m_popuplockenable; each
        /// needs at least as many entries as the lock list.
        /// </summary>
        public GameObject[] m_jackpotlock;

        public GameObject[] m_distext;

        public GameObject[] m_popuplockdisable;
        public GameObject[] m_popuplockenable;

        
        


        private Animator m_jackpotani;

        /// <summary>
        /// Callback given to Set_Popup and run by Button_Click once the popup has been hidden.
        /// </summary>
        private System.Action m_endpopup;
        private List<long> m_jackpotLockmoneyList = new List<long>();
        private List<bool> m_jackpotLockList = new List<bool>();
        /// <summary>
        /// Lock flags from the last update, compared with the new ones to find tiers that changed.
        /// </summary>
        private List<bool> m_prejackpotLockList = new List<bool>();

        
        /// <summary>
        /// Set_ReelEffect uses the animator cached here, so reel effects depend on Start having
        /// run.
        /// </summary>
        void Start()
        {
            m_jackpotani = m_jackpotreel.GetComponent<Animator>();
            m_jackpotLockmoneyList.Clear();
            m_jackpotLockList.Clear();
            m_prejackpotLockList.Clear();
            Init_SlotBack();
            Set_ScoreText(false);
            Set_ReelEffect(0);
        }
        //노멀 시작시 백그라운드 설정
        public void Init_SlotBack()
        {
            m_normal_back.SetActive(true);
            m_free_back.SetActive(false);
        }

        //백그라운드 변경
        public void Set_NormalSlotBack(bool onoff)
        {
            m_normal_back.SetActive(onoff);
            m_free_back.SetActive(!onoff);
        }

        //보너스 팝업 온오프
        public void Set_Popup(bool onoff, System.Action endpop)
        {
            m_bonusgame_popup.SetActive(onoff);
            // The pop-in animation plays on every call, even when onoff is false.
            m_bonusgame_popup_ani.GetComponent<Animator>().Play("CB_b1_pop_in");
            m_endpopup = endpop;
        }
        //보상팝업 Ontouch
        public void Button_Click()
        {
            // Plays the pop-out animation, then after 1 second hides the popup and runs the stored
            // callback; ScreenHitCompleteAction_CherryBomb calls this 3.5 seconds after opening
            // the popup.
            m_bonusgame_popup_ani.GetComponent<Animator>().Play("CB_b1_pop_out");

            DOVirtual.DelayedCall(1f, () =>
            {
                m_bonusgame_popup.SetActive(false);
                if(m_endpopup!= null)
                {
                    m_endpopup();
                }
            });
        }

        /// <summary>
        /// Maps types 0 to 4 to the animator states named below; any other value leaves the current
        /// animation unchanged.
        /// </summary>
        public void Set_ReelEffect(int type)
        {
            if (type == 0)
            {
                m_jackpotani.Play("CB_jackpot_non_eff");
            }
            else if (type==1)
            {
                m_jackpotani.Play("CB_jackpot_count_eff");
            }
            else if (type == 2)
            {
                m_jackpotani.Play("CB_jackpot_hit_eff");
            }
            else if (type == 3)
            {
                m_jackpotani.Play("CB_jackpot_jackpot_eff");
            }
            else if (type == 4)
            {
                m_jackpotani.Play("CB_jackpot_non_text_eff");
            }
        }

        public void Set_ScoreText(bool onoff)
        {
            m_scoretext.SetActive(onoff);
        }

        public void Set_ScoreNumber(int num)
        {
           
            m_scoretext.GetComponent<Text>().text = num.ToString();
        }
        /// <summary>
        /// Both flag lists start as equal copies, so no tier counts as changed until the next
        /// Set_JackpotLock; Lockmoney is kept by reference and fills each tier's hint text.
        /// </summary>
        public void Init_JackpotLock(List<bool> locklist , List<long> Lockmoney)
        {
            m_jackpotLockList = new List<bool>(locklist);
            m_prejackpotLockList = new List<bool>(locklist);
            m_jackpotLockmoneyList = Lockmoney;
            for (int i = 0; i < m_jackpotLockList.Count; i++)
            {
                m_jackpotlock[i].SetActive(m_jackpotLockList[i]);
            }
            for (int i = 0; i < m_jackpotLockmoneyList.Count; i++)
            {
                m_distext[i].GetComponent<Text>().text = "INCREASE BET TO " + CurrencyFormatter.formatNumber(m_jackpotLockmoneyList[i])+ " OR MORE TO ENABLE";
            }
        }

        /// <summary>
        /// Example: previous [false, false], new [true, false]. Tier 0 changed, isAllLock counts
        /// one newly locked tier, so the disable popup for tier 0 shows, the off sound plays and
        /// its lock icon turns on. With new [true, true] both tiers count, isAllLock is true, and
        /// all lock popups are cleared instead, while each icon and sound still update.
        /// </summary>
        public void Set_JackpotLock(List<bool> locklist)
        {
            m_jackpotLockList = new List<bool>(locklist);
            for (int i = 0; i < m_jackpotLockList.Count; i++)
            {
                if (m_prejackpotLockList[i] != m_jackpotLockList[i])
                {
                    // 두개 다 변하지 않도록만 처리
                    if (isAllLock() == false)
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

                    bool b = m_jackpotLockList[i];
                    int k = i;
                    if (b)
                    {
                        SoundManager.PlayFX("jackpotoff", false, false);
                         
                    }
                    else
                    {
                        SoundManager.PlayFX("jackpoton", false, false);
                    }
                    m_jackpotlock[k].SetActive(b);
                }
            }
            // Stored as a copy, so later changes to the caller's list do not alter the next
            // comparison.
            m_prejackpotLockList = new List<bool>(locklist);
        }
        /// <summary>
        /// True only when exactly two tiers switched from unlocked to locked in this update; tiers
        /// that unlocked are not counted.
        /// </summary>
        private bool isAllLock()
        {
            int cnt = 0;
            for (int i = 0; i < m_jackpotLockList.Count; i++)
            {
                if (m_prejackpotLockList[i] != m_jackpotLockList[i])
                {
                    if (m_jackpotLockList[i])
                        cnt++;
                }

            }
            if (cnt == 2)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Only one lock popup is visible at a time: all are hidden before the one for index is
        /// shown.
        /// </summary>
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
        /// Hides both popups for every tier in the current lock list.
        /// </summary>
        public void Clear_LockPopup()
        {
            for (int i = 0; i < m_jackpotLockList.Count; i++)
            {
                
                m_popuplockdisable[i].SetActive(false);
                m_popuplockenable[i].SetActive(false);
            }
        }
    }
}
