/*
 * Wild symbol with the same hit handling as the S1 scatter, but without the sound. The first HIT
 * hides the multiplier image and plays the wild animation, other calls go to the base player, and
 * Play returns true on both paths. OnSpawn restores the image and resets the Animator through
 * WildStopAllPlay.
 */
using System;

namespace galdetra.Slot
{
    using UnityEngine;
    public class Symbol_W1_WildWolf : Symbol
    {
        public GameObject m_wildani = null;
        public GameObject m_multiimage = null;
        Animator m_animator = null;
        protected override void Start()
        {
            m_wildani.SetActive(false);
            m_animator = m_wildani.GetComponentInChildren<Animator>(true);
        }

        public override bool Play(string strKey, int nLoop, bool bKeepVisibleOnFinish, System.Action onPlayFinish, float normalizedTime = 0f)
        {

            if (strKey == SymbolAniDef.HIT && m_wildani.activeSelf == false)
            {
                m_multiimage.SetActive(false);

                m_wildani.SetActive(true);
                m_animator.Play("WW_W1_HIT",-1, normalizedTime);
                return true;
            }


            // A second HIT while the animation is already active falls through to this base call.
            base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, normalizedTime);

             return true;
        }

        public void WildStopAllPlay()
        {
            if (m_animator != null)
            {
                // The exit trigger is set before Rebind resets the Animator.
                m_animator.SetTrigger("exit");
                m_animator.Rebind();
            }

            m_multiimage.SetActive(true);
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
