/*
 * Plays the W1 symbol's wild animation on the custom wildhit key and resets it on idle and on
 * spawn; every other key, HIT included, goes to the base Symbol.
 */
using System;
using Spine.Unity;
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    public class Symbol_W1_Medusa : Symbol
    {
        public GameObject m_wildani;

        public GameObject m_wildimg;

        public GameObject m_wildhit;

        private Animator m_animator;

        private SkeletonAnimation m_sani;

        /// <summary>
        /// Hides the animation object and caches its Animator, searching inactive children too.
        /// </summary>
        protected override void Start()
        {
            this.m_wildani.SetActive(false);
            this.m_animator = this.m_wildani.GetComponentInChildren<Animator>(true);
            this.m_sani = m_wildhit.GetComponent<SkeletonAnimation>();
        }

        public override bool Play(string strKey, int nLoop = 0, bool bKeepVisibleOnFinish = false, Action onPlayFinish = null, float normalizedTime = 0f)
        {
            if (strKey == "wildhit")
            {
                // The first wildhit swaps the still image for the animation object. A later one
                // while that object is on restarts it: exit trigger, rebind, Spine reset, then
                // Ms_W1_ani from normalizedTime on whichever layer holds that state.
                if (!this.m_wildani.activeSelf)
                {
                    this.m_wildimg.SetActive(false);
                    this.m_wildani.SetActive(true);
                }
                 else
				  {
                    this.m_animator.SetTrigger("exit");
                    m_animator.Rebind();
                     SpineHelper.ResetSkeletonAni(this.m_wildani.transform);
                    this.m_animator.Play("Ms_W1_ani", -1, normalizedTime);
                  }
            }
            else
            {
                base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, normalizedTime);
            }

            return true;
        }

        public override void StateIdle()
        {

            this.m_wildimg.SetActive(false);
            this.m_wildani.SetActive(false);

            base.StateIdle();
        }

        public void WildStopAllPlay()
        {
            // Same rewind as a repeated wildhit but without replaying, and skipped when no
            // Animator was found; both the image and the animation end hidden.
            if (this.m_animator != null)
            {
                this.m_animator.SetTrigger("exit");
                m_animator.Rebind();
                SpineHelper.ResetSkeletonAni(this.m_wildani.transform);
            }

            this.m_wildani.SetActive(false);
            this.m_wildimg.SetActive(false);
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
        
        /// <summary>
        /// Sets the sorting order of the MeshRenderer on m_wildhit, letting callers move the hit
        /// effect above or below other renderers.
        /// </summary>
        public void Set_SLayer(int index)
        {
            m_wildhit.GetComponent<MeshRenderer>().sortingOrder = index;
        }
    }
}
