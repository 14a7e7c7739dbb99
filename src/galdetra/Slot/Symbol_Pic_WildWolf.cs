/*
 * Picture symbol that can show a wild overlay. WildHitPlay hides the plain image and starts the
 * wild hit animation, and Play and StateIdle do nothing while that overlay is showing.
 * WildStopAllPlay, also run on spawn, resets the Animator and Spine skeleton and restores the
 * image.
 */
namespace galdetra.Slot
{
    using UnityEngine;
    using SlotFramework;
    public class Symbol_Pic_WildWolf : Symbol
    {

        public GameObject m_nonimg = null;
        public GameObject m_wildani = null;
        Animator m_animator = null;
        protected override void Start()
        {
            m_wildani.SetActive(false);
            // The overlay was just deactivated, so the search includes inactive children.
            m_animator = m_wildani.GetComponentInChildren<Animator>(true);
        }

        public override bool Play(string strKey, int nLoop, bool bKeepVisibleOnFinish, System.Action onPlayFinish, float normalizedTime = 0f)
        {

            // Returns true without animating while the overlay is up or during free spins.
            if (m_wildani.activeSelf || MachineStatus.bFreeSpinMode)
            {
                return true;
            }

            return base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, normalizedTime);
        }


        public bool WildHitPlay(System.Action onPlayFinish)
        {
            m_nonimg.SetActive(false);

            m_wildani.SetActive(true);
            // Restarts the hit state from its beginning, using the first layer that has a state
            // with that name.
            m_animator.Play("WW_P_hit_2",-1,0);

            return true;

        }


        /// <summary>
        /// Skips the base idle state while the wild overlay is active in the hierarchy.
        /// </summary>
        public override void StateIdle()
        {
            if (m_wildani.activeInHierarchy == false)
            {
                base.StateIdle();
            }
        }

        public void WildStopAllPlay()
        {
            if (m_animator != null)
            {
                m_animator.Rebind();
                SpineHelper.ResetSkeletonAni(m_wildani.transform);
            }

            m_nonimg.SetActive(true);
            m_wildani.SetActive(false);

            base.StopAllPlay();
        }

        public override void StopAllPlay()
        {
            base.StopAllPlay();
        }
        protected override void OnSpawn()
        {
            WildStopAllPlay();
        }
    }
}
