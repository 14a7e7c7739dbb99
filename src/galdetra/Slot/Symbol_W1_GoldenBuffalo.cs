/*
 * Wild symbol whose multiplier type, 1 to 3, selects both its win animation and its hit effect.
 * WildMultiPlay stores the type and plays the matching overlay clip. Setmultiimage shows the x2 or
 * x3 badge, or no badge for 1. Play on HIT hides the image, overlay and badges, then plays the hit
 * object for the stored type. StateIdle, WildStopAllPlay and OnSpawn restore the plain image and
 * hide the hit objects.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class Symbol_W1_GoldenBuffalo : Symbol
    {
        public GameObject m_img;
        public GameObject m_multiani;
        public GameObject m_x2;
        public GameObject m_x3;
        public GameObject m_hit1, m_hit2, m_hit3;
        /// <summary>
        /// Set by WildMultiPlay and read on HIT; a value outside 1 to 3 plays no hit effect.
        /// </summary>
        public int m_multitype;

        private Animator m_animator;


        #region UnityEvent
        protected override void Start()
        {
            m_multiani.SetActive(false);
            m_animator = m_multiani.GetComponentInChildren<Animator>(true);
        }
        #endregion

        #region sprite & anim
        public override bool Play(string strKey, int nLoop, bool bKeepVisibleOnFinish, System.Action onPlayFinish, float nomalizedTime = 0f)
        {
            if (strKey == SymbolAniDef.HIT)
            {
                // The callback is cleared and base.Play is never reached on HIT, so callers get no
                // finish notification from this path.
                onPlayFinish = null;
                m_img.SetActive(false);
                m_multiani.SetActive(false);
                m_x2.SetActive(false);
                m_x3.SetActive(false);

                // For example, after WildMultiPlay(2), HIT plays m_hit2.
                if (m_multitype == 1)
                    VfxHelper.Play(m_hit1, false, 2);
                else if (m_multitype == 2)
                    VfxHelper.Play(m_hit2, false, 2);
                else if (m_multitype == 3)
                    VfxHelper.Play(m_hit3, false, 2);
                return true;
            }

            base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish);
            return true;
        }

        /// <summary>
        /// A multitype outside 1 to 3 is still stored but plays nothing, and onPlayFinish is then
        /// not called.
        /// </summary>
        public bool WildMultiPlay(int multitype, System.Action onPlayFinish)
        {
            m_multitype = multitype;
            if (multitype == 1)
                VfxHelper.Play(m_animator, false, 1, onPlayFinish, "GB_W_HIT_01_PLAY");
            else if(multitype == 2)
                VfxHelper.Play(m_animator, false, 1, onPlayFinish, "GB_W_HIT_02_PLAY");
            else if (multitype == 3)
                VfxHelper.Play(m_animator, false, 1, onPlayFinish, "GB_W_HIT_03_PLAY");

            return true;
        }
        #endregion
        /// <summary>
        /// Idle restores the image and hides the hit effects but leaves the badges and overlay as
        /// they are.
        /// </summary>
        public override void StateIdle()
        {
            m_img.SetActive(true);
            m_hit1.SetActive(false);
            m_hit2.SetActive(false);
            m_hit3.SetActive(false);
            base.StateIdle();
        }


        // Transition
        public void WildStopAllPlay()
        {
            m_img.SetActive(true);
            m_multiani.SetActive(false);
            m_x2.SetActive(false);
            m_x3.SetActive(false);
            m_hit1.SetActive(false);
            m_hit2.SetActive(false);
            m_hit3.SetActive(false);
            base.StopAllPlay();
        }

        public void Setmultiimage(int multi)
        {
            // Cases 1 to 3 hide the overlay, show at most one badge and run base.StopAllPlay; any
            // other value changes nothing.
            switch (multi)
            {
                case 1:
                    m_multiani.SetActive(false);
                    m_x2.SetActive(false);
                    m_x3.SetActive(false);
                    base.StopAllPlay();
                    break;
                case 2:
                    m_multiani.SetActive(false);
                    m_x2.SetActive(true);
                    m_x3.SetActive(false);
                    base.StopAllPlay();
                    break;
                case 3:
                    m_multiani.SetActive(false);
                    m_x2.SetActive(false);
                    m_x3.SetActive(true);
                    base.StopAllPlay();
                    break;
                default:
                    break;
            }


        }

        public override void StopAllPlay()
        {
            base.StopAllPlay();
        }

        protected override void OnSpawn()
        {
            // Every spawn resets the symbol to the plain image, with no badges or hit effects.
            WildStopAllPlay();
        }
    }
}
