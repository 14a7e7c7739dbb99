/*
 * Builds and fills a column of purchasable coin-pack entries, with one prefab instance parented
 * under each child slot of a container node. setCoinListInfo is the entry point. It rebuilds the
 * entries only when the product count changes, then pushes each product's data into the matching
 * entry. It then walks the entries bottom-up to reposition them and to record where lounge-pass
 * entries sit. The entry list is shared state between creation, destruction and filling, and
 * subclasses can set m_bHighRoller and extend createCoinItems.
 */
namespace galdetra.Slot
{
	//----------------------------------------------------------------
	using UnityEngine;
	using System;
	using System.Collections.Generic;
	using Telsavex.Dar2.SlotMachine;
	using SlotFramework;
	using UnityEngine.UI;
	using galdetra.LanleRex;
    using DG.Tweening;

    //----------------------------------------------------------------
    public class CoinItemListView : MonoBehaviour
    {
        public GameObject _PrefabCoinItem;
        public GameObject _NodeCoinItemList;
        
        protected bool m_bHighRoller;
        /// <summary>
        /// Entries in child order after createCoinItems reverses them; null before the first build
        /// and after destroyCoinItems.
        /// </summary>
        protected List<BuyCoinItem> m_lstCoinItemList;
        
        /// <summary>
        /// Row of the lowest entry showing a lounge pass, counted from the bottom of the list (0 is
        /// the last entry); -1 when no entry shows one.
        /// </summary>
        int m_idxLoungePassBottomRow;
        int m_nCountLoungePassList;
        
        //----------------------------------------------------------------
        protected virtual void Awake(){
        }

        //----------------------------------------------------------------
        int getCoinItemsListCount()
        {
            if(m_lstCoinItemList == null) {
                return 0;
            }
            return m_lstCoinItemList.Count;
        }
        
        /// <summary>
        /// Setting the list to null makes getCoinItemsListCount report 0, so the next
        /// setCoinListInfo with a non-empty product list rebuilds.
        /// </summary>
        protected void destroyCoinItems()
        {
            if(m_lstCoinItemList != null) {
                for(int i = 0; i < m_lstCoinItemList.Count; i++){
                    GameObject.Destroy(m_lstCoinItemList[i].gameObject);
                }
                m_lstCoinItemList.Clear();
                m_lstCoinItemList = null;
            }
        }

        //----------------------------------------------------------------
        protected virtual int createCoinItems(int cnt)
        {
            // Old instances are destroyed first so a slot never holds entries from two builds.
            destroyCoinItems();
            m_lstCoinItemList = new List<BuyCoinItem>();

            // Slots are taken from the last child backwards: with cnt 3 and 5 children, children
            // 4, 3 and 2 get entries, and the later Reverse puts them in the order 2, 3, 4. With
            // fewer children than cnt, fewer entries are built.
            for (int i = _NodeCoinItemList.transform.childCount - 1; i >= 0; i--){
                if (m_lstCoinItemList.Count >= cnt){
                    break;
                }
                
                Transform goPoint = _NodeCoinItemList.transform.GetChild(i);
                GameObject goCoin = PrefabUtil.Instantiate(_PrefabCoinItem, goPoint);
                if (goCoin != null){
                    ScriptAgent agent = goCoin.GetComponent<ScriptAgent>();
                    // The instance's ScriptAgent, when present, is run before its BuyCoinItem is
                    // read.
                    if(agent != null){
                        agent.InitAndDestroy();
                    }

                    BuyCoinItem coinItem = goCoin.GetComponent<BuyCoinItem>();
                    if(coinItem != null){
                        m_lstCoinItemList.Add(coinItem);
                    }
                }
            }
                
            m_lstCoinItemList.Reverse();

            // May be lower than cnt, when there are too few slots or an instance lacks
            // BuyCoinItem.
            return m_lstCoinItemList.Count;
        }
        
        //----------------------------------------------------------------
        public void setCoinListInfo(List<ProductMasterInfo> lstItemInfoList, bool bDiceDeal, 
                                    Action<string, bool> actionPurchase, Func<int, int> fnGetBonusColor)
        {
            // A null product list clears every entry.
            if(lstItemInfoList == null){
                destroyCoinItems();
                return;
            }
            
            // Same count reuses the existing instances and only rewrites their data.
            if(lstItemInfoList.Count != getCoinItemsListCount()){
                createCoinItems(lstItemInfoList.Count);
            }

            bool bHasBonusRate = false;

            for(int i = 0; i < lstItemInfoList.Count; i++){
                // Guards against products beyond the entries actually built; those extra products
                // are skipped.
                if (i < m_lstCoinItemList.Count)
                {
                    m_lstCoinItemList[i].setProductInfo(lstItemInfoList[i], bDiceDeal, actionPurchase, fnGetBonusColor, m_bHighRoller);
                    if(i == 0){
                        m_lstCoinItemList[i].setBGGlow(true);
                    }

                    // One positive bonusRate among the shown products makes every entry use the
                    // bonus layout in the loop below.
                    if(lstItemInfoList[i].bonusRate > 0){
                        bHasBonusRate = true;
                    }
                }
            }
            
            m_nCountLoungePassList = 0;
            m_idxLoungePassBottomRow = -1;
            
            int iRow = 0;

            // Walks bottom-up so iRow 0 is the last entry. Example with 4 entries and lounge
            // passes at indices 1 and 2: i=3 is row 0 without a pass, i=2 is row 1 with a pass so
            // the bottom row becomes 1, and i=1 is row 2, giving a count of 2.
            for(int i = m_lstCoinItemList.Count - 1; i >= 0; i--){
                m_lstCoinItemList[i].repositionCoin(bHasBonusRate);
                
                if(m_lstCoinItemList[i].isLoungePassDisplayed()){
                    m_nCountLoungePassList ++;
                    
                    if(m_idxLoungePassBottomRow < 0){
                        m_idxLoungePassBottomRow = iRow;
                    }
                }

                iRow ++;
            }
        }

        public int getLoungePassBottomRowIndex()
        {
            return m_idxLoungePassBottomRow;
        }
        public int getLoungePassListItemCount()
        {
            return m_nCountLoungePassList;
        }
    }
}
