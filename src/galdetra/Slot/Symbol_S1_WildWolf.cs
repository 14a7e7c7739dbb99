/*
 * Scatter symbol whose hit swaps its multiplier image for a wild animation with a sound. Other
 * keys, and a HIT while the animation is already showing, go to the base player, and Play returns
 * true on both paths. WildStopAllPlay, also run on spawn, resets the Animator and restores the
 * multiplier image.
 */
using System;

namespace galdetra.Slot
{
    using UnityEngine;
    using SlotFramework;
    public class Symbol_S1_WildWolf : Symbol
    {
        public GameObject m_wildani = null;
        public GameObject m_multiimage = null;
        Animator m_animator = null;
        protected override void Start()
        {
            m_wildani.SetActive(false);
            // Inactive children are searched because the animation object was just deactivated.
            m_animator = m_wildani.GetComponentInChildren<Animator>(true);
        }

        public override bool Play(string strKey, int nLoop, bool bKeepVisibleOnFinish, System.Action onPlayFinish, float normalizedTime = 0f)
        {

            if (strKey == SymbolAniDef.HIT && m_wildani.activeSelf == false)
            {
                m_multiimage.SetActive(false);

                m_wildani.SetActive(true);
                // normalizedTime lets a caller start the hit partway through.
                m_animator.Play("WW_S1_HIT",-1, normalizedTime);
                SoundManager.PlayFX("s1hit");
                return true;
            }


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
