/*
 * League history popup with two tabs, normal and lounge, each showing a best result in reward slot
 * 0 and past results in the remaining slots. OnCreate collects a LeagueReward from each _GrpReward
 * entry and registers onChangetab with the TabView. setHistoryInfo must store the LeagueInfo
 * before any tab change, because onChangetab reads it to pick the best entry and the history list
 * and then recolors the no-record texts for that tab.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using UIExtention;

namespace galdetra.Slot
{
    public class PopupLeagueHistoryBehaviour : PopupBehaviour
    {
        public GameObject[] _GrpReward;
        public GameObject[] _GrpNoRecord;

        private bool m_bLoungeLeagueTab;

        private LeagueReward[] m_reward;
        private TabView m_tabView;


        private LeagueInfo m_leagueInfo;
        
        public override void OnCreate()
        {
            base.OnCreate();

            m_reward = new LeagueReward[_GrpReward.Length];
            for (int i = 0; i < _GrpReward.Length; i++)
            {
                ScriptAgent sa = _GrpReward[i].GetComponent<ScriptAgent>();
                if (sa != null)
                {
                    // InitAndDestroy runs on each group's ScriptAgent before the LeagueReward
                    // component is fetched.
                    sa.InitAndDestroy();
                }
                m_reward[i] = _GrpReward[i].GetComponent<LeagueReward>();
            }

            m_tabView = GetComponent<TabView>();
            if (m_tabView != null)
            {
                m_tabView.setTabCallback(onChangetab);
            }


        }

        public void setTab(bool bLoungeLeague)
        {
            m_bLoungeLeagueTab = bLoungeLeague;
            if(m_tabView != null)
            {
                // Tab 1 is lounge and tab 0 is normal, matching the branch in onChangetab.
                m_tabView.SetTab(bLoungeLeague ? 1 : 0);
            }
        }

        public void onChangetab(int nTabIndex)
        {
            Color log_color;
            // Index 0 selects the normal data, and every other index selects the lounge data.
            if (nTabIndex == 0)
            {
                log_color = new Color32(20, 123, 239, 255);
                setMyBest(m_leagueInfo.normalBestInfo);
                setHistory(m_leagueInfo.normalHistory);
            }
            else
            {
                log_color = new Color32(138, 43, 169, 255);
                setMyBest(m_leagueInfo.loungeBestInfo);
                setHistory(m_leagueInfo.loungeHistory);
            }

            for(int i = 0; i < m_reward.Length; i++)
            {
                Text log_txt = _GrpNoRecord[i].GetComponent<Text>();
                if (log_txt != null)
                {
                    log_txt.color = log_color;
                }
            }
        }

        public void setHistoryInfo(LeagueInfo leagueInfo)
        {
            m_leagueInfo = leagueInfo;
        }

        private void setMyBest(_LeagueWinInfo bestInfo)
        {
            // An empty leagueID marks a best entry with no record, which swaps slot 0 to its
            // no-record group.
            bool bNoRecord = string.IsNullOrEmpty(bestInfo.leagueID);
            _GrpNoRecord[0].SetActive(bNoRecord);
            _GrpReward[0].SetActive(!bNoRecord);

            if (!bNoRecord)
            {
                m_reward[0].setReward(bestInfo.reward.money, bestInfo.reward.loungeAddHour, bestInfo.point);
                m_reward[0].setRank(bestInfo.rank, bestInfo.totalUsers);
                m_reward[0].setDate(getLocalTimeDate(bestInfo.gameEndUTCTime));
            }
        }

        string getLocalTimeDate(long utcTime)
        {
            // Stepping back one unit before conversion makes an end time that lies exactly on a
            // day boundary show the date before it.
            long stime = TimeUtil.convertToLocalTimeExact(utcTime - 1);
            return UIHelper.timestampToString(stime, "MM/dd/yyyy");
        }

        private void setHistory(List<_LeagueWinInfo> lstHistory)
        {
            for(int i = 1; i < m_reward.Length; i++)
            {
                // Slot i shows history entry i - 1: with four slots and two entries, slots 1 and 2
                // are filled while slot 3 is cleared and shows no record, and entries beyond the
                // last slot are not shown.
                int datindex = i - 1;
                if (datindex < lstHistory.Count)
                {
                    m_reward[i].setReward(lstHistory[datindex].reward.money, lstHistory[datindex].reward.loungeAddHour, lstHistory[datindex].point);
                    m_reward[i].setRank(lstHistory[datindex].rank, lstHistory[datindex].totalUsers);
                    m_reward[i].setDate(getLocalTimeDate(lstHistory[datindex].gameEndUTCTime));

                    _GrpNoRecord[i].SetActive(false);
                    _GrpReward[i].SetActive(true);
                }
                else
                {
                    m_reward[i].clear();

                    _GrpNoRecord[i].SetActive(true);
                    _GrpReward[i].SetActive(false);
                }
            }
        }
    }
}
