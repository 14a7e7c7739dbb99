/*
 * Shows the scatter hit count on two boards, one for normal play and one for free spins, each with
 * a jackpot cell. Start collects a HitBoardController from every cell object, so each must carry
 * one. SetHitscatter2 queues cells, and Update calls PlayHitani every frame, lighting at most one
 * queued cell per frame on whichever board is visible. SetHitaniscatter then highlights cell
 * m_hitindex - 1 and briefly dims the rest, while SetOutline picks the frame around the board.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class HitDisplayBoard_GoldScatter : MonoBehaviour
    {
        public GameObject[] m_hitscatter;
        public GameObject[] m_hitscatter_freespin;
        public GameObject m_normaloutline;
        public GameObject m_hitoutline;
        public GameObject m_freespinoutline;
        public GameObject m_jackpotoutline;
        public GameObject m_normalhitdisplay;
        public GameObject m_freespinhitdisplay;

        public GameObject m_hitdisplayline;

        List<HitBoardController_GoldScatter> m_hitboardcontroller = new List<HitBoardController_GoldScatter>();
        List<HitBoardController_GoldScatter> m_freehitboardcontroller = new List<HitBoardController_GoldScatter>();

        /// <summary>
        /// Pending flags, one per cell index: 1 means queued to light, and 0 means already handled.
        /// </summary>
        List<int> m_sethitList = new List<int>();

        /// <summary>
        /// Number of hit cells; the highlighted cell is m_hitindex - 1.
        /// </summary>
        int m_hitindex = 0;

        public GameObject m_noramljackpot;
        public GameObject m_freespinjackpot;

        HitBoardController_GoldScatter m_normaljackpotcontroller;
        HitBoardController_GoldScatter m_freespinjackpotcontroller;

        void Start()
        {
            m_normaljackpotcontroller = m_noramljackpot.GetComponent<HitBoardController_GoldScatter>();
            m_freespinjackpotcontroller = m_freespinjackpot.GetComponent<HitBoardController_GoldScatter>();
            for (int i = 0; i < m_hitscatter.Length; i++)
            {
                m_hitboardcontroller.Add(m_hitscatter[i].GetComponent<HitBoardController_GoldScatter>());
            }

            for (int i = 0; i < m_hitscatter_freespin.Length; i++)
            {
                m_freehitboardcontroller.Add(m_hitscatter_freespin[i].GetComponent<HitBoardController_GoldScatter>());
            }

            Change_NormalHitDisplay(true);
            Init_Hitscatter();
            SetOutline(-1);
        }

        void Update()
        {
            PlayHitani();
        }

        /// <summary>
        /// Drops all queued lights and sets both boards and both jackpot cells back to normal.
        /// </summary>
        public void Init_Hitscatter()
        {
            m_sethitList.Clear();

            m_hitindex = 0;
            for (int i = 0; i < m_hitboardcontroller.Count; i++)
            {
                m_hitboardcontroller[i].Set_normal();
            }

            for (int i = 0; i < m_freehitboardcontroller.Count; i++)
            {
                m_freehitboardcontroller[i].Set_normal();
            }

            m_normaljackpotcontroller.Set_normal();
            m_freespinjackpotcontroller.Set_normal();
        }

        /// <summary>
        /// The normal board and its line share one state, and the free-spin board always takes the
        /// opposite one.
        /// </summary>
        public void Change_NormalHitDisplay(bool onoff)
        {
            m_normalhitdisplay.SetActive(onoff);
            m_hitdisplayline.SetActive(onoff);
            m_freespinhitdisplay.SetActive(!onoff);
        }

        /// <summary>
        /// Lights cells 0 to index - 1 at once on the normal board. Cells 0 to 3 get the animated
        /// hit and higher ones the static hit; for index 6, cells 0 to 3 animate and cells 4 and 5
        /// are static.
        /// </summary>
        public void SetHitscatter(int index)
        {
            m_hitindex = index;
            for (int i = 0; i < index; i++)
            {
                if (i >= 0 && i <= 3)
                {
                    m_hitboardcontroller[i].Set_hitani();
                }
                else
                {
                    m_hitboardcontroller[i].Set_hit();
                }
            }
        }

        /// <summary>
        /// Grows m_sethitList with 1 flags until it has index entries, leaving existing entries,
        /// even cleared ones, as they are. From an empty list, index 3 gives [1, 1, 1]; a later
        /// call with 5 appends two more.
        /// </summary>
        public void SetHitscatter2(int index)
        {
            m_hitindex = index;
            for (int i = 0; i < index; i++)
            {
                if (m_sethitList.Count < index)
                {
                    m_sethitList.Add(1);
                }
            }
        }

        /// <summary>
        /// Takes the first queued flag, clears it, schedules that cell after 0.02 s times its
        /// index, then stops. Since Update calls this every frame, cells light one per frame in
        /// index order.
        /// </summary>
        public void PlayHitani()
        {
            if (m_normalhitdisplay.activeSelf)
            {
                for (int i = 0; i < m_sethitList.Count; i++)
                {
                    if (m_sethitList[i] == 1)
                    {
                        m_sethitList[i] = 0;

                        float delay = 0.02f * i;
                        // The break right after scheduling keeps the captured i at the chosen
                        // index for the delayed call. Index 9 also animates the normal jackpot
                        // cell.
                        DOVirtual.DelayedCall(delay, () =>
                        {
                            if (i >= 0 && i <= 3)
                            {
                                m_hitboardcontroller[i].Set_hitani();
                            }
                            else
                            {
                                m_hitboardcontroller[i].Set_hit();
                                if (i == 9)
                                {
                                    m_normaljackpotcontroller.Set_hitani();
                                }
                            }
                        });

                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < m_sethitList.Count; i++)
                {
                    if (m_sethitList[i] == 1)
                    {
                        m_sethitList[i] = 0;

                        float delay = 0.02f * i;
                        // On the free-spin board every queued cell gets the static hit, and index
                        // 9 also animates the free-spin jackpot cell.
                        DOVirtual.DelayedCall(delay, () =>
                        {
                            m_freehitboardcontroller[i].Set_hit();
                            if (i == 9)
                            {
                                m_freespinjackpotcontroller.Set_hitani();
                            }
                        });

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows one outline: -1 gives the normal outline, 0 the free-spin one, 9 the jackpot one
        /// and any other index the hit outline.
        /// </summary>
        public void SetOutline(int index)
        {
            m_normaloutline.SetActive(false);
            m_hitoutline.SetActive(false);
            m_freespinoutline.SetActive(false);
            m_jackpotoutline.SetActive(false);

            if (index == -1)
            {
                m_normaloutline.SetActive(true);
            }
            else if (index == 0)
            {
                m_freespinoutline.SetActive(true);
            }
            else if (index == 9)
            {
                m_jackpotoutline.SetActive(true);
            }
            else
            {
                m_hitoutline.SetActive(true);
            }
        }

        public void SetHitoutline(bool onoff)
        {
            m_hitoutline.SetActive(onoff);
        }

        /// <summary>
        /// Waits 0.1 s per hit, then highlights cell m_hitindex - 1 and dims the others; 1.5 s
        /// later the others go back to normal. The delayed calls read m_hitindex when they run, not
        /// when they are scheduled.
        /// </summary>
        public void SetHitaniscatter()
        {
            if (m_normalhitdisplay.activeSelf)
            {
                // Only cells 4 to 9 take part here, so counts up to 4 do nothing. For m_hitindex
                // 7: after 0.7 s cell 6 animates with the hit outline and cells 4, 5, 7, 8 and 9
                // dim. Then 1.5 s later those return to normal and the free-spin outline is shown.
                if (m_hitindex <= 4)
                {
                    return;
                }
                float delay = 0.1f * m_hitindex;
                DOVirtual.DelayedCall(delay, () =>
                {

                    for (int i = 4; i < 10; i++)
                    {
                        if (i == m_hitindex - 1)
                        {
                            m_hitboardcontroller[i].Set_hitani();
                            SetOutline(m_hitindex - 1);

                            if (m_hitindex - 1 == 9)
                            {
                                m_normaljackpotcontroller.Set_hitani();
                            }
                        }
                        else
                        {
                            m_hitboardcontroller[i].Set_dim();
                        }
                    }

                    DOVirtual.DelayedCall(1.5f, () =>
                    {
                        for (int i = 4; i < 10; i++)
                        {
                            if (i == m_hitindex - 1)
                            {
                                continue;
                            }
                            m_hitboardcontroller[i].Set_normal();
                        }
                        SetOutline(0);
                    });
                });

            }
            else
            {
                // On the free-spin board all ten cells take part, so any positive count runs, and
                // the outline set there is not reset afterwards.
                if (m_hitindex <= 0)
                {
                    return;
                }

                float delay = 0.1f * m_hitindex;
                DOVirtual.DelayedCall(delay, () =>
                {

                    for (int i = 0; i < 10; i++)
                    {
                        if (i == m_hitindex - 1)
                        {
                            m_freehitboardcontroller[i].Set_hitani();
                            SetOutline(m_hitindex - 1);

                            if (m_hitindex - 1 == 9)
                            {
                                m_freespinjackpotcontroller.Set_hitani();
                            }
                        }
                        else
                        {
                            m_freehitboardcontroller[i].Set_dim();
                        }
                    }

                    DOVirtual.DelayedCall(1.5f, () =>
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (i == m_hitindex - 1)
                            {
                                continue;
                            }
                            m_freehitboardcontroller[i].Set_normal();
                        }
                    });
                });
            }
        }
    }
}
