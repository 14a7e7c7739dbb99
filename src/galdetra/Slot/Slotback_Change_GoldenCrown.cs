/*
 * Drives the cabinet background effects: a normal background object, a top pay-table animation,
 * and upper and side groups of light objects. Start shows the background and puts both light
 * groups and the top animation in mode 0. A light-mode call activates every light in its group and
 * plays that mode's clip on each one, while the off calls only deactivate objects. Each group
 * remembers its last mode, so asking for the same mode again does nothing.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class Slotback_Change_GoldenCrown : MonoBehaviour
    {
        public GameObject m_normal_back;
        public GameObject m_topani;
        public GameObject[] m_sidelight;
        public GameObject[] m_uplight;

        int m_nowsidelight = -1;
        int m_upsidelight = -1;

        // Use this for initialization
        void Start()
        {
            Init_SlotBack();
            Set_UpLightMode(0);
            Set_SideLightMode(0);
            Set_TopPayTable(0);
        }

        public void Init_SlotBack()
        {
            m_normal_back.SetActive(true);
        }

        public void Set_TopPayTable(int index)
        {
            switch (index)
            {
                case 0:
                    // Only indices 0 and 1 play a clip; any other index leaves the top animation
                    // untouched.
                    VfxHelper.Play(m_topani, false, -1, null, "gc_Top_Paytable_eff_non");
                    break;

                case 1:
                    VfxHelper.Play(m_topani, false, 1, null, "gc_Top_Paytable_FreeSpin_eff");
                    break;
            }
        }

        public void Set_NormalSlotBack(bool onoff)
        {
            m_normal_back.SetActive(onoff);
        }

        public void Set_UpLightMode(int index)
        {
            // Because of this early return, lights turned off by Set_AllOffUpLightMode or
            // Set_OffUpLightMode stay off when the stored mode is requested again. A different
            // mode must be set first.
            if (m_upsidelight == index) return;

            m_upsidelight = index;
            string key = string.Empty;
            int i;

            // The lights are activated before any clip plays, so lights switched off earlier come
            // back on with the new mode.
            for (i = 0; i < m_uplight.Length; i++)
            {
                m_uplight[i].SetActive(true);
            }

            // Indices 0, 1 and 2 each pick a clip key. Any other index still stores the mode and
            // activates the lights but keeps key as string.Empty.
            switch (index)
            {
                case 0:
                    key = "gc_reel_light_ef";
                    break;

                case 1:
                    key = "gc_reel_light_ef_reel";
                    break;

                case 2:
                    key = "gc_reel_light_ef_hit";
                    break;
            }

            for (i = 0; i < m_uplight.Length; i++)
            {
                VfxHelper.Play(m_uplight[i], false, -1, null, key);
            }
        }

        public void Set_SideLightMode(int index)
        {
            // Same early return as the upper lights: after the side lights are switched off,
            // repeating the stored mode leaves them off.
            if (m_nowsidelight == index) return;

            m_nowsidelight = index;
            string key = string.Empty;
            int i;

            for (i = 0; i < m_sidelight.Length; i++)
            {
                m_sidelight[i].SetActive(true);
            }

            switch (index)
            {
                case 0:
                    key = "gc_reel_ef";
                    break;

                case 1:
                    key = "gc_reel_ef_reel";
                    break;

                case 2:
                    key = "gc_reel_ef_hit";
                    break;
            }

            for (i = 0; i < m_sidelight.Length; i++)
            {
                VfxHelper.Play(m_sidelight[i], false, -1, null, key);
            }
        }

        /// <summary>
        /// Takes a zero-based index into m_uplight, unlike Set_OffSideLightMode.
        /// </summary>
        public void Set_OffUpLightMode(int index)
        {
            m_uplight[index].SetActive(false);
        }

        public void Set_AllOffUpLightMode()
        {
            for (int i = 0; i < m_uplight.Length; i++)
            {
                m_uplight[i].SetActive(false);
            }
        }

        public void Set_OffSideLightMode(int index)
        {
            // The side index here is one-based: 1 turns off m_sidelight[0], and 0 or below returns
            // without change.
            --index;

            if (index < 0)
                return;

            m_sidelight[index].SetActive(false);
        }

        public void Set_AllOffSideLightMode()
        {
            for (int i = 0; i < m_sidelight.Length; i++)
            {
                m_sidelight[i].SetActive(false);
            }
        }
    }
}
