/*
 * Shows a blocking overlay while at least one owner is waiting, and darkens it gradually. Static
 * wrappers forward to the last instance that woke and return a neutral value when none exists.
 * Callers add owners with show and remove them with hide, and each change calls refresh, which
 * activates the overlay only when the active owner list is non-empty and forceHide is off. Owners
 * can be parked with takeOverOwners and restored with pushBackOwners. Update expires timed owners
 * and steps the alpha each frame, holding it down while a temporary fade-in duration is counting
 * down.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

namespace SlotFramework
{
    //===============================================================================
    public class WaitResponse : MonoBehaviour
    {
        /// <summary>
        /// Set in Awake; if several instances wake, the last one receives all static calls.
        /// </summary>
        static private WaitResponse s_inst = null;
        //
        [SerializeField] GameObject objWaitResponse = null;
        //
        private UnityEngine.UI.Image m_imgWaitRes = null;
        /// <summary>
        /// Owners currently keeping the overlay visible; only this list decides visibility in
        /// refresh.
        /// </summary>
        private List<WaitResInfo> m_lstWaitInfo = new List<WaitResInfo>();
        /// <summary>
        /// Groups parked by takeOverOwners; they do not affect visibility but are still pruned by
        /// hide.
        /// </summary>
        private List<WaitResOwners> m_lstWaitOwners = new List<WaitResOwners>();
        private int m_nSkinIndex = 0;
        //
        private bool m_bForceHide = false;
        //
        private float m_fTempFadeInDuration = 0;
        //
        [SerializeField] float MAX_DARK_ALPHA = 0.75f;
        //
        private float m_WaitBlockAlpha = 0;
        /// <summary>
        /// Alpha step applied once per frame, not scaled by frame time.
        /// </summary>
        private float m_fFadeDelta = 0;
        //---------------------------------------------------------------------------
        /** 대기창 표시하기 */
        static public void show(object owner = null, float timeout = 0)
        {
            if (s_inst != null) s_inst._show(owner, timeout);
        }

        /** 대기창 숨기기 */
        static public bool hide(object owner = null)
        {
            if (s_inst != null) return s_inst._hide(owner);
            return false;
        }

        /** 대기창 열려 있는지 확인 */
        static public bool isWating()
        {
            if (s_inst != null) return s_inst._isWating();
            return false;
        }


        /** 모든 Owners를 가져간다. */
        static public WaitResOwners takeOverOwners()
        {
            if (s_inst != null) return s_inst._takeOverOwners();
            return null;
        }
        /** 모든 Owners를 돌려준다. */
        static public void pushBackOwners(WaitResOwners owners)
        {
            if (s_inst != null) s_inst._pushBackOwners(owners);
        }

        /** 해당 리소스를 기다리는 상태인지 확인 */
        static public bool existOwner(object owner)
        {
            if (s_inst != null) return s_inst._existOwner(owner);
            return false;
        }

        /** 일시적으로 대기창 감추기 */
        static public void forceHide(bool bForceHide)
        {
            if (s_inst != null) s_inst._forceHide(bForceHide);
        }

        /** 대기창 끌 때의 Duration 설정 */
        static public void needTempFadeInFor(float fDuration)
        {
            if (s_inst != null) s_inst._needTempFadeInFor(fDuration);
        }
        /** 대기창 끌 때의 Duration 강제 설정 */
        static public void setTempFadeIn(float fDuration)
        {
            if (s_inst != null) s_inst._setTempFadeIn(fDuration);
        }

        /** 초기화 */
        static public void clear()
        {
            if (s_inst != null) s_inst._clear();
        }


        static public void setSkinIndex(int idx)
        {
            if (s_inst != null) s_inst._setSkinIndex(idx);
        }
        static public int getSkinCnt()
        {
            if (s_inst != null) return s_inst._getSkinCnt();
            return 0;
        }
        static public int addSkinPrefab(GameObject goSkin)
        {
            if (s_inst != null) return s_inst._addSkinPrefab(goSkin);
            return -1;
        }
        //---------------------------------------------------------------------------
        private void setActiveWaitObject(bool bActive)
        {
            objWaitResponse.SetActive(bActive);
        }
        private bool isActiveWaitObject()
        {
            return objWaitResponse.activeSelf;
        }
        //---------------------------------------------------------------------------
        private void Awake()
        {
            s_inst = this;
            
            setActiveWaitObject(false);
            m_imgWaitRes = objWaitResponse.GetComponent<UnityEngine.UI.Image>();

            // With the default maximum of 0.75 the step is 0.75 / 0.5 / 60 = 0.025, so a full fade
            // takes 30 frames, about half a second at 60 frames per second.
            m_fFadeDelta = MAX_DARK_ALPHA / 0.5f / 60f;
        }
        //---------------------------------------------------------------------------
        public void _setSkinIndex(int idx)
        {
            m_nSkinIndex = idx;
            // Only the child whose index equals idx stays active; an index outside the child range
            // turns every skin off.
            for (int i = 0; i < objWaitResponse.transform.childCount; ++i)
            {
                Transform childTr = objWaitResponse.transform.GetChild(i);
                childTr.gameObject.SetActive(m_nSkinIndex == i);
            }
        }
        //---------------------------------------------------------------------------
        public int _getSkinCnt()
        {
            return objWaitResponse.transform.childCount;
        }
        //---------------------------------------------------------------------------
        public int _addSkinPrefab(GameObject prefabSkin)
        {
            if (prefabSkin != null)
            {
                int cnt = objWaitResponse.transform.childCount;
                GameObject go = PrefabUtil.Instantiate(prefabSkin, objWaitResponse.transform);
                if (go != null)
                {
                    // cnt was the child count before instantiation, so the new skin moves to the
                    // last position and its index can be passed to setSkinIndex; its active state
                    // is left as instantiated.
                    go.transform.SetSiblingIndex(cnt);
                    return cnt;
                }
            }
            // A null prefab or a failed instantiation returns -1.
            return -1;
        }
        //---------------------------------------------------------------------------
        public WaitResOwners _takeOverOwners()
        {
            WaitResOwners res = new WaitResOwners();
            // The group keeps the same list object, so hide can still remove owners from it while
            // it is parked.
            res.owners = m_lstWaitInfo;
            //
            m_lstWaitOwners.Add(res);
            // A fresh empty list makes refresh hide the overlay until new owners arrive.
            m_lstWaitInfo = new List<WaitResInfo>();
            //
            refresh();
            return res;
        }
        //---------------------------------------------------------------------------
        public void _pushBackOwners(WaitResOwners owners)
        {
            // Remaining owners are appended after any current ones in their parked order; owners
            // hidden while parked are already gone, and a group not held here is still appended.
            m_lstWaitOwners.Remove(owners);
            m_lstWaitInfo.AddRange(owners.owners);
            refresh();
        }
        //---------------------------------------------------------------------------
        public bool _existOwner(object owner)
        {
            // Owners compare by reference because both sides are typed object; parked groups are
            // not searched.
            for (int i = m_lstWaitInfo.Count - 1; i >= 0; --i)
            {
                if (m_lstWaitInfo[i].owner == owner)
                {
                    return true;
                }
            }
            return false;
        }
        //---------------------------------------------------------------------------
        public void _show(object owner = null, float timeout = 0)
        {
            // A second show for an owner already active is ignored, so its original timeout keeps
            // running; a null owner counts as one owner too.
            for (int i = m_lstWaitInfo.Count - 1; i >= 0; --i)
            {
                if (m_lstWaitInfo[i].owner == owner)
                {
                    /* ignore request */
                    return;
                }
            }
            // A timeout of zero or less never expires; a positive one is counted down in Update.
            m_lstWaitInfo.Add(new WaitResInfo(owner, timeout));
            refresh();
        }
        //---------------------------------------------------------------------------
        public bool _hide(object owner = null)
        {
            // The result reports only removals from the active list; removals from parked groups
            // do not make it true.
            bool bRes = false;
            for (int i = m_lstWaitInfo.Count - 1; i >= 0; --i)
            {
                if (m_lstWaitInfo[i].owner == owner)
                {
                    m_lstWaitInfo.RemoveAt(i);
                    bRes = true;
                }
            }
            // Parked groups are pruned too, so pushing a group back cannot revive an owner that
            // was already hidden.
            for (int o = 0; o < m_lstWaitOwners.Count; ++o)
            {
                for (int i = m_lstWaitOwners[o].owners.Count - 1; i >= 0; --i)
                {
                    if (m_lstWaitOwners[o].owners[i].owner == owner)
                    {
                        m_lstWaitOwners[o].owners.RemoveAt(i);
                    }
                }
            }

            refresh();
            return bRes;
        }
        //---------------------------------------------------------------------------
        public void _forceHide(bool bForceHide)
        {
            m_bForceHide = bForceHide;
            refresh();
        }
        //---------------------------------------------------------------------------
        public bool _isWating()
        {
            return isActiveWaitObject();
        }
        //---------------------------------------------------------------------------
        private void refresh()
        {
            // forceHide overrides owners without touching the lists, so turning it off shows the
            // overlay again if owners remain.
            if (m_bForceHide)
            {
                setActiveWaitObject(false);
            }
            else
            {
                setActiveWaitObject(0 < m_lstWaitInfo.Count);
            }
        }
        //---------------------------------------------------------------------------
        public void _setTempFadeIn(float fDuration)
        {
            // Overrides any pending duration; setting zero lets darkening resume on the next
            // frame.
            m_fTempFadeInDuration = fDuration;
        }
        //---------------------------------------------------------------------------
        public void _needTempFadeInFor(float fDuration)
        {
            // Only extends the pending duration, so overlapping requests keep the longest;
            // setTempFadeIn can shorten it.
            if(m_fTempFadeInDuration < fDuration)
            {
                m_fTempFadeInDuration = fDuration;
            }
        }
        //---------------------------------------------------------------------------
        public void _clear()
        {
            m_lstWaitInfo.Clear();
            m_lstWaitOwners.Clear();
            m_bForceHide = false;
            m_fTempFadeInDuration = 0;
            m_WaitBlockAlpha = 0;

            setActiveWaitObject(false);
        }
        //---------------------------------------------------------------------------
        private void Update()
        {
            // Walks backward so RemoveAt does not shift entries still to be visited.
            for (int i = m_lstWaitInfo.Count - 1; i >= 0; --i)
            {
                if (m_lstWaitInfo[i].timeout > 0)
                {
                    m_lstWaitInfo[i].timeout -= Time.deltaTime;

                    if (m_lstWaitInfo[i].timeout <= 0)
                    {
                        m_lstWaitInfo.RemoveAt(i);
                        refresh();
                    }
                }
            }

            // temp fade in을 업데이트한다.
            if (0 < m_fTempFadeInDuration)
            {
                // Counts down in frame time and clamps at zero, which the exact comparison below
                // relies on.
                m_fTempFadeInDuration -= Time.deltaTime;
                if (m_fTempFadeInDuration < 0)
                {
                    m_fTempFadeInDuration = 0;
                }
            }

            // temp fade in일 경우 imediatly로 나타낸다.
            bool bActive = this.isActiveWaitObject() && m_fTempFadeInDuration == 0;
            // While a temporary duration remains, an active overlay is treated as inactive, so it
            // stays shown but its darkening is held at or faded toward zero.
            if (!bActive && 0 < m_WaitBlockAlpha)
            {
                m_WaitBlockAlpha -= m_fFadeDelta;
                if (m_WaitBlockAlpha < 0)
                {
                    m_WaitBlockAlpha = 0;
                }
                m_imgWaitRes.color = new Color(0, 0, 0, m_WaitBlockAlpha);
            }
            else if (bActive && m_WaitBlockAlpha < MAX_DARK_ALPHA)
            {
                // Alpha rises by the fixed step and clamps at MAX_DARK_ALPHA; the color is
                // rewritten only while alpha changes.
                m_WaitBlockAlpha += m_fFadeDelta;
                if (m_WaitBlockAlpha > MAX_DARK_ALPHA)
                {
                    m_WaitBlockAlpha = MAX_DARK_ALPHA;
                }
                m_imgWaitRes.color = new Color(0, 0, 0, m_WaitBlockAlpha);
            }
        }//Update()
         //---------------------------------------------------------------------------
    }//WaitResponse
     //===============================================================================
}//namespace SlotFramework
