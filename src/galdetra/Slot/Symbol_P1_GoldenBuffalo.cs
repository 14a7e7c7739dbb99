/*
 * Symbol that, on HIT, shows an overlay object and plays its animator clip instead of the base
 * animation. A later HIT while the overlay is showing goes to the base Play, as does every other
 * key. P1StopAllPlay resets the animator and Spine skeleton, hides the overlay and runs the base
 * stop. StopAllPlay only hides the overlay before the base stop.
 */
using UnityEngine;
using SlotFramework;

using Spine.Unity;
namespace galdetra.Slot
{
    public class Symbol_P1_GoldenBuffalo : Symbol
    {
        public GameObject m_multiani;
        private Animator m_animator;
        private SkeletonAnimation[] skani;
        private bool isplaysound = false;

        #region UnityEvents
        protected override void Start()
        {
            m_multiani.SetActive(false);
            m_animator = m_multiani.GetComponentInChildren<Animator>(true);
            // Collected with inactive children included, since the overlay was just hidden.
            skani = m_multiani.GetComponentsInChildren<SkeletonAnimation>(true);
        }

        #endregion

        public override bool Play(string strKey, int nLoop, bool bKeepVisibleOnFinish, System.Action onPlayFinish, float normalizedTime = 0f)
        {
            // The first HIT returns early without calling base.Play, and onPlayFinish is not
            // passed anywhere on that path.
            if (strKey == SymbolAniDef.HIT &&  m_multiani.activeSelf == false)
            {
                m_multiani.SetActive(true);
                m_animator.Play("GB_P1_UP_IN_PLAY", -1, normalizedTime);
                return true;
            }          
            base.Play(strKey,  nLoop, bKeepVisibleOnFinish, onPlayFinish, normalizedTime);           
            return true;
        }
        public void P1StopAllPlay()
        {
            if (m_animator != null)
            {
                m_animator.SetTrigger("exit");
                // Rebind after the exit trigger resets the animator, and the Spine skeleton under
                // the overlay is reset too.
                m_animator.Rebind();
                SpineHelper.ResetSkeletonAni(m_multiani.transform);
            }
                
            isplaysound = false;
            m_multiani.SetActive(false);

            base.StopAllPlay();
        }
        // Transition
        public override void StopAllPlay()
        {
            m_multiani.SetActive(false);
            base.StopAllPlay();
        }

        protected override void OnSpawn()
        {
        }

    }
}
