/*
 * Rotates through a set of objects, showing one at a time with a pop-in scale animation and moving
 * to the next enabled one every duration seconds. Objects are registered from the serialized list
 * in Awake or through addObject, and enable changes each one's enabled flag. Every registration or
 * flag change calls refresh. With two or more enabled, non-null objects the repeating timer in
 * settimer drives the rotation; otherwise clear stops it and makes each object's visibility follow
 * its flag. m_tweenOn and m_tweenOff hold the single tracked show tween and hide tween.
 */
using DG.Tweening;

using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SlotFramework
{
    public class SwitchPop : MonoBehaviour
    {
        /// <summary>
        /// Registration record: the object and whether it takes part in the rotation.
        /// </summary>
        class SwitchPopInfo
        {
            public bool bEnable;
            public GameObject go;
        }

        [SerializeField]
        private GameObject[] GOs;

        [SerializeField, Range(0, 100)]
        private float duration = 3;

        [SerializeField, Range(0, 1)]
        private float durationOn = 0.5f; //on이 1, off이 0일때

        [SerializeField, Range(0, 1)]
        private float durationOff = 0.2f;

        /// <summary>
        /// Pending delayed call that advances the rotation; null means no timer is running.
        /// </summary>
        Tween m_tween = null;
        Tweener m_tweenOn = null;
        Tweener m_tweenOff = null;

        /// <summary>
        /// Index of the object now shown; -1 makes the next advance start from the first enabled
        /// entry.
        /// </summary>
        int m_iCurIndex = -1;

        List<SwitchPopInfo> m_lstSwitchInfo = new List<SwitchPopInfo>();

        /// <summary>
        /// Serialized objects are added disabled, so they are hidden without animation until enable
        /// turns them on.
        /// </summary>
        private void Awake()
        {
            if(GOs != null)
            {
                for(int i = 0; i < GOs.Length; i++)
                {
                    addObject(GOs[i], false);
                }
            }
        }

        private void OnDestroy()
        {
            clear(false);
        }

        /// <summary>
        /// Returns the new entry's index, which is the handle later passed to enable.
        /// </summary>
        public int addObject(GameObject go, bool bEnable)
        {
            SwitchPopInfo info = new SwitchPopInfo();
            info.bEnable = bEnable;
            info.go = go;
            m_lstSwitchInfo.Add(info);
            refresh(false);
            return m_lstSwitchInfo.Count - 1;
        }
        public void enable(int iGo, bool bEnable)
        {
            if(0 <= iGo && iGo < m_lstSwitchInfo.Count)
            {
                m_lstSwitchInfo[iGo].bEnable = bEnable;
                refresh(true);
            }
        }

        public void startSwitching()
        {
           
        }

        void refresh(bool bAni)
        {
            int iEnable = 0;
            for(int i = 0; i < m_lstSwitchInfo.Count; i++)
            {
                if(m_lstSwitchInfo[i].bEnable)
                {
                    if(m_lstSwitchInfo[i].go != null)
                    {
                        iEnable++;
                    }
                }
            }

            if(iEnable >= 2)
            {
                settimer();
            }
            else
            {
                clear(bAni);
            }
        }

        /// <summary>
        /// Searches after index and then wraps to the start; returns 0 when no entry is enabled
        /// with a non-null object. With A on, B off and C on, index 0 gives 2 and index 2 wraps
        /// back to 0.
        /// </summary>
        int getNextEnabledObject(int index)
        {
            for (int i = index+1; i < m_lstSwitchInfo.Count; i++)
            {
                if (m_lstSwitchInfo[i].bEnable)
                {
                    if (m_lstSwitchInfo[i].go != null)
                    {
                        return i;
                    }
                }
            }

            for (int i = 0; i <= index; i++)
            {
                if (m_lstSwitchInfo[i].bEnable)
                {
                    if (m_lstSwitchInfo[i].go != null)
                    {
                        return i;
                    }
                }
            }
            return 0;
        }
        
        /// <summary>
        /// Does nothing for an object that is already active, so the shown object is not popped
        /// again. Otherwise it finishes any running show tween, then scales the object from zero to
        /// one with an overshoot.
        /// </summary>
        void aniOn(GameObject go)
        {
            if(go.activeSelf == false)
            {
                clearOnAni();
                go.transform.localScale = Vector2.zero;
                go.SetActive(true);
                m_tweenOn = go.transform.DOScale(1, durationOn).SetEase(Ease.OutBack).OnComplete(() =>
                {
                    m_tweenOn = null;
                });
            }
        }
        /// <summary>
        /// Shrinks an active object to zero, then deactivates it and restores unit scale, so a
        /// later plain SetActive(true) shows it at full size.
        /// </summary>
        void aniOff(GameObject go)
        {
            if(go.activeSelf == true)
            {
                clearOffAni();
                m_tweenOff = go.transform.DOScale(0, durationOff).OnComplete(() =>
                {
                    go.transform.localScale = Vector2.one;
                    go.SetActive(false);
                    m_tweenOff = null;
                });
            }
        }

        /// <summary>
        /// Does nothing while a timer is pending, so repeated refresh calls do not restart the
        /// cycle. Each tick shows the next enabled object, hides the others and schedules itself
        /// again after duration seconds.
        /// </summary>
        void settimer()
        {
            if (m_tween == null)
            {
                m_iCurIndex = getNextEnabledObject(m_iCurIndex);
                for (int i = 0; i < m_lstSwitchInfo.Count; i++)
                {
                    if(m_lstSwitchInfo[i].go != null)
                    {
                        if (m_iCurIndex == i)
                        {
                            aniOn(m_lstSwitchInfo[i].go);
                        }
                        else
                        {
                            aniOff(m_lstSwitchInfo[i].go);
                        }
                    }
                }
                
                m_tween = DOVirtual.DelayedCall(duration, () =>
                {
                    m_tween = null;
                    settimer();
                });
            }
        }

        /// <summary>
        /// Kill(true) completes the tween before removing it, so its OnComplete runs; for a hide
        /// tween that deactivates the object.
        /// </summary>
        void clearOnAni()
        {
            if (m_tweenOn != null)
            {
                m_tweenOn.Kill(true);
                m_tweenOn = null;
            }
        }
        void clearOffAni()
        {
            if(m_tweenOff != null)
            {
                m_tweenOff.Kill(true);
                m_tweenOff = null;
            }
        }
        /// <summary>
        /// With bAni, enabled objects are animated in and the rest out. Without it,
        /// each object's visibility simply follows its enabled flag.
        /// </summary>
        void clear(bool bAni)
        {
            if (m_tween != null)
            {
                m_tween.Kill();
                m_tween = null;
            }

            m_iCurIndex = 0;

            for (int i = 0; i < m_lstSwitchInfo.Count; i++)
            {
                if (m_lstSwitchInfo[i].go != null)
                {
                    if (bAni)
                    {
                        if (m_lstSwitchInfo[i].bEnable)
                        {
                            aniOn(m_lstSwitchInfo[i].go);
                        }
                        else
                        {
                            aniOff(m_lstSwitchInfo[i].go);
                        }
                    }
                    else
                    {
                        m_lstSwitchInfo[i].go.SetActive(m_lstSwitchInfo[i].bEnable);
                    }
                }
            }
            // Reset so that a later rotation starts from the first enabled object.
            m_iCurIndex = -1;
            clearOnAni();
            clearOffAni();
        }
    }

}
