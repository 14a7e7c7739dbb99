/*
 * Toggles between the normal and free-spin reel backgrounds, starting on normal.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class Slotback_Change_AliceInWonderLand : MonoBehaviour
    {
        public UnityEngine.GameObject m_normal_back;
        public UnityEngine.GameObject m_free_back;

        private void Start()
        {
            Init_SlotBack();
        }

        public void Init_SlotBack()
        {
            m_normal_back.SetActive(true);
            m_free_back.SetActive(false);
        }

        /// <summary>
        /// The two backgrounds are always set to opposite states, and true shows the normal one.
        /// </summary>
        public void Set_NormalSlotBack(bool onoff)
        {
            m_normal_back.SetActive(onoff);
            m_free_back.SetActive(!onoff);
        }
    }
}
