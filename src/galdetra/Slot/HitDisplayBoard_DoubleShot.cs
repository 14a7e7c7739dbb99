/*
 * Drives the DoubleShot lighting and the pay-table highlight. On Start, each pay-item object is
 * wrapped in a PayItem_DoubleShot that pairs its child Image and Animator, every item shows its
 * still image, and all lights are switched off. Later calls highlight one pay row by a 1-based
 * index, light the reels in a given list while shadowing the rest, and play title Animator states
 * by name. The reel methods always touch indices 0 to 3, so each of the three reel arrays needs at
 * least four entries.
 */
namespace galdetra.Slot
{
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>
    /// Pairs a pay row's still image with its animated version; showAni keeps exactly one of the
    /// two objects active.
    /// </summary>
    public class PayItem_DoubleShot
    {
        public Image img;
        public Animator ani;

        public void showAni(bool bAni)
        {
            img.gameObject.SetActive(!bAni);
            ani.gameObject.SetActive(bAni);
        }
    }

    public class HitDisplayBoard_DoubleShot : MonoBehaviour
    {
        public GameObject[] payItem;
        public GameObject[] reelBackLighting;
        public GameObject[] reelLEDLighting;
        public GameObject[] reelDarkShadow;
        public GameObject multiReelLedLighting;
        public GameObject frameLighting;
        public GameObject titleAni;
        private Animator m_aniTitle;
        /// <summary>
        /// Built in Start in the same order as payItem, so list index i matches payItem[i].
        /// </summary>
        private List<PayItem_DoubleShot> m_lstPayItem = new List<PayItem_DoubleShot>();

        private void Start()
        {
            m_aniTitle = titleAni.GetComponent<Animator>();
            for (int i = 0; i < payItem.Length; i++)
            {
                PayItem_DoubleShot item = new PayItem_DoubleShot();
                item.img = payItem[i].GetComponentInChildren<Image>();
                item.ani = payItem[i].GetComponentInChildren<Animator>();
                item.showAni(false);
                m_lstPayItem.Add(item);
            }
            turnOffLighting();
        }

        public void showPayTable(int nPayIndex)
        {
            for (int i = 0; i < m_lstPayItem.Count; i++)
            {
                m_lstPayItem[i].showAni(false);
            }
            // The index is 1-based, matching SlotModel_DoubleShot.getDisplayPayIndex. A value of 4
            // highlights the fourth item, while 0 gives -1 and leaves every item on its still
            // image.
            int itemIndex = nPayIndex - 1;
            if (itemIndex >= 0 && itemIndex < m_lstPayItem.Count)
            {
                m_lstPayItem[itemIndex].showAni(true);
            }
        }

        public void showHitLighting(List<int> reels)
        {
            for (int i = 0; i < 4; i++)
            {
                // A reel in the list gets back and LED lighting with its shadow off; every other
                // reel of the four is shadowed.
                bool bHit = reels.Contains(i);
                reelBackLighting[i].SetActive(bHit);
                reelLEDLighting[i].SetActive(bHit);
                reelDarkShadow[i].SetActive(!bHit);
            }
            if (frameLighting != null)
            {
                frameLighting.SetActive(true);
            }
        }

        public void showMultiReelLightNormal()
        {
            if (multiReelLedLighting != null)
            {
                multiReelLedLighting.SetActive(true);
            }
            // Reel slot 3's own LED is forced off even if showHitLighting had lit it.
            reelLEDLighting[3].SetActive(false);
        }

        public void turnOffLighting()
        {
            for (int i = 0; i < 4; i++)
            {
                reelBackLighting[i].SetActive(false);
                reelLEDLighting[i].SetActive(false);
                reelDarkShadow[i].SetActive(false);
            }
            if (multiReelLedLighting != null)
            {
                multiReelLedLighting.SetActive(false);
            }
            if (frameLighting != null)
            {
                frameLighting.SetActive(false);
            }
        }

        public void turnOffLightingExceptShadow()
        {
            // Unlike turnOffLighting, this leaves the dark shadows as they are, so reels shadowed
            // by showHitLighting stay dimmed.
            for (int i = 0; i < 4; i++)
            {
                reelBackLighting[i].SetActive(false);
                reelLEDLighting[i].SetActive(false);
            }
            if (multiReelLedLighting != null)
            {
                multiReelLedLighting.SetActive(false);
            }
            if (frameLighting != null)
            {
                frameLighting.SetActive(false);
            }
        }

        public void effectMuliplierNormal()
        {
            // The state names passed to Play must exist in the title object's Animator controller.
            m_aniTitle.Play("Title_non");
        }

        public void effectMuliplierBurning()
        {
            m_aniTitle.Play("Title_Burning");
        }

        public void effectMuliplierHit()
        {
            m_aniTitle.Play("Title_hit_ani");
        }
    }
}
