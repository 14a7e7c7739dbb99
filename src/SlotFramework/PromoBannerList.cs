/*
 * Runs a horizontal carousel of timed promo banners. addBanner and updateBanner queue banners
 * whose start time has not passed in m_lstExpectingBanners. Active ones are instantiated under
 * _content into m_lstBanners. updateBanners moves banners between the lists as server time passes,
 * and reposition re-sorts by priority and lays them out BANNER_WIDTH apart. Swipes, page buttons
 * and the auto-scroll coroutine move through moveLeft and moveRight, which wrap neighbours around
 * and tween _content. While a tween runs, every banner is visible; at other times only the current
 * one is.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System;
using System.Collections.Generic;
using DG.Tweening;

namespace SlotFramework
{
	public class PromoBannerList : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
	{
		[SerializeField] private GameObject BannerFrame = null;
		[SerializeField] private GameObject PageBtns = null;
		[SerializeField] private GameObject PrefabPromoBanner = null;
		[SerializeField] private GameObject PrefabPageBtn = null;
		[SerializeField] private Transform TfmPages = null;
		[SerializeField] public float BANNER_WIDTH = 200f;
		[SerializeField] public float SWIPE_THRESHOLD = 25f;
		[SerializeField] public float DURATION_AUTO = 5f;

		[SerializeField]
		private RectTransform _content = null;

		/// <summary>
		/// A tStart or tEnd of 0 or less means the window is open on that side.
		/// </summary>
		private class PromoBannerInfo
		{
			public string name = null;
			public int priority = 0;
			public long tStart = 0;
			public long tEnd = 0;
			public string clickMainType = null;
			public string clickSubType = null;
			public RectTransform rt = null;

			public PromoBannerInfo(string _name, long _tStart, long _tEnd)
			{
				name = _name;
				tStart = _tStart;
				tEnd = _tEnd;
			}

			public bool isExpired()
			{
				bool bExpired = false;
				if (tEnd > 0)
				{
					// Compares against the server timestamp each call, so the answer changes over
					// time for the same banner.
					bExpired = (tEnd <= TimeUtil.getServerTimeStamp());
				}
				return bExpired;
			}

			public bool isInUse()
			{
				bool bInUse = true;
				if (tStart > 0)
				{
					bInUse = (tStart <= TimeUtil.getServerTimeStamp());
				}
				return bInUse;
			}

			public void Destroy()
			{
				if (rt != null)
				{
					UnityEngine.GameObject.Destroy(rt.gameObject);
					rt = null;
				}
			}

			/// <summary>
			/// Clears the start and sets an end of 1, so isExpired turns true for any server
			/// timestamp of at least 1. The banner is then dropped at the next checkRemove.
			/// </summary>
			public void reserveExpire()
			{
				tStart = 0;
				tEnd = 1;
			}
		}

		/// <summary>
		/// Banners not yet started wait in the first list; live, instantiated banners sit in the
		/// second, sorted by priority and indexed by m_nCurBannerIndex.
		/// </summary>
		private List<PromoBannerInfo> m_lstExpectingBanners = new List<PromoBannerInfo>();
		private List<PromoBannerInfo> m_lstBanners = new List<PromoBannerInfo>();
		private List<PromoBannerPageBtn> m_pageBtns = new List<PromoBannerPageBtn>();
		/// <summary>
		/// Stays -1 until the first reposition sets it to 0.
		/// </summary>
		private int m_nCurBannerIndex = -1;
		/// <summary>
		/// Non-null while a slide tween runs; moveLeft and moveRight refuse to start while it is
		/// set.
		/// </summary>
		private Tweener m_tween = null;
		private Vector2 m_posContentOriginal = new Vector2();
		private Action m_onReposition = null;

		private void Awake()
		{
			BannerFrame.SetActive(false);
		}

		// Use this for initialization
		void Start()
		{
			// Captured once so reposition can put _content back where the layout began, undoing
			// the drift from earlier slides.
			m_posContentOriginal = _content.anchoredPosition;
		}

		void OnEnable()
		{
			// Started by name so OnDisable and OnPageBtnClicked can stop it by the same name.
			StartCoroutine("coAutoScroll");
		}

		void OnDisable()
		{
			StopCoroutine("coAutoScroll");
		}

		private void OnDestroy()
		{
			m_onReposition = null;
			if (m_tween != null)
			{
				// Killing without completing means onCompleteMove is not called for a tween cut
				// short here or in reposition.
				m_tween.Kill(false);
				m_tween = null;
			}
		}

		public void setOnReposition(Action onReposition)
		{
			m_onReposition = onReposition;
		}

		/// <summary>
		/// Expired banners are dropped at once; started ones are built immediately, and future ones
		/// wait for updateBanners.
		/// </summary>
		public void addBanner(string name, int priority, long tStart, long tEnd, string clickMainType, string clickSubType)
		{
			PromoBannerInfo bannerInfo = new PromoBannerInfo(name, tStart, tEnd);
			bannerInfo.priority = priority;
			bannerInfo.clickMainType = clickMainType;
			bannerInfo.clickSubType = clickSubType;

			if (bannerInfo.isExpired())
			{
				return;
			}

			if (bannerInfo.isInUse())
			{
				createBanner(bannerInfo);
			}
			else
			{
				m_lstExpectingBanners.Add(bannerInfo);
			}
		}

		// 리턴값이 true 일 때만 위치를 갱신 해 주면 됨
		public bool updateBanner(string name, int priority, long tStart, long tEnd, string clickMainType, string clickSubType)
		{
			// A known banner is updated in place without re-sorting or moving, so a changed
			// priority or time takes effect only at the next reposition or checkRemove.
			for (int i = 0; i < m_lstBanners.Count; i++)
			{
				if (m_lstBanners[i].name == name)
				{
					m_lstBanners[i].priority = priority;
					m_lstBanners[i].tStart = tStart;
					m_lstBanners[i].tEnd = tEnd;
					m_lstBanners[i].clickMainType = clickMainType;
					m_lstBanners[i].clickSubType = clickSubType;
					return false;
				}
			}

			for (int i = 0; i < m_lstExpectingBanners.Count; i++)
			{
				if (m_lstExpectingBanners[i].name == name)
				{
					m_lstExpectingBanners[i].priority = priority;
					m_lstExpectingBanners[i].tStart = tStart;
					m_lstExpectingBanners[i].tEnd = tEnd;
					m_lstExpectingBanners[i].clickMainType = clickMainType;
					m_lstExpectingBanners[i].clickSubType = clickSubType;
					return false;
				}
			}

			// An unknown, unexpired banner is always queued rather than built, even if it has
			// already started. It appears at the next updateBanners call.
			PromoBannerInfo bannerInfo = new PromoBannerInfo(name, tStart, tEnd);
			bannerInfo.priority = priority;
			bannerInfo.clickMainType = clickMainType;
			bannerInfo.clickSubType = clickSubType;

			if (!bannerInfo.isExpired())
			{
				m_lstExpectingBanners.Add(bannerInfo);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Displayed banners missing from lstName are only marked and leave at the next
		/// checkRemove. Waiting ones are dropped here, and the result tells whether any displayed
		/// banner was marked.
		/// </summary>
		public bool reserveExpireExcept(ListStr lstName)
		{
			bool bExpired = false;

			for (int i = 0; i < m_lstBanners.Count; i++)
			{
				bool bIntersect = false;

				for (int j = 0; j < lstName.Count; j++)
				{
					if (m_lstBanners[i].name == lstName[j])
					{
						bIntersect = true;
						break;
					}
				}

				if (!bIntersect)
				{
					bExpired = true;
					m_lstBanners[i].reserveExpire();
				}
			}

			// Walks backwards so RemoveAt does not shift entries not yet visited.
			for (int i = m_lstExpectingBanners.Count - 1; i >= 0; i--)
			{
				bool bIntersect = false;

				for (int j = 0; j < lstName.Count; j++)
				{
					if (m_lstExpectingBanners[i].name == lstName[j])
					{
						bIntersect = true;
						break;
					}
				}

				if (!bIntersect)
				{
					m_lstExpectingBanners.RemoveAt(i);
				}
			}

			return bExpired;
		}

		public int getBannerCnt()
		{
			return m_lstBanners.Count;
		}

		private void createBanner(PromoBannerInfo bannerInfo)
		{
			// If instantiation or the RectTransform lookup fails, the banner is dropped without
			// being added to either list.
			GameObject go = PrefabUtil.Instantiate(PrefabPromoBanner, _content);
			if (go == null)
			{
				return;
			}

			RectTransform rt = go.GetComponent<RectTransform>();
			if (rt == null)
			{
				return;
			}

			PromoBannerCS bannerCS = go.GetComponent<PromoBannerCS>();
			bannerCS.bannerName = bannerInfo.name;
			bannerCS.setClickType(bannerInfo.clickMainType, bannerInfo.clickSubType);
			bannerCS.enableButtonAni(false);
			bannerCS.showFrame(false);

			bannerInfo.rt = rt;
			m_lstBanners.Add(bannerInfo);
			go.SetActive(true);
			// Called once per new banner, so inserting several in one update re-lays the carousel
			// each time.
			reposition();
		}

		private void reposition()
		{
			// Sorts by ascending priority, so lower values come first. List.Sort is not stable, so
			// equal priorities may swap order.
			m_lstBanners.Sort(delegate (PromoBannerInfo a, PromoBannerInfo b) {
				return a.priority.CompareTo(b.priority);
			});

			if (m_tween != null)
			{
				m_tween.Kill(false);
				m_tween = null;
			}

			// Any slide in progress is discarded and the view jumps back to the first banner at
			// the original content position.
			m_nCurBannerIndex = 0;
			_content.anchoredPosition = m_posContentOriginal;

			float x = 0;

			for (int i = 0; i < m_lstBanners.Count; i++)
			{				
				m_lstBanners[i].rt.anchoredPosition = new Vector2(x, m_lstBanners[i].rt.anchoredPosition.y);
				x += BANNER_WIDTH;
			}

			for (int i = 0; i < m_lstBanners.Count; i++)
			{				
				m_lstBanners[i].rt.gameObject.SetActive(i == m_nCurBannerIndex);
			}

			refreshPageBtn();
			BannerFrame.SetActive(m_lstBanners.Count > 0);
		}

		private System.Collections.IEnumerator coAutoScroll()
		{
			while (true)
			{
				if (DURATION_AUTO > 0)
				{
					// The first move comes DURATION_AUTO seconds after enabling. With a
					// non-positive duration the loop only waits 5 seconds at a time and never
					// moves.
					yield return new WaitForSeconds(DURATION_AUTO);
					moveLeft(1);
				}
				else
				{
					yield return new WaitForSeconds(5f);
				}
			}
		}

		private bool checkInsert()
		{
			bool bInserted = false;

			// Reverse order lets RemoveAt run during the loop. Expired entries are discarded
			// before they can be built.
			for (int i = m_lstExpectingBanners.Count - 1; i >= 0; i--)
			{
				if (m_lstExpectingBanners[i].isExpired())
				{
					m_lstExpectingBanners.RemoveAt(i);
				}
				else if (m_lstExpectingBanners[i].isInUse())
				{
					createBanner(m_lstExpectingBanners[i]);
					m_lstExpectingBanners.RemoveAt(i);
					bInserted = true;
				}
			}

			return bInserted;
		}

		private bool checkRemove()
		{
			bool bRemoved = false;

			for (int i = m_lstBanners.Count - 1; i >= 0; i--)
			{
				if (m_lstBanners[i].isExpired())
				{
					// An expired banner is put back in the waiting list; it will not reappear,
					// because checkInsert drops expired entries from the waiting list.
					m_lstExpectingBanners.Add(m_lstBanners[i]);
					m_lstBanners[i].Destroy();
					m_lstBanners.RemoveAt(i);
					bRemoved = true;
				}
			}

			return bRemoved;
		}

		private bool moveLeft(int step)
		{
			// Ignoring input during a slide keeps m_nCurBannerIndex in step with the content
			// position.
			if (m_tween != null)
			{
				return false;
			}

			if (m_lstBanners.Count <= 1)
			{
				return false;
			}

			// Banners before the current one are placed after the last one. Example: three
			// banners, current index 2 at x = 400, width 200: banner 0 goes to 600 and banner 1 to
			// 800, so a one-step slide reveals banner 0.
			RectTransform rtCur = m_lstBanners[m_nCurBannerIndex].rt;

			for (int i = 0; i < m_lstBanners.Count; i++)
			{
				if (i < m_nCurBannerIndex)
				{
					float x = rtCur.anchoredPosition.x + ((i - m_nCurBannerIndex + m_lstBanners.Count) * BANNER_WIDTH);
					m_lstBanners[i].rt.anchoredPosition = new Vector2(x, m_lstBanners[i].rt.anchoredPosition.y);
				}
				else if (i > m_nCurBannerIndex)
				{
					float x = rtCur.anchoredPosition.x + ((i - m_nCurBannerIndex) * BANNER_WIDTH);
					m_lstBanners[i].rt.anchoredPosition = new Vector2(x, m_lstBanners[i].rt.anchoredPosition.y);
				}
			}

			for (int i = 0; i < m_lstBanners.Count; i++)
			{
				m_lstBanners[i].rt.gameObject.SetActive(true);
			}

			// Wraps forward. Example: index 2 of 3 with step 1 becomes 0.
			m_nCurBannerIndex = (m_nCurBannerIndex + step) % m_lstBanners.Count;
			refreshPageBtn();
			// Shifts _content left by step widths over 0.2 seconds. onCompleteMove clears m_tween
			// and hides the others.
			m_tween = _content.DOAnchorPosX(_content.anchoredPosition.x - (BANNER_WIDTH * step), 0.2f).OnComplete(onCompleteMove);
			return true;
		}

		private bool moveRight(int step)
		{
			if (m_tween != null)
			{
				return false;
			}

			if (m_lstBanners.Count <= 1)
			{
				return false;
			}

			// Mirror of moveLeft: banners after the current one are wrapped to its left. Example:
			// three banners, current 0 at x = 0: banner 1 goes to -400 and banner 2 to -200.
			RectTransform rtCur = m_lstBanners[m_nCurBannerIndex].rt;

			for (int i = 0; i < m_lstBanners.Count; i++)
			{
				if (i < m_nCurBannerIndex)
				{
					float x = rtCur.anchoredPosition.x - ((m_nCurBannerIndex - i) * BANNER_WIDTH);
					m_lstBanners[i].rt.anchoredPosition = new Vector2(x, m_lstBanners[i].rt.anchoredPosition.y);
				}
				else if (i > m_nCurBannerIndex)
				{
					float x = rtCur.anchoredPosition.x + ((i - m_nCurBannerIndex - m_lstBanners.Count) * BANNER_WIDTH);
					m_lstBanners[i].rt.anchoredPosition = new Vector2(x, m_lstBanners[i].rt.anchoredPosition.y);
				}
			}

			for (int i = 0; i < m_lstBanners.Count; i++)
			{
				m_lstBanners[i].rt.gameObject.SetActive(true);
			}

			// Count is added before subtracting step so the result stays non-negative. Example:
			// index 0 of 3, step 1, gives 2.
			m_nCurBannerIndex = (m_lstBanners.Count + m_nCurBannerIndex - step) % m_lstBanners.Count;
			refreshPageBtn();
			m_tween = _content.DOAnchorPosX(_content.anchoredPosition.x + (BANNER_WIDTH * step), 0.2f).OnComplete(onCompleteMove);
			return true;
		}

		private void onCompleteMove()
		{
			m_tween = null;

			for (int i = 0; i < m_lstBanners.Count; i++)
			{
				m_lstBanners[i].rt.gameObject.SetActive(i == m_nCurBannerIndex);
			}
		}

		private void refreshPageBtn()
		{
			// Buttons are created or destroyed so there is one per displayed banner; each new
			// button reports back through OnPageBtnClicked.
			if (m_lstBanners.Count > m_pageBtns.Count)
			{
				// 부족하면 새로 버튼 만듬				
				int nShortCnt = m_lstBanners.Count - m_pageBtns.Count;

				for (int i = 0; i < nShortCnt; i++)
				{
					GameObject go = PrefabUtil.InstantiateNoPS(PrefabPageBtn, TfmPages);

					if (go != null)
					{
						go.SetActive(true);
						PromoBannerPageBtn pageBtn = go.GetComponent<PromoBannerPageBtn>();
						m_pageBtns.Add(pageBtn);
						pageBtn.setClickAction(OnPageBtnClicked);
					}
				}
			}
			else if (m_lstBanners.Count < m_pageBtns.Count)
			{
				// 많으면 줄여
				int nExcessCnt = m_pageBtns.Count - m_lstBanners.Count;
				int nPrevCnt = m_pageBtns.Count;

				// Surplus buttons are removed from the end of the list, so the remaining ones keep
				// their indices.
				for (int i = nPrevCnt - 1; i > nPrevCnt - 1 - nExcessCnt; i--)
				{
					PromoBannerPageBtn pageBtn = m_pageBtns[i];
					GameObject.Destroy(pageBtn.gameObject);
					m_pageBtns.RemoveAt(i);
				}
			}

			// Indices and the selection are refreshed only when the current index is valid, which
			// excludes -1 before the first reposition.
			if (m_nCurBannerIndex >= 0 && m_nCurBannerIndex < m_pageBtns.Count)
			{
				for (int i = 0; i < m_pageBtns.Count; i++)
				{
					m_pageBtns[i].setIndex(i);
					m_pageBtns[i].select(i == m_nCurBannerIndex);
				}
			}

			// The page row is hidden unless there are at least two pages.
			PageBtns.SetActive(m_pageBtns.Count > 1);
		}

		public void OnPageBtnClicked(int nTargetIndex)
		{
			if (nTargetIndex > m_nCurBannerIndex)
			{
				// Step equals the page distance, so the target banner lands in view after a single
				// slide.
				moveLeft(nTargetIndex - m_nCurBannerIndex);
			}
			else if (nTargetIndex < m_nCurBannerIndex)
			{
				moveRight(m_nCurBannerIndex - nTargetIndex);
			}
			// Restarting the coroutine resets the auto-scroll timer after a manual page change.
			StopCoroutine("coAutoScroll");
			StartCoroutine("coAutoScroll");
		}

		private bool m_bMouseDown = false;

		public void OnPointerDown(PointerEventData eventData)
		{
			m_bMouseDown = true;
		}
		public void OnPointerUp(PointerEventData eventData)
		{
			m_bMouseDown = false;
			// Positive dx means the pointer moved left between press and release. Example: press
			// at 300 and release at 250 gives 50, which exceeds the default threshold of 25 and
			// slides left.
			float dx = eventData.pressPosition.x - eventData.position.x;

			if (dx > SWIPE_THRESHOLD)
			{
				moveLeft(1);
			}
			else if (dx < -SWIPE_THRESHOLD)
			{
				moveRight(1);
			}
			else
			{
				onClicked();
			}
		}

		private void onClicked()
		{
			string mainType = string.Empty;
			string subType = string.Empty;

			if (m_nCurBannerIndex >= 0 && m_nCurBannerIndex < m_lstBanners.Count)
			{
				mainType = m_lstBanners[m_nCurBannerIndex].clickMainType;
				subType = m_lstBanners[m_nCurBannerIndex].clickSubType;
			}

			D.Log("Banner Clicked main: " + mainType + " sub:" + subType);	
		}

		public void updateBanners(bool bNotiReposition)
		{
			// Inserts run before removals. An expired banner that checkRemove puts back in the
			// waiting list is discarded by the next checkInsert.
			bool bInserted = checkInsert();
			bool bRemoved = checkRemove();

			if (bInserted || bRemoved)
			{
				reposition();

				// The callback fires only when the carousel was actually re-laid out and the
				// caller asked for notification.
				if (bNotiReposition && m_onReposition != null)
				{
					m_onReposition();
				}
			}
		}
	}
}
