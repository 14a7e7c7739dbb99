/*
 * Builds and keeps the gift inbox list. Start reads HomeModel and adds an optional max-gift
 * warning row and reward-video row ahead of the server messages. It sorts them by sortingOrder and
 * gives the count to the UIListEx, whose load callback fills each GiftBoxListItem from the
 * matching entry. The collectable counts feed both the on-screen badges and HomeModel.nGiftRemain;
 * completeCollect marks messages as collected and refreshes badges, items and that shared count
 * together. A Repeater set up with refreshListStatus lives until OnDestroy clears it, and
 * initSecretDeal lays out the secret-deal area separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using UIExtention;

using galdetra.LanleRex;

using SlotFramework;

namespace galdetra.Slot
{
    public class GiftBoxList : MonoBehaviour
    {
        public GameObject _PrefabGiftBoxItem;
        public GameObject _BtnCollectAll;
        public GameObject _BtnCollectedAll;
        public GameObject _EmptyBox;
        public GameObject _GrpGiftCount1;
        public GameObject _GrpGiftCount2;
        public GameObject _GrpSecretDealArea;
        public GameObject _GrpEmptySignResizer;

        /// <summary>
        /// Backing data in sorted order; a list item's Index points straight into it.
        /// </summary>
        List<GiftBoxItemInfo> m_lstGiftBox = new List<GiftBoxItemInfo>();

        UIListEx _list;
        Repeater m_repeater;

        private void Start()
        {
            _list = GetComponent<UIListEx>();
            // With no UIListEx on the object nothing is built, but initSecretDeal still runs.
            if( _list != null)
            {
                HomeModel model = JobMaker.globalDataBox.getData<HomeModel>();
                int nCount = model.giftBox.Count;

                m_lstGiftBox.Clear();
                // The warning row appears once today's received count reaches the daily cap, and
                // the video row only while inbox views remain.
                if( model.todayRecivedGift >= GlobalDefine.MAX_GIFT_A_DAY)
                {
                    GiftBoxItemInfo item = new GiftBoxItemInfo();
                    item.eType = GiftBoxItemInfo.Type.MaxWarning;
                    m_lstGiftBox.Add(item);
                }

                if (model.rewardVideoInfo.inboxRemain > 0)
                {
                    GiftBoxItemInfo item = new GiftBoxItemInfo();
                    item.eType = GiftBoxItemInfo.Type.RewardVideo;
                    m_lstGiftBox.Add(item);
                }

                for (int i = 0; i < nCount; i++)
                {
                    GiftBoxItemInfo item = new GiftBoxItemInfo();
                    item.info = model.giftBox[i];
                    // serverOrder keeps the server's position, and sortingOrder adds it, so
                    // messages keep that order within each sender group even though Sort is not
                    // stable.
                    item.serverOrder = i;

                    m_lstGiftBox.Add(item);
                }

                m_lstGiftBox.Sort((a, b) => a.sortingOrder.CompareTo(b.sortingOrder));

                _list.SetActionItemLoaded(HandleOnItemLoadedHandler);
                _list.Create(m_lstGiftBox.Count, _PrefabGiftBoxItem);
                _list.gameObject.SetActive(true);

                m_repeater = new Repeater(1f, () =>
                {
                    refreshListStatus();
                });

                refreshStatus();
                updateCollectableCount();
            }


            initSecretDeal();
        }

        public void updateCollectableCount()
        {
            HomeModel model = JobMaker.globalDataBox.getData<HomeModel>();
            // nGiftRemain also counts the secret-deal offer and the reward video, not just
            // messages.
            model.nGiftRemain = getCollectableWithSecretDeal();
        }

        int getCollectable()
        {
            int nCount = 0;
            for(int i =0; i < m_lstGiftBox.Count; i++)
            {
                if( m_lstGiftBox[i].isCollectable())
                {
                    nCount++;
                }
            }
            return nCount;
        }

        int getCollectableWithSecretDeal()
        {
            // getCollectable counts only Gift rows, so the reward-video row added in Start is not
            // counted twice. For example, two live messages, a valid deal and remaining inbox
            // views give 2 + 1 + 1 = 4.
            int nCount = getCollectable();
            HomeModel model= JobMaker.globalDataBox.getData<HomeModel>();
            SecretDealInfo secretInfo = model.secretDeal;
            if( secretInfo.isSecretDealOfferValid())
            {
                nCount++;
            }

            // 무료 보상 비디오
            if (model.rewardVideoInfo.inboxRemain > 0)
            {
                nCount++;
            }
            return nCount;
        }
        void refreshListStatus()
        {
            // GetComponentsInChildren without an argument skips inactive objects, so only active
            // items are refreshed. Each item rereads its own GiftBoxItemInfo, so no data is passed
            // to it.
            GiftBoxListItem[] g = GetComponentsInChildren<GiftBoxListItem>();
            if( g != null)
            {
                for( int i =0; i < g.Length; i++)
                {
                    g[i].refreshStatus();
                }
            }
        }

        void OnDestroy()
        {
            if( m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }
        }

        void HandleOnItemLoadedHandler(UIListExItemBase item)
        {
            GiftBoxListItem giftItem = item.GetComponent<GiftBoxListItem>();
            if (giftItem != null && m_lstGiftBox.Count> item.Index)
            {
                // The item Index selects the entry, and odd indexes get the shaded background so
                // that rows alternate.
                GiftBoxItemInfo giftInfo = m_lstGiftBox[item.Index];
                giftItem.setGift(giftInfo);

                int nIndex = item.Index;
                giftItem.setColor(nIndex % 2 != 0);

            }
            else
            {
                giftItem.clear();
            }
        }

        /// <summary>
        /// For each confirmed message id, marks the first matching row as collected, and ignores
        /// ids with no row. It returns the sender ids of app friends who can be sent a gift back. A
        /// sender is added once per collected message, so the result can hold duplicates.
        /// </summary>
        public List<string> completeCollect(List<long> lstMsg)
        {
            List<string> lstFBID = new List<string>();
            for (int i =0; i < lstMsg.Count; i++)
            {
                long lMsgId = lstMsg[i];
                for( int j =0; j< m_lstGiftBox.Count; j++)
                {
                    if( m_lstGiftBox[j].info != null &&
                        m_lstGiftBox[j].info.messageUid == lMsgId)
                    {
                        m_lstGiftBox[j].bCollected = true;

                        string strFBID = m_lstGiftBox[j].info.senderFBID;
                        FBUserInfo friendInfo = FBManager.getAppFriendWithFBID(strFBID);
                        if( friendInfo != null && friendInfo.gs_bCanSendGift)
                        {
                            lstFBID.Add(m_lstGiftBox[j].info.senderFBID);
                        }

                        break;
                    }
                }

            }

            // Badges and buttons, then the active items, then the shared remaining count are
            // brought in line with the new flags.
            refreshStatus();
            refreshListStatus();
            updateCollectableCount();

            return lstFBID;
        }

        /// <summary>
        /// Counts every server message in HomeModel regardless of collected or expired state, and
        /// leaves out the secret deal and the video.
        /// </summary>
        public void refreshInitailCount()
        {
            HomeModel model = JobMaker.globalDataBox.getData<HomeModel>();

            int nGiftCount = model.giftBox.Count;
            setCollectableCount(nGiftCount);

            bool bEmpty = nGiftCount == 0;
            _BtnCollectAll.SetActive(!bEmpty);
            _BtnCollectedAll.SetActive(bEmpty);
        }

        void setCollectableCount(int nGiftCount)
        {

            // Both count groups show the same number and are hidden when it is 0.
            bool bSingle = nGiftCount > 0;


            _GrpGiftCount1.SetActive(bSingle);
            _GrpGiftCount2.SetActive(bSingle);

            UnityEngine.UI.Text txtGiftCount = _GrpGiftCount1.GetComponentInChildren<UnityEngine.UI.Text>(true);
            if (txtGiftCount != null)
            {
                txtGiftCount.text = nGiftCount.ToString();
            }

            txtGiftCount = _GrpGiftCount2.GetComponentInChildren<UnityEngine.UI.Text>(true);
            if (txtGiftCount != null)
            {
                txtGiftCount.text = nGiftCount.ToString();
            }

        }

        public void refreshStatus()
        {
            int nGiftCount = getCollectableWithSecretDeal();
            setCollectableCount(nGiftCount);

            // Collect-all is offered only when at least one message can be collected. Unlike the
            // badge number, the deal and the video do not count here.
            bool bEmpty = getCollectable() == 0;
            _BtnCollectAll.SetActive(!bEmpty);
            _BtnCollectedAll.SetActive(bEmpty);

            // The empty sign depends on rows, so a lone warning or video row hides it.
            bool bBoxEmpty = m_lstGiftBox.Count == 0;
            _EmptyBox.SetActive(bBoxEmpty);

        }

        public void clear()
        {
            if( _list != null)
            {
                _list.resetListItemSize(0);
                _list.setScrollBottom();
            }
        }

        /// <summary>
        /// Gathers the ids of collectable messages only and sends them in one CollectGiftFSM with
        /// true and no position; nothing starts when none qualify.
        /// </summary>
        public void collectAll()
        {
            List<long> lstId = new List<long>();
            for( int i =0; i < m_lstGiftBox.Count; i++)
            {
                if( m_lstGiftBox[i].isCollectable())
                {
                    lstId.Add(m_lstGiftBox[i].info.messageUid);
                }
            }

            if( lstId.Count > 0)
            {
                JobMaker.createFSM<CollectGiftFSM>(lstId, true, null).startFSM();
            }
        }

        #region SecretDeal

        public void initSecretDeal()
        {
            HomeModel homeModel = JobMaker.globalDataBox.getData<HomeModel>();
            SecretDealInfo dealInfo = homeModel.secretDeal;
            bool bEnable = dealInfo.isSecretDealOfferValid();

            string strSeasonTheme = null;
            PromotionModel model = JobMaker.globalDataBox.getData<PromotionModel>();
            SeasonInfo seasonInfo = model.lstSeasonInfo.getValidSeasonForSale();
            if (seasonInfo != null)
            {
                strSeasonTheme = seasonInfo.seasonId;
            }

            RectTransform tTrans = GetComponent<RectTransform>();
            RectTransform tTransSignResizer = _GrpEmptySignResizer.GetComponent<RectTransform>();

            // With a valid offer, the list moves to y -36 with height 212 and the empty sign gets
            // height -36. Otherwise they take y 35, height 354 and height 100, and the deal area
            // is hidden.
            if (bEnable)
            {
                tTrans.anchoredPosition = new Vector2(tTrans.anchoredPosition.x, -36);
                tTrans.sizeDelta = new Vector2(tTrans.sizeDelta.x, 212);
                tTransSignResizer.sizeDelta = new Vector2(tTransSignResizer.sizeDelta.x, -36);
            }
            else
            {
                tTrans.anchoredPosition = new Vector2(tTrans.anchoredPosition.x, 35);
                tTrans.sizeDelta = new Vector2(tTrans.sizeDelta.x, 354);
                tTransSignResizer.sizeDelta = new Vector2(tTransSignResizer.sizeDelta.x, 100);
            }

            _GrpSecretDealArea.SetActive(bEnable);
            
            // The season theme stays null when no season is on sale, and it is passed on only when
            // the offer is valid.
            if( bEnable)
            {
                SecretDeal_GiftBox sdgb = _GrpSecretDealArea.GetComponentInChildren<SecretDeal_GiftBox>(true);
                if( sdgb != null)
                {
                    sdgb.setInfo(dealInfo);
                    sdgb.setSeasonTheme(strSeasonTheme);
                }
            }

        }
        #endregion
    }


}
