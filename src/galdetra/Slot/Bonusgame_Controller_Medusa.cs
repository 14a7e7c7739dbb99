/*
 * Runs the medusa pick bonus from start to payout. Set_BonusGame stores the server result: the
 * ending to show, the multiplier, the ordered list of pick outcomes and the total bet.
 * Start_BonusGame swaps the slot frame for the card grid, and each tap on a card reveals the next
 * outcome from that list. When either the medusa count or the pegasus count reaches three,
 * Set_WinStatus steps through timed result screens driven by m_state, with a multiplier pick
 * inside the medusa ending. The last screen calls Init_BonusGame and then the end callback, so
 * every field is back to its start value before control returns.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;

namespace galdetra.Slot
{
    public class Bonusgame_Controller_Medusa : MonoBehaviour
    {
        public GameObject m_slotframe; // 슬롯 기본
        public GameObject m_bonusframe; // 보너스 기본
        public GameObject m_selectcard_frame; // 보너스 선택 
        public GameObject m_cardlist;
        public GameObject m_symbollist;
        public GameObject[] m_Medusawin_frame; // 퍼시우스승리시 화면
        public GameObject[] m_Pegasus_frame; // 페가수스승리시 화면
        /// <summary>
        /// m_multisymbol, m_mmultisymbol and m_pmultisymbol are indexed together by the medusa
        /// count, so each needs at least three entries, and the latter two must be at least as long
        /// as the first.
        /// </summary>
        public GameObject[] m_multisymbol; // 퍼시우스 승리시 좌우에 뜨는 써클
        /// <summary>
        /// m_freesymbol, m_mfreesymbol and m_pfreesymbol are indexed together by the pegasus count,
        /// with the same length rule as the medusa indicators.
        /// </summary>
        public GameObject[] m_freesymbol; // 페가수스 승리시 좌우 그림
        public GameObject[] m_mmultisymbol; // 퍼시우스 승리시 좌우에 뜨는 써클
        public GameObject[] m_mfreesymbol; // 페가수스 승리시 좌우 그림
        public GameObject[] m_pmultisymbol; // 퍼시우스 승리시 좌우에 뜨는 써클
        public GameObject[] m_pfreesymbol; // 페가수스 승리시 좌우 그림
        public GameObject[] m_normainumber; // 보너스 일반 승리시 총승금액 텍스트
        public GameObject[] m_multinumber; // 보너스 멀티 승리시 총승금액 텍스트
        public GameObject[] m_freenumber; // 보너스 프리 승리시 총승금액 텍스트
        /// <summary>
        /// Entries here sit under the clickable symbols and are read through their parent
        /// controller, while the same index in m_mmedusamulti holds a controller directly and
        /// mirrors each reveal; m_mmedusamulti must be at least as long as this array.
        /// </summary>
        public GameObject[] m_medusamulti; // 퍼시우스 3선택시 금빛으로 표시될 멀티심볼위치
        public GameObject[] m_mmedusamulti; // 퍼시우스 3선택시 금빛으로 표시될 멀티심볼위치
        public GameObject[] m_dim;
        /// <summary>
        /// Cards at the same index in m_selCard, m_meusaCard and m_pegasusCard are paired: the
        /// result screens copy each selection card's face into its two copies, so the latter two
        /// arrays must be at least as long as m_selCard.
        /// </summary>
        public GameObject[] m_selCard;
        public GameObject[] m_meusaCard;
        public GameObject[] m_pegasusCard;
        /// <summary>
        /// Step within the current ending's result screens; Set_WinStatus reads it and the timed
        /// callbacks advance it.
        /// </summary>
        private int m_state = 0;
        /// <summary>
        /// Ending chosen by Set_BonusGame: 1 runs the medusa screens and 2 runs the pegasus
        /// screens. Any other value makes Set_WinStatus only hide the card grid.
        /// </summary>
        private int m_isWin = 0;
        /// <summary>
        /// Index into m_touthlist of the next outcome to reveal; it advances 1.5 seconds after each
        /// successful tap.
        /// </summary>
        private int m_touch_num = 0;
        /// <summary>
        /// Multiplier from the server result. Touch_Symbol casts it to int, and only the values 1,
        /// 2 and 3 show a symbol face.
        /// </summary>
        private long m_multi = 0;
        /// <summary>
        /// Ordered pick outcomes: 1 is medusa, 2 is pegasus, and 100 or more is a money value whose
        /// integer division by 100 gives the bet multiple paid.
        /// </summary>
        List<long> m_touthlist = null;
        Button[] btns;
        /// <summary>
        /// Counts of medusa and pegasus reveals; the picking ends when either one reaches three.
        /// </summary>
        int m_medusawin = 0;
        int m_pegasuswin = 0;
        long m_totalbet = 0;
        /// <summary>
        /// Sum of the money picks paid so far; it is shown as the base total and is multiplied for
        /// the medusa ending.
        /// </summary>
        long m_getmoney = 0;
        /// <summary>
        /// Tap gate that stays false from a tap until that tap's 1.5 second follow-up finishes.
        /// This stops rapid taps from revealing two outcomes before m_touch_num advances.
        /// </summary>
        bool m_ChkTouch = true;
        SlotUI_Medusa m_slotui;
        /// <summary>
        /// Callback given to Start_BonusGame; it runs after the final screen resets the bonus.
        /// </summary>
        System.Action m_end = null;

        /// <summary>
        /// Wires every card and symbol button found under the two lists, copying the loop index
        /// into n so each listener keeps its own button instead of the final index. Dims are
        /// stretched to the screen size once here. Init_BonusGame must run after btns is filled,
        /// because it re-enables those buttons.
        /// </summary>
        void Start()
        {
            btns = m_cardlist.GetComponentsInChildren<Button>();
            for(int i = 0; i < btns.Length; i++)
            {
                int n = i;
                btns[i].onClick.AddListener(() => this.Touch_Card(btns[n].gameObject));
            }
            Button[] symbtns = m_symbollist.GetComponentsInChildren<Button>();
            for (int i = 0; i < symbtns.Length; i++)
            {
                int n = i;
                symbtns[i].onClick.AddListener(() => this.Touch_Symbol(symbtns[n].gameObject));
            }

            for (int i=0;i< m_dim.Length;i++)
            {
                RectTransform rect = m_dim[i].GetComponent<RectTransform>();
                rect.sizeDelta = new Vector2(Screen.width, Screen.height);
            }

            Init_BonusGame();
        }
        
        /// <summary>
        /// Resets every card, symbol, indicator and counter to the pre-bonus state, shows the slot
        /// and bonus frames, and hides the card grid and all ending screens. Clearing m_touthlist
        /// empties the same list object that was passed to Set_BonusGame.
        /// </summary>
        public void Init_BonusGame()
        {
            var cardlist = m_cardlist.GetComponentsInChildren<BonusGameCard_Controller_Medusa>();
            for(int i = 0; i < cardlist.Length; i++)
            {
                cardlist[i].Init_Card_Status();
            }
            for (int i = 0; i < m_selCard.Length; i++)
            {
                var cardscom1 = m_selCard[i].GetComponent<BonusGameCard_Controller_Medusa>();
                var cardscom2 = m_meusaCard[i].GetComponent<BonusGameCard_Controller_Medusa>();
                var cardscom3 = m_pegasusCard[i].GetComponent<BonusGameCard_Controller_Medusa>();
                cardscom1.Init_Card_Status();
                cardscom2.Init_Card_Status();
                cardscom3.Init_Card_Status();
            }
            var Symbollist = m_symbollist.GetComponentsInChildren<BonusMedusaSymbol_Controller_Medusa>();
            for (int i = 0; i < Symbollist.Length; i++)
            {
                Symbollist[i].Init_Card_Status();
            }

            for (int i = 0; i < m_medusamulti.Length; i++)
            {
                m_medusamulti[i].GetComponentInChildren<Button>(true).interactable = true;
                m_mmedusamulti[i].GetComponentInChildren<Button>(true).interactable = true;
            }
            for (int i = 0; i < m_multisymbol.Length; i++)
            {
                m_multisymbol[i].SetActive(false);
                m_mmultisymbol[i].SetActive(false);
                m_pmultisymbol[i].SetActive(false);
            }
            for (int i = 0; i < m_freesymbol.Length; i++)
            {
                m_freesymbol[i].SetActive(false);
                m_mfreesymbol[i].SetActive(false);
                m_pfreesymbol[i].SetActive(false);
            }
            for (int i = 0; i < btns.Length; i++)
            {
                btns[i].interactable = true;
            }
            m_state = 0;
            m_touch_num = 0;
            m_isWin = 0;
            m_multi = 0;
            m_medusawin = 0;
            m_pegasuswin = 0;
            m_totalbet = 0;
            m_getmoney = 0;
            m_ChkTouch = true;
            if (m_touthlist != null)
            {
                m_touthlist.Clear();
            }

            m_slotframe.SetActive(true);
            m_bonusframe.SetActive(true);
            m_selectcard_frame.SetActive(false);

            for (int i = 0; i < m_Medusawin_frame.Length; i++)
            {
                m_Medusawin_frame[i].SetActive(false);
            }
            for (int i = 0; i < m_Pegasus_frame.Length; i++)
            {
                m_Pegasus_frame[i].SetActive(false);
            }
        }
        /// <summary>
        /// Must be called before Start_BonusGame and the first tap, because Touch_Card reads the
        /// list, UI and total bet stored here. win alone chooses the ending screens; nothing in the
        /// picks changes it.
        /// </summary>
        public void Set_BonusGame(int win, long multi, List<long> touchlist,SlotUI_Medusa slotui,long totalbet)
        {
            m_isWin = win;
            m_multi = multi;
            m_touthlist = touchlist;
            m_slotui = slotui;
            m_totalbet = totalbet;
        }
        /// <summary>
        /// Shows the card grid in place of the slot frame; the bonus frame stays on from
        /// Init_BonusGame.
        /// </summary>
        public void Start_BonusGame(System.Action end)
        {
            m_end = end;
            m_slotframe.SetActive(false);
            m_selectcard_frame.SetActive(true);
        }
        /// <summary>
        /// Handles the multiplier pick in the medusa ending. Whichever symbol is tapped shows
        /// m_multi, and all symbol buttons then lock. After 1.5 seconds the two untapped symbols
        /// get the other two multipliers in grid order, grayed: with m_multi 2, the first untapped
        /// symbol shows 1 and the second shows 3. The tapped index is mirrored in m_mmedusamulti
        /// with its real value. After another 2.5 seconds it moves to the payout screen.
        /// </summary>
        public void Touch_Symbol(GameObject obj)
        {
            var symcom = obj.GetComponentInParent<BonusMedusaSymbol_Controller_Medusa>();
            // Returns false if this symbol was already revealed, so repeated taps do nothing.
            if (symcom.Change_Card_Status((int)m_multi))
            {
                SoundManager.PlayFX("bchoose");
                for (int i = 0; i < m_medusamulti.Length; i++)
                {
                    m_medusamulti[i].GetComponentInChildren<Button>(true).interactable = false;
                    m_mmedusamulti[i].GetComponentInChildren<Button>(true).interactable = false;
                }
                DG.Tweening.DOVirtual.DelayedCall(1.5f, () => {
                    // Counts the untapped symbols so the first and second get different leftover
                    // multipliers.
                    int tempCount = 0;
                    for (int i = 0; i < m_medusamulti.Length; i++)
                    {
                        if (!m_medusamulti[i].GetComponentInParent<BonusMedusaSymbol_Controller_Medusa>().m_isChanged)
                        {
                            if (m_multi == 1)
                            {
                                if (tempCount == 0)
                                {
                                    m_medusamulti[i].GetComponentInParent<BonusMedusaSymbol_Controller_Medusa>().Change_Card_Status(2, true);
                                    m_mmedusamulti[i].GetComponent<BonusMedusaSymbol_Controller_Medusa>().Change_Card_Status(2, true);
                                }
                                else if (tempCount == 1)
                                {
                                    m_medusamulti[i].GetComponentInParent<BonusMedusaSymbol_Controller_Medusa>().Change_Card_Status(3, true);
                                    m_mmedusamulti[i].GetComponent<BonusMedusaSymbol_Controller_Medusa>().Change_Card_Status(3, true);
                                }
                                tempCount++;
                            }
                            else if (m_multi == 2)
                            {
                                if (tempCount == 0)
                                {
                                    m_medusamulti[i].GetComponentInParent<BonusMedusaSymbol_Controller_Medusa>().Change_Card_Status(1, true);
                                    m_mmedusamulti[i].GetComponent<BonusMedusaSymbol_Controller_Medusa>().Change_Card_Status(1, true);
                                }
                                else if (tempCount == 1)
                                {
                                    m_medusamulti[i].GetComponentInParent<BonusMedusaSymbol_Controller_Medusa>().Change_Card_Status(3, true);
                                    m_mmedusamulti[i].GetComponent<BonusMedusaSymbol_Controller_Medusa>().Change_Card_Status(3, true);
                                }
                                tempCount++;
                            }
                            else if (m_multi == 3)
                            {
                                if (tempCount == 0)
                                {
                                    m_medusamulti[i].GetComponentInParent<BonusMedusaSymbol_Controller_Medusa>().Change_Card_Status(2, true);
                                    m_mmedusamulti[i].GetComponent<BonusMedusaSymbol_Controller_Medusa>().Change_Card_Status(2, true);
                                }
                                else if (tempCount == 1)
                                {
                                    m_medusamulti[i].GetComponentInParent<BonusMedusaSymbol_Controller_Medusa>().Change_Card_Status(1, true);
                                    m_mmedusamulti[i].GetComponent<BonusMedusaSymbol_Controller_Medusa>().Change_Card_Status(1, true);
                                }
                                tempCount++;
                            }
                        }
                        else
                        {
                            // The tapped symbol's mirror shows the actual multiplier, without
                            // gray.
                            m_mmedusamulti[i].GetComponent<BonusMedusaSymbol_Controller_Medusa>().Change_Card_Status((int)m_multi);
                        }
                    }
                    // m_state 1 is the medusa payout screen.
                    DG.Tweening.DOVirtual.DelayedCall(2.5f, () => {
                        m_state = 1;
                        Set_WinStatus();
                    });
                });
            }
        }
        /// <summary>
        /// Reveals the next outcome from m_touthlist on the tapped card. A medusa or pegasus reveal
        /// lights the next indicator after 1 second. That happens before the 1.5 second step that
        /// advances m_touch_num and checks for three of a kind, so the count is already updated
        /// when Go_WinStatus reads it.
        /// </summary>
        public void Touch_Card(GameObject obj)
        {
            if (m_ChkTouch)
            {
                m_ChkTouch = false;
                // The counts only change after a delay, so this check guards taps made after the
                // picking has ended; the gate covers the taps in between.
                if (m_medusawin < 3 && m_pegasuswin < 3)
                {
                    SoundManager.PlayFX("bchoose");
                    var cardcom = obj.GetComponentInParent<BonusGameCard_Controller_Medusa>();
                    // Returns false for a card that is already open; the gate then reopens at once
                    // and the same outcome stays queued for the next card tapped.
                    if (cardcom.Change_Card_Status(m_touthlist[m_touch_num]))
                    {
                        if (m_touthlist[m_touch_num] == 1)
                        {
                            DG.Tweening.DOVirtual.DelayedCall(1f, () => {
                                m_multisymbol[m_medusawin].SetActive(true);
                                m_mmultisymbol[m_medusawin].SetActive(true);
                                m_pmultisymbol[m_medusawin].SetActive(true);
                                m_medusawin++;
                                SoundManager.PlayFX("bmedusa");
                            });
                        }
                        else if (m_touthlist[m_touch_num] == 2)
                        {
                            DG.Tweening.DOVirtual.DelayedCall(1f, () => {
                                m_freesymbol[m_pegasuswin].SetActive(true);
                                m_mfreesymbol[m_pegasuswin].SetActive(true);
                                m_pfreesymbol[m_pegasuswin].SetActive(true);
                                m_pegasuswin++;
                                SoundManager.PlayFX("bperseus");
                            });
                        }
                        else
                        {
                            // Copied now so the delayed call uses this tap's value. For example,
                            // money 300 with a total bet of 500 gives betCount 3 and adds 1500 to
                            // both the bottom display and m_getmoney.
                            long money = m_touthlist[m_touch_num];
                            DG.Tweening.DOVirtual.DelayedCall(1.5f, () => {
                                long betCount = money / 100;
                                m_slotui.incAniBottomWinMoney(m_totalbet* betCount, 1, null);
                                m_getmoney += m_totalbet * betCount;
                            });
                        }
                        DG.Tweening.DOVirtual.DelayedCall(1.5f, () => {
                            m_touch_num++;
                            Go_WinStatus();
                            m_ChkTouch = true;
                        });
                    }
                    else
                    {
                        m_ChkTouch = true;
                    }
                }
            }
        }
        /// <summary>
        /// Ends the picking once either count reaches three: all card buttons lock, m_state returns
        /// to 0, and after 3 seconds the first result screen of the ending chosen by m_isWin opens.
        /// Otherwise nothing changes and the next tap carries on.
        /// </summary>
        public void Go_WinStatus()
        {
            var cardlist = m_cardlist.GetComponentsInChildren<BonusGameCard_Controller_Medusa>();
            if (m_medusawin == 3 || m_pegasuswin == 3)
            {
                SoundManager.PlayFX("bdone");
                for (int i = 0; i < btns.Length; i++)
                {
                    btns[i].interactable = false;
                }
                m_state = 0;
                DG.Tweening.DOVirtual.DelayedCall(3, () => {
                    Set_WinStatus();
                });
            }
        }
        /// <summary>
        /// Advances the result sequence according to m_isWin and m_state; each step either waits
        /// for input or schedules the next step after a delay.
        /// </summary>
        public void Set_WinStatus()
        {
            m_selectcard_frame.SetActive(false);

            // Medusa ending: state 0 shows the picked cards and the multiplier symbols and waits
            // for Touch_Symbol, state 1 shows the payout, and state 2 shows the closing screen and
            // then resets.
            if (m_isWin == 1)
            {
                if(m_state == 0)
                {
                    m_Medusawin_frame[0].SetActive(true);
                    m_Medusawin_frame[1].SetActive(false);
                    m_Medusawin_frame[2].SetActive(false);

                    // Copies each selection card's face onto its two duplicates with SetType,
                    // which bypasses their reveal guard and shows them already open.
                    for (int i = 0; i < m_selCard.Length; i++)
                    {
                        var cardscom1 = m_selCard[i].GetComponent<BonusGameCard_Controller_Medusa>();
                        var cardscom2 = m_meusaCard[i].GetComponent<BonusGameCard_Controller_Medusa>();
                        var cardscom3 = m_pegasusCard[i].GetComponent<BonusGameCard_Controller_Medusa>();
                        cardscom2.SetType(cardscom1.GetCardType());
                        cardscom3.SetType(cardscom1.GetCardType());
                    }
                }
                else if(m_state == 1)
                {
                    SoundManager.PlayFX("bpopup");
                    for (int i = 0; i < m_normainumber.Length; i++)
                    {
                        m_normainumber[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString(m_getmoney.ToString(),9,false);
                    }
                    // For example, m_getmoney 2000 with m_multi 3 shows 2000 as the base total and
                    // 6000 as the final total.
                    long allwin = m_multi * m_getmoney;
                    for (int i = 0; i < m_multinumber.Length; i++)
                    {
                        m_multinumber[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString(allwin.ToString(), 9, false);
                    }
                    // Sets the bottom win display to 0 first, then animates it up to the
                    // multiplied total.
                    m_slotui.setBottomWinMoney(0, true);
                    m_slotui.incAniBottomWinMoney(allwin, 1, null);

                    m_Medusawin_frame[0].SetActive(false);
                    m_Medusawin_frame[1].SetActive(true);
                    m_Medusawin_frame[2].SetActive(false);
                    DG.Tweening.DOVirtual.DelayedCall(3, () => {
                        m_state = 2;
                        Set_WinStatus();
                    });
                }
                else if(m_state == 2)
                {
                    m_Medusawin_frame[0].SetActive(false);
                    m_Medusawin_frame[1].SetActive(false);
                    m_Medusawin_frame[2].SetActive(true);
                    // Init_BonusGame runs before m_end, so the bonus is already reset when the
                    // caller resumes.
                    DG.Tweening.DOVirtual.DelayedCall(1, () => {
                        this.Init_BonusGame();
                        if (m_end != null)
                        {
                            m_end();
                        }
                    });
                }
            }
            else if (m_isWin == 2)
            {
                // Pegasus ending: state 0 shows the money total and the picked cards for 5
                // seconds, then state 1 shows the closing screen and resets. No multiplier is
                // applied in this ending.
                if (m_state == 0)
                {
                    SoundManager.PlayFX("bpopup");
                    for (int i = 0; i < m_freenumber.Length; i++)
                    {
                        m_freenumber[i].GetComponent<Text>().text = CurrencyFormatter.MoneyEllipsisLongByString(m_getmoney.ToString(), 9, false);
                    }
                    m_Pegasus_frame[0].SetActive(true);
                    m_Pegasus_frame[1].SetActive(false);
                    for (int i = 0; i < m_selCard.Length; i++)
                    {
                        var cardscom1 = m_selCard[i].GetComponent<BonusGameCard_Controller_Medusa>();
                        var cardscom2 = m_meusaCard[i].GetComponent<BonusGameCard_Controller_Medusa>();
                        var cardscom3 = m_pegasusCard[i].GetComponent<BonusGameCard_Controller_Medusa>();
                        cardscom2.SetType(cardscom1.GetCardType());
                        cardscom3.SetType(cardscom1.GetCardType());
                    }
                    DG.Tweening.DOVirtual.DelayedCall(5, () => {
                        m_state = 1;
                        Set_WinStatus();
                    });
                }
                else if (m_state == 1)
                {
                    m_Pegasus_frame[0].SetActive(false);
                    m_Pegasus_frame[1].SetActive(true);
                    DG.Tweening.DOVirtual.DelayedCall(1, () => {
                        this.Init_BonusGame();
                        if (m_end != null)
                        {
                            m_end();
                        }
                    });
                }
            }
            
        }
    }
}
