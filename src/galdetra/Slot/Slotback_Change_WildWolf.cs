/*
 * Toggles the scene's background and wild overlay objects between normal and free-spin play. Start
 * caches the free animation's Animator, shows the normal background and hides both wild2 overlays.
 */
using UnityEngine;
using DG.Tweening;

namespace galdetra.Slot
{
    public class Slotback_Change_WildWolf : MonoBehaviour
    {
        public GameObject m_normal_back;
        public GameObject m_free_back;

        public GameObject m_free_wild2;
        public GameObject m_wild2;
        public GameObject m_free_ani;

        Animator m_freewild2_ani;


        void Start()
        {
            m_freewild2_ani = m_free_ani.GetComponentInChildren<Animator>();
            Init_SlotBack();
            Set_Wild2(false);
            Set_FreeSpinWild2(false);
        }

        public void Init_SlotBack()
        {
            m_normal_back.SetActive(true);
            m_free_back.SetActive(false);
        }

        /// <summary>
        /// True shows the normal background and hides the free one; false swaps them, so exactly
        /// one of the two is active.
        /// </summary>
        public void Set_NormalSlotBack(bool onoff)
        {
            m_normal_back.SetActive(onoff);
            m_free_back.SetActive(!onoff);
        }

        public void Set_Wild2(bool onoff)
        {
            // Shows or hides the wild2 overlay used during normal play.
            m_wild2.SetActive(onoff);
        }

        public void Set_FreeSpinWild2(bool onoff)
        {
            m_free_wild2.SetActive(onoff);
        }


        public void Set_FreeWild2_multi(int multi)
        {
        }
    }
}
