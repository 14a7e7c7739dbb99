/*
 * Symbol with an overlay animator. Play defers entirely to the base. TransPlay plays the overlay
 * clip. WildStopAllPlay, which also runs on every spawn, hides the overlay and runs the base stop.
 */
using UnityEngine;
using SlotFramework;

using Spine.Unity;
namespace galdetra.Slot
{
    public class Symbol_Pic_GoldenBuffalo : Symbol
    {
        public GameObject m_multiani;
        private Animator m_animator;
        private bool isplaysound = false;

        #region UnityEvents
        protected override void Start()
        {
            m_multiani.SetActive(false);
            // Passing true finds the Animator even though m_multiani was just hidden.
            m_animator = m_multiani.GetComponentInChildren<Animator>(true);
        }

        #endregion

        public override bool Play(string strKey, int nLoop, bool bKeepVisibleOnFinish, System.Action onPlayFinish, float normalizedTime = 0f)
        {
            
            base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, normalizedTime);
            return true;
        }
        public bool TransPlay(System.Action onPlayFinish)
        {
            // Plays on the animator cached in Start and leaves m_multiani's active state as the
            // caller set it.
            VfxHelper.Play(m_animator, false, 1, null, "GB_P2_BOOM");
            return true;
        }
        // Transition
        public void WildStopAllPlay()
        {
            m_multiani.SetActive(false);
            isplaysound = false;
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
