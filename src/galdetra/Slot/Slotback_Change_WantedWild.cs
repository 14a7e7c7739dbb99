/*
 * Toggles between the normal and free-spin backgrounds. Start shows the normal back and hides the
 * free back and both side frames. Set_NormalSlotBack(true) restores that layout, while false shows
 * the free back and both frames instead.
 */
using galdetra.LanleRex;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class Slotback_Change_WantedWild : MonoBehaviour
    {
        public GameObject m_normal_back;
        public GameObject m_free_back;

        public GameObject m_free_framer;
        public GameObject m_free_framel;

        private void Start()
        {
            Init_SlotBack();
        }

        public void Init_SlotBack()
        {
            m_normal_back.SetActive(true);
            m_free_back.SetActive(false);

            m_free_framer.SetActive(false);
            m_free_framel.SetActive(false);
        }

        public void Set_NormalSlotBack(bool onoff)
        {
            m_normal_back.SetActive(onoff);
            m_free_back.SetActive(!onoff);

            m_free_framer.SetActive(!onoff);
            m_free_framel.SetActive(!onoff);
        }
    }
}
