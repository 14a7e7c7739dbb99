/*
 * Rotates a vertical list of text items by sliding one container, m_Scrollpos, upward one item
 * height at a time. Set_TextInfo chooses between one static item and four rotating ones. For
 * rotation it creates a Repeater with m_delay and Text_Scrolling as its callback; Set_Scrolling
 * and OnDestroy stop it. Each step tweens the container for half a second and snaps it back to
 * m_startY once the last item is reached.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;


namespace SlotFramework
{
    public class BonusTextController : MonoBehaviour
    {
        [SerializeField]
        public List<GameObject> m_Scrolllist;

        [SerializeField]
        public RectTransform m_Scrollpos;


        private int m_maxScroll;
        /// <summary>
        /// 1-based index of the item currently shown; the container's offset is (m_nowScroll - 1)
        /// item heights.
        /// </summary>
        private int m_nowScroll = 1;
        private float m_delay = 5f;

        private float m_startY;
        private float m_EndY;
        /// <summary>
        /// Negative, so subtracting multiples of it moves the container up by 30 per item.
        /// </summary>
        private float m_itemY = -30f;

        private bool isScrolling;

        private List<float> m_itemStartY = new List<float>();

        private Repeater m_repeater;
        private Tweener m_tweenScroll = null;

        void Awake()
        {
            for (int i = 0; i < m_Scrolllist.Count; i++)
            {
                m_itemStartY.Add(m_Scrolllist[i].GetComponent<RectTransform>().localPosition.y);
            }

            // Recorded once; every reset and every tween target is measured from this start
            // height.
            m_startY = m_Scrollpos.localPosition.y;
        }


        void Start() {




        }



        public void Set_TextInfo(bool isScroll)
        {
            // Items with an index below m_maxScroll are activated and the rest hidden, so only the
            // first item shows when scrolling is off.
            m_maxScroll = 1;

            if (isScroll)
            {
                m_maxScroll = 4;
            }


            for (int i = 0; i < m_Scrolllist.Count; i++)
            {
                if(i < m_maxScroll)
                {
                    m_Scrolllist[i].SetActive(true);
                }
                else{
                    m_Scrolllist[i].SetActive(false);
                }
            }


            if (m_maxScroll > 1)
            {
                isScrolling = true;
                // A previous repeater is cleared first, so only one timer runs at a time.
                if (m_repeater != null)
                {
                    m_repeater.clear();
                }
                m_repeater = new Repeater(m_delay, () => { Text_Scrolling(); });
            }
            else
            {
                if (m_repeater != null)
                {
                    m_repeater.clear();
                    m_repeater = null;
                }
                isScrolling = false;

                // Resetting here means a later Set_TextInfo(true) starts again from the first
                // item.
                m_nowScroll = 1;
                m_Scrollpos.localPosition = new Vector3(m_Scrollpos.localPosition.x, m_startY, m_Scrollpos.localPosition.z);
            }

        }

        public void Set_Scrolling(bool onoff)
        {
            isScrolling = onoff;

            m_nowScroll = 1;
            m_Scrollpos.localPosition = new Vector3(m_Scrollpos.localPosition.x, m_startY, m_Scrollpos.localPosition.z);
            if (m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }
        }


        private void Text_Scrolling()
        {
            // The index wraps to 1 after m_maxScroll; with four items it runs 2, 3, 4, 1.
            m_nowScroll++;

            if (m_nowScroll > m_maxScroll)
            {
                m_nowScroll = 1;
            }

            if (m_Scrollpos == null)
            {
                return;
            }


            float startpos = m_Scrollpos.localPosition.y;

            // Example: m_nowScroll 3 gives m_startY - (2 * -30) = m_startY + 60.
            m_EndY = m_startY - ((m_nowScroll - 1) * m_itemY);

            m_tweenScroll = DOVirtual.Float(startpos, m_EndY, 0.5f, (v) =>
                {
                    m_Scrollpos.localPosition = new Vector3(m_Scrollpos.localPosition.x, v, m_Scrollpos.localPosition.z);
                }).OnComplete(() =>
                {
                    // On the last item the container jumps straight back to m_startY. The next
                    // tick (index 1) then tweens from m_startY to m_startY and shows no motion.
                    if (m_nowScroll == m_maxScroll)
                    {
                        m_Scrollpos.localPosition = new Vector3(m_Scrollpos.localPosition.x, m_startY, m_Scrollpos.localPosition.z);
                    }
                    m_tweenScroll = null;
                });

        }

        void OnDestroy()
        {
            if (m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }
            if(m_tweenScroll != null)
            {
                m_tweenScroll.Kill();
                m_tweenScroll = null;
            }
        }










    }



}
