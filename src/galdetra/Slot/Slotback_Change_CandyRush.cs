/*
 * Switches pairs of background, frame and slot-back objects between normal, hit and free states,
 * and shows a bonus popup whose callback runs after its button is clicked. Start puts everything
 * in the normal state with the popup hidden.
 */
using SlotFramework;
using DG.Tweening;
using System;
using UnityEngine;

namespace galdetra.Slot {
    public class Slotback_Change_CandyRush : MonoBehaviour {
        public GameObject m_normal_back, m_hit_back;
        public GameObject m_normal_frame, m_free_frame;
        public GameObject m_normal_slotback, m_free_slotback;

        public GameObject m_bonusgame_popup;

        private Action m_endpopup;

        void Start() {
            Init_SlotBack();
            Init_frame();
            m_bonusgame_popup.SetActive(false);
        }

        public void Set_Popup(bool onoff, Action endpop) {
            m_bonusgame_popup.SetActive(onoff);
            m_endpopup = endpop;
        }
        /// <summary>
        /// Hides the popup at once and runs the callback stored by Set_Popup 1s later, ignoring
        /// Time.timeScale; a null callback is skipped.
        /// </summary>
        public void Button_Click() {
            m_bonusgame_popup.SetActive(false);
            DOVirtual.DelayedCall(1f, () => {
                if(m_endpopup != null) {
                    m_endpopup();
                }
            }, true);
        }

        public void Init_SlotBack() {
            m_normal_back.SetActive(true);
            m_hit_back.SetActive(false);

            m_normal_slotback.SetActive(true);
            m_free_slotback.SetActive(false);

        }

        public void Set_NormalSlotBack(bool onoff) {
            m_normal_back.SetActive(onoff);
            m_hit_back.SetActive(!onoff);
        }
        public void Init_frame() {
            m_normal_frame.SetActive(true);
            m_free_frame.SetActive(false);
        }

        /// <summary>
        /// Passing false switches to the free slot-back and frame and hides both the normal and hit
        /// backs. Passing true restores the normal pair and, through Set_NormalSlotBack, the normal
        /// back.
        /// </summary>
        public void Set_Normalframe(bool onoff) {

            m_normal_slotback.SetActive(onoff);
            m_free_slotback.SetActive(!onoff);

            m_normal_frame.SetActive(onoff);
            m_free_frame.SetActive(!onoff);
            if (onoff) {
                Set_NormalSlotBack(true);
            } else {

                m_normal_back.SetActive(false);
                m_hit_back.SetActive(false);
            }
        }
    }

}
