/*
 * Paged horizontal scroller for a ScrollRect of icons, with a row of page-dot buttons and optional
 * arrow buttons. Callers run Set_PageInfo to compute items per page and the page count, then
 * CreatePage to build the dots and widen the board. Update then calls Check_Page each frame, which
 * derives the current page from the scroll position and refreshes dots, labels and arrow states
 * through Set_NowPage. Arrow and dot clicks tween either the normalized position (first and last
 * page) or the content's x (inner pages), and isCanTouch blocks new clicks until the tween
 * completes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


namespace SlotFramework
{
    public class PageBtnController : MonoBehaviour
    {

        [SerializeField]
        public GameObject m_boardimg;

        [SerializeField]
        public GameObject m_pageParent;

        [SerializeField]
        public GameObject prefabSlotPageItem;


        [SerializeField]
        public Button m_backbtn;

        [SerializeField]
        public Button m_backendbtn;

        [SerializeField]
        public Button m_nextbtn;

        [SerializeField]
        public Button m_nextendbtn;

        [SerializeField]
        public Text m_NowPageL;

        [SerializeField]
        public Text m_NowPageR;

        [SerializeField]
        public GameObject m_PageL;

        [SerializeField]
        public GameObject m_PageR;

        [SerializeField]
        public GameObject m_PagebgL;

        [SerializeField]
        public GameObject m_PagebgR;

        private ScrollRect _scrollRect;
        private RectTransform _content;

        private List<SlotPageitem> m_Pagelist = new List<SlotPageitem>();

        private float m_itemStartX;

        /// <summary>
        /// Default width of one icon; Set_PageInfo replaces it.
        /// </summary>
        private float m_itemsizeX = 199.5f;

        private int m_maxPage;
        private int m_pageperitem;
        private float m_scrollRectwidth;
        private float m_scrollAllsize;

        /// <summary>
        /// Pixel spacing between page dots, and also the amount the board grows for each extra
        /// page.
        /// </summary>
        private float m_pagesizex = 20;

        /// <summary>
        /// m_startX is the content's x at normalized position 0, captured in Set_PageInfo; every
        /// page target is an offset from it.
        /// </summary>
        private float m_startX;
        private float m_EndX;

        /// <summary>
        /// 1-based current page; Check_Page rewrites it every frame from the actual content
        /// position.
        /// </summary>
        private int m_nowPage = 1;


        private Vector2 m_basesize;
        /// <summary>
        /// Guards m_basesize so it holds the board size from before any CreatePage widening.
        /// </summary>
        private bool m_basesizeSaved;


        /// <summary>
        /// False while a page tween runs; every click handler returns early until that tween's
        /// OnComplete sets it back.
        /// </summary>
        private bool isCanTouch = true;

        private float left;
        private float right;

        /// <summary>
        /// True when PlatformBridge.xapi reports platform type 0; only then are side margins, page
        /// labels and arrow states used.
        /// </summary>
        private bool NAVIGATOR;

        /// <summary>
        /// posY and height place the scroll rect vertically under a top anchor; see Start.
        /// </summary>
        private float posY = 48.6f;
        private float height = 465.7f;

        void Awake()
        {
            _scrollRect = GetComponent<ScrollRect>();
            _content = _scrollRect.content;
            isCanTouch = true;



            m_backbtn.onClick.AddListener(OnClick_back);
            m_backendbtn.onClick.AddListener(OnClick_backend);
            m_nextbtn.onClick.AddListener(OnClick_forward);
            m_nextendbtn.onClick.AddListener(OnClick_forwardend);
        }

        // Use this for initialization
        void Start()
        {

            NAVIGATOR = PlatformBridge.xapi.getPlatformType() == 0;

            if(NAVIGATOR)
            {
                left = 50;
                right = 50;

                m_PageL.SetActive(true);
                m_PageR.SetActive(true);

            }
            else{
                left = 0;
                right = 0;

                m_PageL.SetActive(false);
                m_PageR.SetActive(false);
            }

            // Anchors stretch across the top edge. With posY 48.6 and height 465.7, offsetMin.y is
            // 48.6 - 232.85 = -184.25 and offsetMax.y is 281.45, so the rect is 465.7 tall and
            // centered 48.6 above the anchor line. Left and right inset it by 50 each when
            // NAVIGATOR is set.
            RectTransform rt = GetComponent<RectTransform>();
            rt.anchorMin = new Vector2(0, 1);
            rt.anchorMax = new Vector2(1, 1);

            Vector2 offmin = new Vector2(left, posY - (height/2));
            rt.offsetMin = offmin;
            rt.offsetMax = new Vector3(-right, (offmin.y + height));
        }


        public void Set_PageInfo(int totalicon, float itemStartX, float itemSizeX)
        {
            // Resetting to 0 first makes the captured m_startX the content's leftmost position.
            _scrollRect.horizontalNormalizedPosition = 0;

            m_startX = _content.localPosition.x;

            m_itemStartX = itemStartX;
            m_itemsizeX = itemSizeX;

            m_scrollRectwidth = _scrollRect.GetComponent<RectTransform>().rect.width;
            // Counts the whole items that fit in the view after the leading offset, truncated.
            // Example: width 1000, itemStartX 10 and itemSizeX 199.5 give 990 / 199.5 = 4.96, so 4
            // per page. The view must fit at least one item, because a zero result makes the
            // integer divisions below throw.
            m_pageperitem = (int)((m_scrollRectwidth - m_itemStartX) / m_itemsizeX);


            m_scrollAllsize = (totalicon * m_itemsizeX);
            // Integer page count, rounded up by the remainder check below: 10 icons at 4 per page
            // give 2, then 3.
            m_maxPage = (int)(totalicon / m_pageperitem);


            // Saved only on the first call, before CreatePage has widened the board.
            if (!m_basesizeSaved)
            {
                m_basesize = m_boardimg.GetComponent<RectTransform>().sizeDelta;
                m_basesizeSaved = true;
            }


            if (totalicon % m_pageperitem != 0)
            {
                m_maxPage++;
            }

        }

        public void CreatePage()
        {
            // Clearing first restores the board's base size, so repeated calls do not keep
            // widening it.
            ClearPage();




            for (int i = 0; i < m_maxPage; i++)
            {
                GameObject go = PrefabUtil.Instantiate(prefabSlotPageItem, m_pageParent.transform);

                if (go != null)
                {
                    // Dots are spaced m_pagesizex apart and centered on the prefab's x; with 3
                    // pages the offsets are -20, 0 and +20.
                    go.transform.localPosition = new Vector3(go.transform.localPosition.x - (float)((m_maxPage - 1) * m_pagesizex * 0.5) + (i * m_pagesizex), go.transform.localPosition.y, go.transform.localPosition.z);

                    go.GetComponent<SlotPageitem>().m_page_index = i + 1;
                    // go is declared inside the loop, so each listener captures its own dot.
                    go.GetComponent<SlotPageitem>().Get_Pagebtn().onClick.AddListener(() => { OnClick_PageBtn(go); });

                    m_Pagelist.Add(go.GetComponent<SlotPageitem>());
                }
            }

            RectTransform rtr = m_boardimg.GetComponent<RectTransform>();

            if (rtr != null)
            {
                Vector2 rtrsize = rtr.sizeDelta;

                // The board grows by one spacing per extra page, e.g. 40 wider for 3 pages.
                rtr.sizeDelta = new Vector2(rtrsize.x + ((m_maxPage - 1) * m_pagesizex), rtrsize.y);
            }

            // Marks the current page right away instead of waiting for the next Update.
            Check_Page();

        }

        public void ClearPage()
        {
            if (m_Pagelist != null && m_Pagelist.Count > 0)
            {
                for (int i = 0; i < m_Pagelist.Count; i++)
                {
                    UnityEngine.Object.Destroy(m_Pagelist[i].gameObject);
                }
                m_Pagelist.Clear();
            }

            m_boardimg.GetComponent<RectTransform>().sizeDelta = m_basesize;
        }

        private void Set_NowPage()
        {
            for (int i = 0; i < m_Pagelist.Count; i++)
            {
                m_Pagelist[i].Set_NowPage(false);
            }

            // Needs CreatePage to have built at least m_nowPage dots; Check_Page calls this every
            // frame once m_maxPage is non-zero.
            m_Pagelist[m_nowPage - 1].Set_NowPage(true);

            if (NAVIGATOR)
            {
                m_NowPageL.text = m_nowPage.ToString();
                m_NowPageR.text = m_nowPage.ToString();

                // The first page dims the left page background and disables the back buttons, and
                // the last page does the mirror. With a single page the first-page branch is taken
                // and the forward buttons stay enabled.
                if(m_nowPage == 1)
                {
                    m_PagebgL.GetComponent<CanvasGroup>().alpha = 0.6f;
                    m_PagebgR.GetComponent<CanvasGroup>().alpha = 1;

                    UIHelper.enableButton(m_backbtn, false);
                    UIHelper.enableButton(m_backendbtn, false);
                    UIHelper.enableButton(m_nextbtn, true);
                    UIHelper.enableButton(m_nextendbtn, true);
                }
                else
                {
                    if(m_nowPage == m_maxPage)
                    {
                        m_PagebgL.GetComponent<CanvasGroup>().alpha = 1;
                        m_PagebgR.GetComponent<CanvasGroup>().alpha = 0.6f;

                        UIHelper.enableButton(m_backbtn, true);
                        UIHelper.enableButton(m_backendbtn, true);
                        UIHelper.enableButton(m_nextbtn, false);
                        UIHelper.enableButton(m_nextendbtn, false);

                    }
                    else{
                        m_PagebgL.GetComponent<CanvasGroup>().alpha = 1;
                        m_PagebgR.GetComponent<CanvasGroup>().alpha = 1;

                        UIHelper.enableButton(m_backbtn, true);
                        UIHelper.enableButton(m_backendbtn, true);
                        UIHelper.enableButton(m_nextbtn, true);
                        UIHelper.enableButton(m_nextendbtn, true);
                    }

                }

            }
        }

        /// <summary>
        /// Jumps to page 1 by tweening the normalized position to 0 over 0.5 s; Set_NowPage runs
        /// once it lands.
        /// </summary>
        public void OnClick_backend()
        {
            if (!isCanTouch)
            {
                return;
            }
            isCanTouch = false;

            m_nowPage = 1;

            float startpos = _scrollRect.horizontalNormalizedPosition;

            Tweener tw = DOVirtual.Float(startpos, 0, 0.5f, (v) =>
                {
                    _scrollRect.horizontalNormalizedPosition = v;
                }).OnComplete(() =>
                {
                    isCanTouch = true;
                    Set_NowPage();
                });
        }

        /// <summary>
        /// Same as OnClick_backend, but tweens to the right end, normalized position 1.
        /// </summary>
        public void OnClick_forwardend()
        {
            if (!isCanTouch)
            {
                return;
            }
            isCanTouch = false;

            m_nowPage = m_maxPage;

            float startpos = _scrollRect.horizontalNormalizedPosition;

            Tweener tw = DOVirtual.Float(startpos, 1, 0.5f, (v) =>
                {
                    _scrollRect.horizontalNormalizedPosition = v;
                }).OnComplete(() =>
                {
                    isCanTouch = true;
                    Set_NowPage();
                });
        }


        public void OnClick_back()
        {
            if (!isCanTouch)
            {
                return;
            }
            isCanTouch = false;

            // Page 1 uses the normalized position so the view lands flush on the left edge; other
            // pages tween the content's x.
            m_nowPage--;

            if (m_nowPage <= 1)
            {
                m_nowPage = 1;

                float startpos = _scrollRect.horizontalNormalizedPosition;

                Tweener tw = DOVirtual.Float(startpos, 0, 0.5f, (v) =>
                    {
                        _scrollRect.horizontalNormalizedPosition = v;
                    }).OnComplete(() =>
                    {
                        isCanTouch = true;
                        Set_NowPage();
                    });
            }
            else
            {

                float startpos = _content.localPosition.x;

                // Target x for the page's first item. Example: m_startX 0, 4 per page, width
                // 199.5, itemStartX 10, page 2 gives 0 - (4 * 1 * 199.5 + 10) = -808.
                m_EndX = m_startX - ((m_pageperitem * (m_nowPage - 1) * m_itemsizeX) + m_itemStartX);


                Tweener tw = DOVirtual.Float(startpos, m_EndX, 0.5f, (v) =>
                    {
                        _content.localPosition = new Vector3(v, _content.localPosition.y, _content.localPosition.z);
                    }).OnComplete(() =>
                    {
                        isCanTouch = true;
                        Set_NowPage();
                    });
            }
        }

        public void OnClick_forward()
        {
            if (!isCanTouch)
            {
                return;
            }
            isCanTouch = false;

            m_nowPage++;
            // The last page tweens to normalized position 1 instead of a computed x, so the view
            // ends flush on the right edge.
            if (m_nowPage >= m_maxPage)
            {
                m_nowPage = m_maxPage;

                float startpos = _scrollRect.horizontalNormalizedPosition;

                Tweener tw = DOVirtual.Float(startpos, 1, 0.5f, (v) =>
                    {
                        _scrollRect.horizontalNormalizedPosition = v;
                    }).OnComplete(() =>
                    {
                        isCanTouch = true;
                        Set_NowPage();
                    });
            }
            else
            {
                float startpos = _content.localPosition.x;



                m_EndX = m_startX - ((m_pageperitem * (m_nowPage - 1) * m_itemsizeX) + m_itemStartX);


                Tweener tw = DOVirtual.Float(startpos, m_EndX, 0.5f, (v) =>
                    {
                        _content.localPosition = new Vector3(v, _content.localPosition.y, _content.localPosition.z);
                    }).OnComplete(() =>
                    {
                        isCanTouch = true;
                        Set_NowPage();
                    });
            }
        }




        /// <summary>
        /// Returns early until Set_PageInfo has set a page count.
        /// </summary>
        void Check_Page()
        {

            if (m_maxPage == 0)
            {
                return;
            }
            // Between the ends, the current page is the last one whose start x the content has
            // reached, allowing 1.5 px of slack. Example: m_startX 0, 4 per page, width 199.5 and
            // itemStartX 10 give starts -10, -808 and -1606. Content at -810 satisfies pages 1 and
            // 2, so page 2 is chosen.
            if (_scrollRect.horizontalNormalizedPosition > 0 && _scrollRect.horizontalNormalizedPosition <= 0.98)
            {
                for (int i = 0; i < m_maxPage; i++)
                {
                    float p = m_startX - ((m_pageperitem * i * m_itemsizeX) + m_itemStartX);

                    if (_content.localPosition.x <= p + 1.5f)
                    {
                        m_nowPage = i + 1;
                    }


                }

                Set_NowPage();
            }
            else
            {
                // At either end the page is pinned: 0 or below gives page 1, and above 0.98 gives
                // the last page.
                if (_scrollRect.horizontalNormalizedPosition <= 0)
                {
                    m_nowPage = 1;
                }
                else if (_scrollRect.horizontalNormalizedPosition > 0.98)
                {
                    m_nowPage = m_maxPage;
                }
                Set_NowPage();
            }

        }

        void Update()
        {
            // Because this runs every frame, the m_nowPage a click handler sets only picks the
            // tween target; the page shown follows the actual scroll position.
            Check_Page();
        }

        public void OnClick_PageBtn(GameObject btn)
        {
            if (!isCanTouch)
            {
                return;
            }
            isCanTouch = false;

            // m_page_index was set 1-based in CreatePage, so it matches m_nowPage directly.
            int index = btn.GetComponent<SlotPageitem>().m_page_index;

            m_nowPage = index;
            if (m_nowPage <= 1)
            {
                m_nowPage = 1;

                float startpos = _scrollRect.horizontalNormalizedPosition;

                Tweener tw = DOVirtual.Float(startpos, 0, 0.5f, (v) =>
                    {
                        _scrollRect.horizontalNormalizedPosition = v;
                    }).OnComplete(() =>
                    {
                        isCanTouch = true;
                        Set_NowPage();
                    });
            }
            else if (m_nowPage >= m_maxPage)
            {
                m_nowPage = m_maxPage;

                float startpos = _scrollRect.horizontalNormalizedPosition;

                Tweener tw = DOVirtual.Float(startpos, 1, 0.5f, (v) =>
                    {
                        _scrollRect.horizontalNormalizedPosition = v;
                    }).OnComplete(() =>
                    {
                        isCanTouch = true;
                        Set_NowPage();
                    });
            }
            else
            {

                float startpos = _content.localPosition.x;



                m_EndX = m_startX - ((m_pageperitem * (m_nowPage - 1) * m_itemsizeX) + m_itemStartX);


                Tweener tw = DOVirtual.Float(startpos, m_EndX, 0.5f, (v) =>
                    {
                        _content.localPosition = new Vector3(v, _content.localPosition.y, _content.localPosition.z);
                    }).OnComplete(() =>
                    {
                        isCanTouch = true;
                        Set_NowPage();
                    });
            }

        }
    }

}
