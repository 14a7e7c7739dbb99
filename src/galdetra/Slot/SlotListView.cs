/*
 * Builds and lays out a horizontally scrolling strip of slot icons, slot banners and promo banners
 * inside a ScrollRect's content. Items come in through addListItem: expired ones are dropped, ones
 * not yet in use wait in a pending list, and active ones get a prefab clone stored in goItem. A
 * Repeater created in Start, rolling-banner callbacks and refreshBanner all lead into updateList.
 * updateList moves items between the two lists, destroys expired ones and calls reposition when
 * anything changed. reposition sorts by priority, places items on a two-row grid and passes page
 * sizes to the PageBtnController, while a static field keeps the scroll position across instances.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;

namespace galdetra.Slot
{
    public class SlotListView : MonoBehaviour
    {
        /// <summary>
        /// Prefab templates, one per item type; each create method switches its template off before
        /// cloning and switches the clone on only after its components are set up.
        /// </summary>
        public GameObject prefabRollingBannerType;
        public GameObject prefabPromoBannerType;
        public GameObject prefabSlotItemBannerType;
        public GameObject prefabSlotItemIconType;

        /// <summary>
        /// Taken from the ScrollRect in Awake; every created item is parented here, and reposition
        /// sets its width.
        /// </summary>
        private RectTransform _content;
        private ScrollRect _scrollRect;
        private PageBtnController _pagecontroller;

        /// <summary>
        /// Items currently shown; reposition sorts this list by priority in place, so any index
        /// into it is only valid until the next layout.
        /// </summary>
        private List<SlotListItemInfo> m_lstItems = new List<SlotListItemInfo>();
        /// <summary>
        /// Items that are neither expired nor in use yet; checkInsert moves them into m_lstItems
        /// once isInUse turns true.
        /// </summary>
        private List<SlotListItemInfo> m_lstExpectingItems = new List<SlotListItemInfo>();
        private List<SlotIconListItemCS> m_lstSlotBanner = new List<SlotIconListItemCS>();
        private List<SlotIconListItemCS> m_lstSlotIcon = new List<SlotIconListItemCS>();

        /// <summary>
        /// Left padding of the grid; Start replaces it per platform, so this initializer only
        /// matters before Start runs.
        /// </summary>
        private float m_itemstartX = 12.0f;
        /// <summary>
        /// One grid column is this wide and one row m_itemsizeY tall; the layout always uses two
        /// rows.
        /// </summary>
        private float m_itemsizeX = 199.5f;
        private float m_itemsizeY = 198;
        /// <summary>
        /// Static so the scroll position outlives this component: written in OnDestroy, applied by
        /// restoreFinalScrolPos, zeroed by resetLastPos.
        /// </summary>
        private static float posLastScr = 0;

        private Repeater m_repeater = null;
        /// <summary>
        /// Read once in Start; items created before Start treat the view as outside the lounge.
        /// </summary>
        private bool m_bInLounge = false;

        /// <summary>
        /// A ScrollRect and a PageBtnController must sit on the same GameObject; without them
        /// _content or _pagecontroller is null and later layout calls fail.
        /// </summary>
        public void Awake()
        {
            _scrollRect = GetComponent<ScrollRect>();
            _content = _scrollRect.content;
            _pagecontroller = GetComponent<PageBtnController>();
        }

        void Start()
        {
            // GooglePlay uses 26; other platforms use 12, or 42 on notched displays.
            if (PlatformBridge.xapi.getPlatformType() == PlatformServices.APItype.GooglePlay)
            {
                m_itemstartX = 26f;
            }
            else
            {
				m_itemstartX = 12f;
				if (PlatformBridge.xapi.isNotchDesign())
				{
				 	m_itemstartX = m_itemstartX + 30.0f;
				}
            }

            HomeModel modelHome = galdetra.LanleRex.JobMaker.globalDataBox.getData<HomeModel>();
            m_bInLounge = modelHome.isInLounge();

            // Runs updateList through a Repeater built with 60, so pending items, expiries and
            // rolling banners are handled without outside calls.
            m_repeater = new Repeater(60, () =>
            {
                updateList();
            });
        }

        void OnDestroy()
        {
            // Saves the scroll position before teardown, then clears the repeater so its callback
            // no longer reaches this component.
            posLastScr = _scrollRect.horizontalNormalizedPosition;

            if (m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }
        }

        public static void resetLastPos()
        {
            posLastScr = 0;
        }

        /// <summary>
        /// Does not lay anything out: callers must call reposition afterwards, as updateList does
        /// after checkInsert. An item type other than the four handled is stored without a goItem
        /// and is skipped by layout.
        /// </summary>
        public void addListItem(SlotListItemInfo itemInfo)
        {
            if (itemInfo.isExpired())
            {
                return;
            }

            if (!itemInfo.isInUse())
            {
                m_lstExpectingItems.Add(itemInfo);
                return;
            }

            m_lstItems.Add(itemInfo);

            if (itemInfo.itemType == SlotListItemInfo.Type.SlotS)
            {
                itemInfo.goItem = createSlotIcon(itemInfo.id, itemInfo.property, itemInfo.normalMaxTotalBet, itemInfo.loungeMaxTotalBet);
            }
            else if (itemInfo.itemType == SlotListItemInfo.Type.SlotB)
            {
                itemInfo.goItem = createSlotBanner(itemInfo.id, itemInfo.property, itemInfo.normalMaxTotalBet, itemInfo.loungeMaxTotalBet);
            }
            else if (itemInfo.itemType == SlotListItemInfo.Type.SingleBanner)
            {
                itemInfo.goItem = createSingleBanner(itemInfo.id, itemInfo.clickMainType, itemInfo.clickSubType);
            }
            else if (itemInfo.itemType == SlotListItemInfo.Type.RollingBanner)
            {
                itemInfo.goItem = createRollingBanner(itemInfo.rollingBanners);
            }
        }

        /// <summary>
        /// Creates a one-cell slot icon under the content and fills in its slot data; returns null
        /// if cloning yields nothing.
        /// </summary>
        public GameObject createSlotIcon(string slotid, int property, long llMaxBetNormal, long llMaxBetLounge)
        {
            prefabSlotItemIconType.SetActive(false);
            GameObject go = PrefabUtil.Instantiate(prefabSlotItemIconType, _content);

            if (go != null)
            {
                helpCreateCommonSlotIcon(go, slotid, property, llMaxBetNormal, llMaxBetLounge);
                go.SetActive(true);
                return go;
            }

            return null;
        }

        /// <summary>
        /// Like createSlotIcon but for a full-column banner; in the lounge bit 16 is ORed into
        /// property before it is stored, so 3 becomes 65539.
        /// </summary>
        public GameObject createSlotBanner(string slotid, int property, long llMaxBetNormal, long llMaxBetLounge)
        {
            prefabSlotItemBannerType.SetActive(false);
            GameObject go = PrefabUtil.Instantiate(prefabSlotItemBannerType, _content);

            if (go != null)
            {
                if (m_bInLounge)
                {
                    property |= 65536;
                }

                helpCreateCommonSlotIcon(go, slotid, property, llMaxBetNormal, llMaxBetLounge);
                go.SetActive(true);
                return go;
            }

            return null;
        }

        /// <summary>
        /// The prefab must carry SlotIconListItemCS. The JackpotDisplay is enabled only when
        /// GlobalInfo has jackpot info for the slot, and its ratio from the two max bets is set
        /// only outside the lounge.
        /// </summary>
        private void helpCreateCommonSlotIcon(GameObject go, string slotid, int property, long llMaxBetNormal, long llMaxBetLounge)
        {
            SlotIconListItemCS cs = go.GetComponent<SlotIconListItemCS>();
            cs.slotid = slotid;
            cs.slotProperty = property;

            // set jackpot display by slot id and bet
            JackpotDisplay jk = cs.GetComponent<JackpotDisplay>();
            if (jk != null)
            {
                jk.setSlotId(slotid);
                CSlotJackpotInfo slotmachineInfo = GlobalInfo.jackpotInfo.getSlotmachineInfo(slotid);
                if (slotmachineInfo != null)
                {
                    jk.enabled = true;
                    if (!m_bInLounge)
                    {
                        jk.setDisplayRatio(llMaxBetNormal, llMaxBetLounge);
                    }                    
                }
                else
                {
                    jk.enabled = false;
                }
            }
        }

        /// <summary>
        /// The PromoBannerCS component must exist on the promo prefab; it receives the banner name
        /// and both click types.
        /// </summary>
        public GameObject createSingleBanner(string bannerName, string clickMainType, string clickSubType)
        {
            prefabPromoBannerType.SetActive(false);
            GameObject go = PrefabUtil.Instantiate(prefabPromoBannerType, _content);

            if (go != null)
            {
                PromoBannerCS cs = go.GetComponent<PromoBannerCS>();
                cs.bannerName = bannerName;
                cs.setClickType(clickMainType, clickSubType);
                go.SetActive(true);
                return go;
            }

            return null;
        }

        /// <summary>
        /// A null list returns null before anything is cloned. Only SingleBanner entries become
        /// rotating banners; other types in the list are ignored.
        /// </summary>
        public GameObject createRollingBanner(List<SlotListItemInfo> lstItems)
        {
            if (lstItems == null)
            {
                return null;
            }

            prefabRollingBannerType.SetActive(false);
            GameObject go = PrefabUtil.Instantiate(prefabRollingBannerType, _content);
            
            if (go != null)
            {
                PromoBannerList cs = go.GetComponent<PromoBannerList>();
                if (cs != null)
                {
                    for (int n = 0; n < lstItems.Count; n++)
                    {
                        if (lstItems[n].itemType == SlotListItemInfo.Type.SingleBanner)
                        {
                            cs.addBanner(lstItems[n].id,
                                         lstItems[n].priority,
                                         lstItems[n].tStart,
                                         lstItems[n].tEnd,
                                         lstItems[n].clickMainType,
                                         lstItems[n].clickSubType);
                        }
                    }
                    // Changes inside the rotating banner list trigger a full updateList on this
                    // view.
                    cs.setOnReposition(onRollingReposition);
                }
                go.SetActive(true);
                return go;
            }

            return null;
        }

        /// <summary>
        /// Counts grid columns using the same cell walk as reposition. A SlotS takes one cell; any
        /// other item takes a whole column and first skips to the next even cell. Example SlotS,
        /// SlotB, SlotS gives 1, then 2 plus 2 is 4, then 5; the odd total becomes 6, so 3 columns.
        /// Items without a goItem take no space.
        /// </summary>
        private int getColCount()
        {
            int nCount = 0;
            for (int n = 0; n < m_lstItems.Count; n++)
            {
                if (m_lstItems[n].goItem != null)
                {
                    // calculate column count
                    bool bFullColWid = (m_lstItems[n].itemType == SlotListItemInfo.Type.SlotS);
                    bool bOddCol = !((nCount % 2) == 0);
                    if (!bFullColWid && bOddCol)
                    {
                        nCount++;
                    }
                    if (bFullColWid)
                    {
                        nCount++;
                    }
                    else
                    {
                        nCount += 2;
                    }
                }
            }

            if ((nCount % 2) != 0)
            {
                nCount += 1;
            }

            return nCount / 2;
        }

        public void reposition()
        {
            // Sorting first makes priority decide the left-to-right order; items with equal
            // priority have no guaranteed order.
            m_lstItems.Sort((SlotListItemInfo a, SlotListItemInfo b) =>
            {
                return a.priority.CompareTo(b.priority);
            });

            int colCount = getColCount();
            // Content width is padding plus whole columns, e.g. 12 + 3 × 199.5 = 610.5.
            float wid = m_itemstartX + colCount * m_itemsizeX;
            _content.sizeDelta = new Vector2(wid, _content.sizeDelta.y);
           
            // ty is the top of a two-row band centered vertically in the content; a 500-tall
            // content gives -(500 - 396) × 0.5 = -52.
            float ty = -(_content.rect.height - m_itemsizeY * 2) * 0.5f;

            float tx = m_itemstartX;
            int colIdx = 0;
            for (int n = 0; n < m_lstItems.Count; n++)
            {
                if (m_lstItems[n].goItem != null)
                {
                    // Marks items whose SlotIconListItemCS receives its grid position: SlotB and
                    // SlotS.
                    bool bMoveUpDown = false;
                    float offY = 0;
                    if (m_lstItems[n].itemType == SlotListItemInfo.Type.SingleBanner)
                    {
                        offY = 0f;
                    }
                    else if (m_lstItems[n].itemType == SlotListItemInfo.Type.RollingBanner)
                    {
                        offY = -5;
                    }
                    else if (m_lstItems[n].itemType == SlotListItemInfo.Type.SlotB)
                    {
                        offY = -1;
                        bMoveUpDown = true;
                    }

                    bool bOddCol = !((colIdx % 2) == 0);
                    bool isSlotS = false;
                    // A SlotS is nudged 8 in the bottom cell and 3 in the top cell.
                    if (m_lstItems[n].itemType == SlotListItemInfo.Type.SlotS)
                    {
                        isSlotS = true;
                        bMoveUpDown = true;
                        if (bOddCol)
                        {
                            offY = 8;
                        }
                        else
                        {
                            offY = 3;
                        }                        
                    }
                   
                    // A whole-column item that would start in a bottom cell moves to the top of
                    // the next column, matching the padding in getColCount.
                    if (!isSlotS && bOddCol)
                    {
                        colIdx++;
                    }

                    // colIdx counts cells: colIdx / 2 is the column and colIdx % 2 the row (0 top,
                    // 1 bottom). colIdx 3 gives column 1, bottom row, with px = 12 + 199.5 + 99.75
                    // = 311.25.
                    int idxRow = colIdx / 2;
                    int idxCol = colIdx % 2;
                    
                    float px = tx + idxRow * m_itemsizeX + m_itemsizeX * 0.5f;
                    float py = 0f;
                    // A SlotS is centered in one row; other items are centered on the line between
                    // the two rows. The bottom row is one row height lower.
                    if (isSlotS)
                    {
                        py = ty - m_itemsizeY * 0.5f + offY;
                    }
                    else
                    {
                        py = ty - m_itemsizeY + offY;
                    }
                    if (idxCol == 1)
                    {
                        py -= m_itemsizeY;
                    }

                    m_lstItems[n].goItem.transform.localPosition = new Vector2(px, py);
                    
                    // Advances one cell for a SlotS and two cells, a whole column, for anything
                    // else.
                    if (isSlotS)
                    {
                        colIdx++;
                    }
                    else
                    {
                        colIdx += 2;
                    }

                    if (bMoveUpDown)
                    {
                        SlotIconListItemCS cs = m_lstItems[n].goItem.GetComponent<SlotIconListItemCS>();
                        if (cs != null)
                        {
                            // The component's idxCol receives the column number and its idxRow the
                            // row inside that column.
                            cs.idxCol = idxRow;
                            cs.idxRow = idxCol;
                        }
                    }
                }                
            }

            // Page offsets are multiplied by the content's x scale; CreatePage runs after
            // Set_PageInfo so it builds pages from the new column count.
            float scale = _scrollRect.content.transform.localScale.x;
            _pagecontroller.Set_PageInfo(colCount, m_itemstartX * scale, m_itemsizeX * scale);
            _pagecontroller.CreatePage();
        }

        /// <summary>
        /// The normalized position is relative to the current content width, so the result depends
        /// on whether reposition has already sized the content.
        /// </summary>
        public void restoreFinalScrolPos()
        {
            _scrollRect.horizontalNormalizedPosition = posLastScr;
        }

        private bool checkInsert()
        {
            bool bResult = false;
            // insert item
            for (int n = m_lstExpectingItems.Count - 1; n >= 0; n--)
            {
                if (m_lstExpectingItems[n].isInUse())
                {
                    addListItem(m_lstExpectingItems[n]);
                    m_lstExpectingItems.RemoveAt(n);
                    bResult = true;
                }
            }
            return bResult;
        }

        private bool checkRemove()
        {
            bool bResult = false;
            // remove expired banners
            for (int n = m_lstItems.Count - 1; n >= 0; n--)
            {
                if (m_lstItems[n].isExpired())
                {
                    m_lstItems[n].destroy();
                    m_lstItems.RemoveAt(n);
                    bResult = true;
                }
            }
            return bResult;
        }

        public void updateList()
        {
            // Inserts run before removals in the same pass; layout runs only when either changed
            // the list, while rolling banners are ticked on every call.
            bool bInsert = checkInsert();
            bool bRemove = checkRemove();

            if (bInsert || bRemove)
            {
                reposition();
            }

            // update banners
            for (int n = 0; n < m_lstItems.Count; n++)
            {
                if (m_lstItems[n].itemType == SlotListItemInfo.Type.RollingBanner && m_lstItems[n].goItem != null)
                {                    
                    PromoBannerList cs = m_lstItems[n].goItem.GetComponent<PromoBannerList>();
                    if (cs != null)
                    {
                        cs.updateBanners(false);
                    }
                }
            }
        }

        /// <summary>
        /// Called by each PromoBannerList through setOnReposition; runs the full list update.
        /// </summary>
        public void onRollingReposition()
        {
            updateList();
        }

        /// <summary>
        /// Syncs with a complete banner list, matching entries by type and id. Shown matches are
        /// updated and mark the view dirty only when update reports a change. Pending matches are
        /// updated without marking it. Unknown entries are queued and mark it dirty.
        /// </summary>
        public void refreshBanner(List<SlotListItemInfo> lstBanners)
        {
            bool bDirty = false;

            // add or update banner
            for (int n = 0; n < lstBanners.Count; n++)
            {
                // Expired input entries are not added, but the removal passes below still treat
                // them as present.
                if (lstBanners[n].isExpired())
                {
                    continue;
                }

                bool bFound = false;

                // In use list
                for (int m = 0; m < m_lstItems.Count; m++)
                {
                    if (m_lstItems[m].itemType == lstBanners[n].itemType &&
                        m_lstItems[m].id == lstBanners[n].id)
                    {
                        bFound = true;
                        if (m_lstItems[m].update(lstBanners[n]))
                        {                           
                            bDirty = true;
                        }
                        break;
                    }
                }

                // Not in use list
                if (!bFound)
                {
                    for (int m = 0; m < m_lstExpectingItems.Count; m++)
                    {
                        if (m_lstExpectingItems[m].itemType == lstBanners[n].itemType &&
                            m_lstExpectingItems[m].id == lstBanners[n].id)
                        {
                            bFound = true;                           
                            m_lstExpectingItems[m].update(lstBanners[n]);
                            break;
                        }
                    }
                }

                // If it's new, add new
                if (!bFound)
                {
                    bDirty = true;
                    m_lstExpectingItems.Add(lstBanners[n]);
                }
            }

            // remove banner if it's not in new banners
            for (int n = 0; n < m_lstItems.Count; n++)
            {
                if (m_lstItems[n].isBanner())
                {
                    bool bFound = false;

                    for (int m = 0; m < lstBanners.Count; m++)
                    {
                        if (m_lstItems[n].itemType == lstBanners[m].itemType &&
                            m_lstItems[n].id == lstBanners[m].id)
                        {
                            bFound = true;
                            break;
                        }
                    }

                    // remove
                    if (!bFound)
                    {
                        bDirty = true;
                        m_lstItems[n].reserveExpire();
                    }
                }
            }

            // remove if it's in expecting list
            for (int n = m_lstExpectingItems.Count - 1; n >= 0; n--)
            {
                if (m_lstExpectingItems[n].isBanner())
                {
                    bool bFound = false;

                    for (int m = 0; m < lstBanners.Count; m++)
                    {
                        if (m_lstExpectingItems[n].itemType == lstBanners[m].itemType &&
                            m_lstExpectingItems[n].id == lstBanners[m].id)
                        {
                            bFound = true;
                            break;
                        }
                    }

                    // remove
                    if (!bFound)
                    {                    
                        m_lstExpectingItems.RemoveAt(n);
                    }
                }
            }

            if (bDirty)
            {
                updateList();
            }
        }

        /// <summary>
        /// Linear search by id and type in the current, priority-sorted list; -1 when absent.
        /// </summary>
        private int findIconFromList(string id, SlotListItemInfo.Type eType)
        {
            for (int n = 0; n < m_lstItems.Count; n++)
            {
                if (m_lstItems[n].id == id && m_lstItems[n].itemType == eType)
                {
                    return n;
                }
            }

            return -1;
        }

        /// <summary>
        /// Finds two SlotB items that are neighbours in m_lstItems in either order and returns them
        /// in list order, earlier first. Returns null if slotId1 is absent or the two are not
        /// adjacent.
        /// </summary>
        private SlotListItemInfo[] getChainReaction(string slotId1, string slotId2)
        {
            int n1 = findIconFromList(slotId1, SlotListItemInfo.Type.SlotB);

            if (n1 >= 0)
            {
                int n2 = n1 + 1;
                if (n2 < m_lstItems.Count && m_lstItems[n2].id == slotId2 &&
                    m_lstItems[n2].itemType == SlotListItemInfo.Type.SlotB)
                {
                    SlotListItemInfo[] res = new SlotListItemInfo[2];
                    res[0] = m_lstItems[n1];
                    res[1] = m_lstItems[n2];
                    return res;
                }

                n2 = n1 - 1;
                if (n2 >= 0 && m_lstItems[n2].id == slotId2 &&
                    m_lstItems[n2].itemType == SlotListItemInfo.Type.SlotB)
                {
                    SlotListItemInfo[] res = new SlotListItemInfo[2];
                    res[0] = m_lstItems[n2];
                    res[1] = m_lstItems[n1];
                    return res;
                }
            }

            return null;
        }
       
        /// <summary>
        /// Two adjacent SlotB entries fill adjacent columns, so x, the first banner's x plus half a
        /// column, is the line between them. It depends on reposition having placed the banners
        /// already.
        /// </summary>
        public void createIconExtra()
        {
            SlotListItemInfo[] iconLink = getChainReaction(SlotGameID.VEGASCATCH, SlotGameID.RICHCATCH);

            if (iconLink != null)
            {
                for (int n = 0; n < iconLink.Length; n++)
                {
                    // Both banners hide their jackpot display and tags before the shared prefab is
                    // attached over them.
                    iconLink[n].hideJackpotDisplay();
                    iconLink[n].hideAllTags();
                }

                RectTransform rtfRootIcon = iconLink[0].goItem.GetComponent<RectTransform>();
                if (rtfRootIcon != null)
                {
                    float x = rtfRootIcon.anchoredPosition.x + m_itemsizeX * 0.5f;
                    string assetName = AssetDefine.PREFAB_CHAINREACTION + "_CATCH";

                    galdetra.LanleRex.JobMaker.createFSM<AttachPrefabABSkipErrorFSM>(new System.Object[] { assetName, _content, x, 0, false }).startFSM();
                }
            }
        }
    }

}
