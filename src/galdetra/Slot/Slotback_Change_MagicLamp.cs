/*
 * Switches two pairs of background objects between the normal and free-spin looks. Init_SlotBack,
 * run from Start, shows the normal pair. Set_NormalSlotBack(true) shows normal and hides
 * free-spin, and false does the reverse. After any of these calls, exactly one object of each pair
 * is active.
 */
using UnityEngine;
using galdetra;
using galdetra.Slot;

namespace galdetra.Slot
{
    public class Slotback_Change_MagicLamp : MonoBehaviour
    {
        public GameObject m_normal_back;
        public GameObject m_free_back;
        public GameObject m_normal_backimg;
        public GameObject m_free_backimg;

        // Start is called before the first frame update
        void Start()
        {
            Init_SlotBack();
        }

        public void Init_SlotBack()
        {
            m_normal_back.SetActive(true);
            m_free_back.SetActive(false);

            m_normal_backimg.SetActive(true);
            m_free_backimg.SetActive(false);
        }

        /// <summary>
        /// Passing false selects the free-spin objects.
        /// </summary>
        public void Set_NormalSlotBack(bool onoff)
        {
            m_normal_back.SetActive(onoff);
            m_free_back.SetActive(!onoff);

            m_normal_backimg.SetActive(onoff);
            m_free_backimg.SetActive(!onoff);
        }
    }
}
