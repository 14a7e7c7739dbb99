/*
 * Stacks popups as children of this object, each wrapped in its own dimmed PopupRoot. Each root's
 * Canvas sorting order sits SORTING_LAYER_SPACE above the highest existing root, so newer popups
 * draw on top. An instance whose name contains "InGamePopup" serves the in-game entry points and
 * any other instance serves the main ones. Every static entry point returns false or 0 when its
 * instance is missing. Closing plays the popup's out clip, fades the root out over that clip's
 * length and then destroys it, optionally followed by a memory-release pass. Escape closes the
 * newest root through its callback, and a shared list of touch-anywhere callbacks fires once on a
 * click or a Space release.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace SlotFramework
{
    public class PopupManager : MonoBehaviour
    {
        /// <summary>
        /// Set by Awake; a later instance with a matching name replaces the earlier one.
        /// </summary>
        private static PopupManager s_instPopupMan = null;
        private static PopupManager s_instInGamePopupMan = null;
        /// <summary>
        /// Gap between the sorting orders of consecutive popups, which leaves room for the GNB
        /// steps below.
        /// </summary>
        private const int SORTING_LAYER_SPACE = 10;
        /// <summary>
        /// Set when this instance registers itself as the main manager.
        /// </summary>
        private bool m_bMainPopupMan = false;

        /// <summary>
        /// Assigned to popups that have no Animator. _closePopup prefers an Animator that uses this
        /// controller when it plays "popup_out_clip".
        /// </summary>
        [SerializeField] public RuntimeAnimatorController m_aniConPopUp;

        private Transform m_tr;

        /// <summary>
        /// Example: if the highest root uses order 20, the next order is 30, so steps 0, 1 and 2
        /// give 29, 39 and 49.
        /// </summary>
        public static int getSortingLayerForGNB(int nPopupLayerStep)		// sorting layer for Game navigation bar
        {                                                                   // nPopupLayerStep = 0 ~ 2
            if (s_instPopupMan != null)
            {
                int nSortingLayer = s_instPopupMan.getNextSortingLayer() - 1;
                nSortingLayer += SORTING_LAYER_SPACE * nPopupLayerStep;
                return nSortingLayer;
            }

            return 0;
        }

        public static Transform getPMTransform()
        {
            if (s_instPopupMan == null)
            {
                return null;
            }

            return s_instPopupMan.transform;
        }

        /// <summary>
        /// The main manager goes first; the in-game manager is asked only if the main one is
        /// inactive or has no root to close.
        /// </summary>
        public static bool onEscapeKey()
        {
            if (s_instPopupMan != null)
            {
                if (s_instPopupMan._onEscapeKey())
                {
                    return true;
                }
            }

            if (s_instInGamePopupMan != null)
            {
                if (s_instInGamePopupMan._onEscapeKey())
                {
                    return true;
                }
            }

            return false;
        }

        public static bool addPopup(GameObject popup, System.Action cbClose)
        {
            if (s_instPopupMan != null)
            {
                return s_instPopupMan._addPopup(popup, cbClose);
            }

            return false;
        }

        /// <summary>
        /// Returns the out-animation length in seconds so the caller can wait for it. Returns 0
        /// when there is no manager or the popup has no animator.
        /// </summary>
        public static float closePopup(GameObject popup)
        {
            if (s_instPopupMan != null)
            {
                return s_instPopupMan._closePopup(popup);
            }
            return 0;
        }

        public static bool addInGamePopup(GameObject popup, System.Action cbClose)
        {
            if (s_instInGamePopupMan != null)
            {
                return s_instInGamePopupMan._addPopup(popup, cbClose);
            }

            return false;
        }

        public static float closeInGamePopup(GameObject popup)
        {
            if (s_instInGamePopupMan != null)
            {
                return s_instInGamePopupMan._closePopup(popup);
            }

            return 0;
        }

        /// <summary>
        /// Counts direct children, so roots that are still fading out after a close are included.
        /// </summary>
        public static int popupCount
        {
            get
            {
                if (s_instPopupMan != null)
                {
                    return s_instPopupMan.getPopupCount();
                }

                return 0;
            }
        }

        public static int inGamePopupCount
        {
            get
            {
                if (s_instInGamePopupMan != null)
                {
                    return s_instInGamePopupMan.getPopupCount();
                }

                return 0;
            }
        }

        /// <summary>
        /// Shared by both managers. Update invokes each entry once on the next click or Space
        /// release and then clears the list, so an action added twice runs twice.
        /// </summary>
        static List<System.Action> s_lstTouchAnyWhere = new List<System.Action>();
        public static void hookTouchAnywhere(System.Action action)
        {
            s_lstTouchAnyWhere.Add(action);
        }

        /// <summary>
        /// Walks backwards so that RemoveAt does not skip the entry that follows a removed one.
        /// Every copy of the action is removed.
        /// </summary>
        public static void unhookTouchAnywhere(System.Action action)
        {
            for (int i = s_lstTouchAnyWhere.Count - 1; i >= 0; i--)
            {
                if (s_lstTouchAnyWhere[i] == action)
                {
                    s_lstTouchAnyWhere.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Which static slot this instance fills depends only on the GameObject name. m_tr is
        /// cached for getPopupCount.
        /// </summary>
        void Awake()
        {
            if (name.IndexOf("InGamePopup") >= 0)
            {
                s_instInGamePopupMan = this;
            }
            else
            {
                s_instPopupMan = this;
                m_bMainPopupMan = true;
            }

            m_tr = transform;
        }

        /// <summary>
        /// Adds a RectTransform if there is none, then anchors it across the whole parent with zero
        /// size delta and unit scale.
        /// </summary>
        private void makeRectTransformStretch(Transform tf)
        {
            if (tf != null)
            {
                RectTransform rt = tf.gameObject.GetComponent<RectTransform>();
                if (rt == null)
                {
                    rt = tf.gameObject.AddComponent<RectTransform>();
                }

                rt.sizeDelta = Vector2.zero;
                rt.localPosition = Vector3.zero;
                rt.localScale = Vector3.one;

                rt.anchorMin = Vector2.zero;
                rt.anchorMax = Vector2.one;
            }
        }

        /// <summary>
        /// Includes inactive roots. Returns 0 when there are no roots, so the first popup gets
        /// order 10.
        /// </summary>
        public int getHighestSortingLayer()
        {
            int nSortingLayer = 0;
            PopupRoot[] roots = GetComponentsInChildren<PopupRoot>(true);
            if (roots != null)
            {
                for (int i = 0; i < roots.Length; i++)
                {
                    if (nSortingLayer < roots[i].getSortingLayer())
                    {
                        nSortingLayer = roots[i].getSortingLayer();
                    }
                }
            }

            return nSortingLayer;
        }

        /// <summary>
        /// Example: with roots at 10 and 20, the next popup gets 30.
        /// </summary>
        public int getNextSortingLayer()
        {
            return getHighestSortingLayer() + SORTING_LAYER_SPACE;
        }

        /// <summary>
        /// The root holds the dim Image, which fades in over one second, is stretched over the
        /// manager and carries the PopupRoot.
        /// </summary>
        private PopupRoot createPopupRoot(string name)
        {
            GameObject goRoot = new GameObject(name);
            goRoot.AddComponent<UnityEngine.UI.Image>();

            goRoot.transform.SetParent(transform);
            makeRectTransformStretch(goRoot.transform);

            PopupRoot root = goRoot.AddComponent<PopupRoot>();
            root.fadeIn(1f);

            return root;
        }

        /// <summary>
        /// The new root is already a child when getNextSortingLayer runs, but its stored order is
        /// still 0, so it does not raise the result. Returns false only for a null popup.
        /// </summary>
        public bool _addPopup(GameObject popup, System.Action cbClose)
        {
            if (popup != null)
            {
                PopupRoot root = createPopupRoot("root_" + popup.name);
                root.setCloseCallback(cbClose);

                popup.transform.SetParent(root.transform);
                popup.transform.localScale = Vector3.one;
                popup.transform.localPosition = Vector3.zero;

                RectTransform rt = popup.GetComponent<RectTransform>();
                if (rt != null)
                {
                    makeRectTransformStretch(popup.transform);
                }

                int nSortingLayer = getNextSortingLayer();
                root.addCanvas(nSortingLayer);

                // A CanvasGroup is always present afterwards so that _closePopup can turn off
                // interaction during the out animation.
                CanvasGroup cgPopup = popup.GetComponent<CanvasGroup>();
                if (cgPopup == null)
                {
                    cgPopup = popup.AddComponent<CanvasGroup>();
                }

                // An Animator that already exists keeps its own controller; only a newly added one
                // receives m_aniConPopUp.
                Animator ani = popup.GetComponent<Animator>();
                if (ani == null)
                {
                    ani = popup.AddComponent<Animator>();
                    ani.runtimeAnimatorController = m_aniConPopUp;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Expects the popup to still sit under its root, since the root or the parent object is
        /// what gets destroyed, not the popup alone.
        /// </summary>
        public float _closePopup(GameObject popup)
        {
            if (popup != null)
            {
                CanvasGroup cg = popup.GetComponent<CanvasGroup>();
                if (cg != null)
                {
                    cg.interactable = false;
                }

                Animator ani = null;
                // Prefers the Animator that uses m_aniConPopUp and otherwise falls back to the
                // first Animator on the popup.
                Animator[] aniPopup = popup.GetComponents<Animator>();
                for (int i = 0; i < aniPopup.Length; i++)
                {
                    if (aniPopup[i].runtimeAnimatorController == m_aniConPopUp)
                    {
                        ani = aniPopup[i];
                        break;
                    }
                }

                if (aniPopup.Length > 0 && ani == null)
                {
                    ani = aniPopup[0];
                }

                bool bClosePopup = false;
                float fAniLenggh = 0;
                if (ani != null)
                {
                    ani.Play("popup_out_clip", -1, 0);
                    // Update(0) applies Play at once, so that GetCurrentAnimatorStateInfo reports
                    // the out clip's length in this same frame.
                    ani.Update(0f);
                    fAniLenggh = ani.GetCurrentAnimatorStateInfo(0).length;

                    PopupRoot root = popup.transform.parent.GetComponent<PopupRoot>();
                    if (root != null)
                    {
                        bClosePopup = true;

                        root.fadeOutAndDestroy(fAniLenggh);
                    }
                }

                // When there is no animator, or the parent is not a PopupRoot, the parent is
                // destroyed immediately with no fade.
                if (!bClosePopup)
                {
                    Destroy(popup.transform.parent.gameObject);
                }

                if (s_bReleaseResource)
                {
                    // 팝업종료시 계속 Resource Release를 할 경우 겜이 느려지는 현상이 있음.
                    StartCoroutine (ReleaseResource ());
                }

                return fAniLenggh;
            }

            return 0;
        }

        /// <summary>
        /// Static switch shared by both managers; while it is true, every close starts
        /// ReleaseResource.
        /// </summary>
        public static bool s_bReleaseResource = true;

        /// <summary>
        /// Waits one frame, then runs a managed collection, waits for finalizers, calls JSApi.gc
        /// and unloads assets that are no longer referenced.
        /// </summary>
        public IEnumerator ReleaseResource()
        {
            yield return null;

            // resources memory clear
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();

            JSApi.gc(); // JS memory clear

            Resources.UnloadUnusedAssets();
        }

        /// <summary>
        /// Relies on m_tr, which Awake caches.
        /// </summary>
        public int getPopupCount()
        {
            return m_tr.childCount;
        }

        /// <summary>
        /// Both managers run this Update, so the first one to update in that frame fires the shared
        /// callbacks and clears the list.
        /// </summary>
        void Update()
        {
            if (Input.GetKeyUp(KeyCode.Space) || Input.GetMouseButtonDown(0))
            {
                if (s_lstTouchAnyWhere.Count > 0)
                {
                    for (int i = 0; i < s_lstTouchAnyWhere.Count; i++)
                    {
                        s_lstTouchAnyWhere[i]();
                    }
                    s_lstTouchAnyWhere.Clear();
                }
            }
        }

        /// <summary>
        /// Picks the root with the highest sibling index, meaning the most recently added child
        /// rather than the highest sorting order, and only among active roots. Returns true even
        /// when that root has no close callback.
        /// </summary>
        public bool _onEscapeKey()
        {
            if (gameObject.activeInHierarchy)
            {
                PopupRoot[] roots = gameObject.GetComponentsInChildren<PopupRoot>();
                if (roots != null)
                {
                    PopupRoot last = null;
                    int nSiblingIndex = -1;
                    for (int i = 0; i < roots.Length; i++)
                    {
                        int nSiblingTemp = roots[i].transform.GetSiblingIndex();
                        if (nSiblingIndex < nSiblingTemp)
                        {
                            nSiblingIndex = nSiblingTemp;
                            last = roots[i];
                        }
                    }

                    if (last != null)
                    {
                        last.closePopup();
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
