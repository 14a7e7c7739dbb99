/*
 * Shows an extra wild animation object on a hit instead of the base hit animation, and hides it on
 * idle and on spawn; every other key goes to Symbol.
 */
using System;
using Spine.Unity;
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    public class Symbol_S1_Medusa : Symbol
    {
        public GameObject m_wildani;


        private Animator m_animator;

        protected override void Start()
        {
            this.m_wildani.SetActive(false);
            this.m_animator = this.m_wildani.GetComponentInChildren<Animator>(true);
        }

        public override bool Play(string strKey, int nLoop, bool bKeepVisibleOnFinish, Action onPlayFinish, float normalizedTime = 0f)
        {
            if (strKey == SymbolAniDef.HIT)
            {
                // A second hit while the object is on does not restart it, and every key returns
                // true.
                if (!this.m_wildani.activeSelf)
                {
                    this.m_wildani.SetActive(true);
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

            this.m_wildani.SetActive(false);

            base.StateIdle();
        }

        public void WildStopAllPlay()
        {
            // The Animator and the Spine skeleton are rewound only when Start found an Animator;
            // after that the object is hidden and base playback stopped.
            if (this.m_animator != null)
            {
                this.m_animator.Rebind();
                SpineHelper.ResetSkeletonAni(this.m_wildani.transform);
            }

            this.m_wildani.SetActive(false);
            base.StopAllPlay();
        }

        protected override void OnSpawn()
        {
            WildStopAllPlay();

        }
    }
}
