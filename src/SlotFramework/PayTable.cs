/*
 * Shows a full-screen dimmed panel with several pages, of which only one is active at a time, and
 * Prev/Next buttons to step through them. The first time the panel becomes active, Start stretches
 * it over its parent, adds a translucent black Image, wires the optional buttons and then hides
 * the panel unless showPaytable(true) has already run. showPaytable toggles visibility and goes
 * back to the first page when opening. Every page change goes through refresh, which activates the
 * current page and disables Prev on the first page and Next on the last.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace SlotFramework
{
    public class PayTable : MonoBehaviour, IPointerDownHandler
    {
        [SerializeField] public GameObject[] pages;
        [SerializeField] public Button CloseButton;
        [SerializeField] public Button NextButton;
        [SerializeField] public Button PrevButton;

        /// <summary>
        /// Index of the visible page; the button handlers keep it within 0..pages.Length-1 whenever
        /// there is at least one page.
        /// </summary>
        private int nPageIndex = 0;
        /// <summary>
        /// Set by showPaytable, which can run before Start on a first opening, so that Start keeps
        /// the panel visible instead of hiding it.
        /// </summary>
        private bool bShown = false;

        private void Start()
        {
            reset();
            MakeDim();

            if (CloseButton != null)
            {
                CloseButton.onClick.AddListener(onButtonClose);
            }

            if (NextButton != null)
            {
                NextButton.onClick.AddListener(onButtonNext);
            }

            if (PrevButton != null)
            {
                PrevButton.onClick.AddListener(onButtonPrev);
            }

            // Start runs only the first time the object is active, so listeners and the dim are
            // set up once and the table then hides itself unless it has already been opened.
            gameObject.SetActive(bShown);
        }

        /// <summary>
        /// Anchors fill the parent (0..1) with zero offsets, and the added Image is black at alpha
        /// 200 of 255, which dims everything behind the panel.
        /// </summary>
        private void MakeDim()
        {
            RectTransform rt = gameObject.GetComponent<RectTransform>();
            rt.sizeDelta = Vector2.zero;
            rt.localPosition = Vector3.zero;
            rt.anchorMin = Vector2.zero;
            rt.anchorMax = Vector2.one;
            rt.offsetMax = Vector2.zero;
            rt.offsetMin = Vector2.zero;
            gameObject.AddComponent<Image>();
            gameObject.GetComponent<Image>().color = new Color32(0, 0, 0, (byte)200);
        }

        void OnDestroy()
        {
            if (CloseButton != null)
            {
                CloseButton.onClick.RemoveAllListeners();
            }

            if (NextButton != null)
            {
                NextButton.onClick.RemoveAllListeners();
            }

            if (PrevButton != null)
            {
                PrevButton.onClick.RemoveAllListeners();
            }
        }

        private void reset()
        {
            nPageIndex = 0;
            refresh();
        }

        /// <summary>
        /// With a single page, both Prev and Next end up disabled, because index 0 is both the
        /// first and the last page. Nothing changes when pages is null.
        /// </summary>
        private void refresh()
        {
            if (pages != null)
            {
                for (int i = 0; i < pages.Length; i++)
                {
                    if (i == nPageIndex)
                    {
                        pages[i].SetActive(true);
                    }
                    else
                    {
                        pages[i].SetActive(false);
                    }
                }

                // 버튼 상태 변경
                NextButton.interactable = true;
                PrevButton.interactable = true;
                if (nPageIndex == 0)
                {
                    PrevButton.interactable = false;
                }

                if (nPageIndex == (pages.Length - 1))
                {
                    NextButton.interactable = false;
                }
            }
        }

        public void showPaytable(bool bShow)
        {
            bShown = bShow;
            gameObject.SetActive(bShow);
            if (bShow)
            {
                reset();
            }
        }

        public void onButtonClose()
        {
            showPaytable(false);
        }

        public void onButtonPrev()
        {
            // Example: on page 0 the index becomes -1 and is clamped back to 0, so refresh just
            // redraws the first page.
            nPageIndex--;
            if (nPageIndex < 0)
            {
                nPageIndex = 0;
            }

            refresh();
        }

        /// <summary>
        /// Example: with 3 pages on page 2, the index becomes 3 and is clamped to 2. With an empty
        /// array, Length-1 gives -1, and the second check lifts it back to 0.
        /// </summary>
        public void onButtonNext()
        {
            nPageIndex++;
            if (nPageIndex >= pages.Length)
            {
                nPageIndex = pages.Length - 1;
            }

            if (nPageIndex < 0)
            {
                nPageIndex = 0;
            }

            refresh();
        }

        /// <summary>
        /// Handling IPointerDownHandler makes the panel receive presses, but the handler only logs
        /// them.
        /// </summary>
        public void OnPointerDown(PointerEventData ped)
        {
            D.Log("PayTable OnPointerDown");
        }
    }
}
