/*
 * Fills one league result row: coin reward, lounge pass hours, points, a date and a single rank
 * badge out of the _GoRank set. Awake caches the Text components and the smaller font size used
 * for the points unit, so setReward and clear rely on Awake having run. setRank turns a rank and a
 * player count into a badge index, which setRankIndex then shows alone; clear blanks the texts and
 * hides every badge.
 */
using galdetra;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using UnityEngine.Events;
using UnityEngine;
using Newtonsoft.Json;
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class LeagueReward : MonoBehaviour
    {
        public GameObject _TxtCoin;
        public GameObject _TxtLoungePass;
        public GameObject _TxtPoint;
        public GameObject _TxtDate;
        public GameObject[] _GoRank;
        public GameObject _GoLoungePass;

        protected Text m_txtCoin;
        protected Text m_txtLoungePass;
        protected Text m_txtPoint;
        protected Text m_txtDate;
        private int m_nPointUnitSize;

        void Awake()
        {
            if (_TxtCoin != null)
            {
                m_txtCoin = _TxtCoin.GetComponent<Text>();
            }

            if (_TxtLoungePass != null)
            {
                m_txtLoungePass = _TxtLoungePass.GetComponent<Text>();
            }

            if (_TxtPoint != null)
            {
                m_txtPoint = _TxtPoint.GetComponent<Text>();
                m_txtPoint.supportRichText = true;
                // 70% of the points text font size, truncated, used for the PTS suffix; a font
                // size of 30 gives 21.
                m_nPointUnitSize = (int)(m_txtPoint.fontSize * 0.7f); 
            }

            if (_TxtDate != null)
            {
                m_txtDate = _TxtDate.GetComponent<Text>();
            }
        }

        public void setReward(long coin, int loungePassHr, long point)
        {
            if (m_txtCoin != null)
            {
                m_txtCoin.text = CurrencyFormatter.formatNumber(coin,false);
            }

            if (_GoLoungePass != null)
            {
                // The pass group and its text are hidden when the hour count is zero or negative,
                // yet the text is still written, so 24 becomes "24H".
                _GoLoungePass.SetActive(loungePassHr > 0);
            }
           
            if (_TxtLoungePass != null)
            {
                _TxtLoungePass.SetActive(loungePassHr > 0);
            }

            if (m_txtLoungePass != null)
            {
                m_txtLoungePass.text = loungePassHr.ToString() + "H";
            }

            if(m_txtPoint!=null)
            {
                // Points are divided by the display divider before formatting; n0 adds group
                // separators with no decimals, and the PTS suffix is drawn at the smaller cached
                // size.
                m_txtPoint.text = string.Format("{0:n0} <size={1}>PTS</size>", (point / SlotDefine.LEAGUE_PT_DISPLAY_DIVIDER), m_nPointUnitSize);
            }
        }

        public void setDate(string date)
        {
            if(m_txtDate != null)
            {
                m_txtDate.text = date;
            }
        }

        public void setRank(int rank, int totPlayer)
        {
            // Index 6 is the fallback for a rank of zero or below, a player count of zero, or a
            // share above 20%.
            int rankidx = 6;
            if (rank <= 0)
            {
                rankidx = 6;
            }
            else if (rank == 1)
            {
                rankidx = 0;
            }
            else if (rank == 2)
            {
                rankidx = 1;
            }
            else if (rank == 3)
            {
                rankidx = 2;
            }
            else if (totPlayer > 0)
            {
                // Share of the field in percent: rank 12 of 200 gives 6, which is past the 5 cut,
                // so badge 4; rank 50 of 200 gives 25 and keeps index 6.
                float fPer = (float)rank / (float)totPlayer * 100f;
                if (fPer <= 5)
                {
                    rankidx = 3;
                }
                else if (fPer <= 10)
                {
                    rankidx = 4;
                }
                else if (fPer <= 20)
                {
                    rankidx = 5;
                }
            }
            setRankIndex(rankidx);
        }

        public void setRankIndex(int idx)
        {
            if(_GoRank != null)
            {
                for (int i = 0; i < _GoRank.Length; i++)
                {
                    // Only the matching badge stays active, and an index outside the array hides
                    // them all.
                    _GoRank[i].SetActive(i == idx);
                }
            }
        }

        public void clear()
        {
            if(m_txtCoin != null)
            {
                m_txtCoin.text = string.Empty;
            }
            if (m_txtLoungePass != null)
            {
                m_txtLoungePass.text = string.Empty;
            }
            if (m_txtPoint != null)
            {
                m_txtPoint.text = string.Empty;
            }
            if (m_txtDate != null)
            {
                m_txtDate.text = string.Empty;
            }

            if (_GoRank != null)
            {
                for (int i = 0; i < _GoRank.Length; i++)
                {
                    _GoRank[i].SetActive(false);
                }
            }
        }
    }
}
