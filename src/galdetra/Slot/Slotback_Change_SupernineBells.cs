/*
 * Switches the reel area among three exclusive effect objects: idle, spinning and hit. Each effect
 * method activates exactly one of them, and Init_Reeleffect and Non_Reeleffect set the same idle
 * state. Start turns on the normal backdrop and the idle effect. During a spin, the SupernineBells
 * start, pay line and end actions call Spin_Reeleffect, Hit_Reeleffect and Init_Reeleffect.
 */
using UnityEngine;
using DG.Tweening;

namespace galdetra.Slot
{
    public class Slotback_Change_SupernineBells : MonoBehaviour
    {
        public GameObject m_normal_back;
        public GameObject m_reel_spineffect;
        public GameObject m_reel_noneffect;
        public GameObject m_reel_hiteffect;

        private void Start()
        {
            Init_SlotBack();
            Init_Reeleffect();
        }

        public void Init_SlotBack()
        {
            // This class only ever turns the normal backdrop on.
            m_normal_back.SetActive(true);
        }

        public void Init_Reeleffect()
        {
            m_reel_spineffect.SetActive(false);
            m_reel_noneffect.SetActive(true);
            m_reel_hiteffect.SetActive(false);
        }

        public void Non_Reeleffect()
        {
            m_reel_spineffect.SetActive(false);
            m_reel_noneffect.SetActive(true);
            m_reel_hiteffect.SetActive(false);
        }

        public void Spin_Reeleffect()
        {
            m_reel_spineffect.SetActive(true);
            m_reel_noneffect.SetActive(false);
            m_reel_hiteffect.SetActive(false);
        }

        public void Hit_Reeleffect()
        {
            m_reel_spineffect.SetActive(false);
            m_reel_noneffect.SetActive(false);
            m_reel_hiteffect.SetActive(true);
        }

    }
}
