/*
 * A PIC2 or PIC3 symbol with a wild form, driven by switching child objects on and off. Separate
 * children hold the picture, shot, transform, wild and wild-hit states. Play intercepts the hit
 * and transwild keys to switch among them. StateIdle settles a finished transform or wild hit into
 * the plain wild image. WildStopAllPlay returns the symbol to its picture form and sets the back
 * images for free-spin or normal mode. OnSpawn calls WildStopAllPlay, so each spawned instance
 * starts as a picture.
 */
using System;
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class Symbol_P2P3_WantedWild : Symbol
    {
        public GameObject m_pimg;
        public GameObject m_pwildimg;

        public GameObject m_phitani;
        public GameObject m_pshootedani;
        public GameObject m_ptranswildani;
        public GameObject m_pwildhitani;

        public GameObject[] m_normalbackimg;
        public GameObject[] m_freebackimg;

        public Symbol_P2P3_WantedWild()
        {

        }
        #region [Override Functions]
        /// <summary>
        /// Left empty, so the base Start body never runs for this symbol.
        /// </summary>
        protected override void Start()
        {
        }

        public override bool Play(string strKey, int nLoop
                                    , bool bKeepVisibleOnFinish
                                    , Action onPlayFinish
                                    , float normalizedTime = 0f)
        {
            // A hit on the plain picture form hides the wild-related children and plays the base
            // hit from normalized time 0.
            if (strKey == SymbolAniDef.HIT &&
                !m_ptranswildani.activeSelf &&
                !m_pwildimg.activeSelf &&
                !m_pwildhitani.activeSelf
                )
            {
                m_pwildimg.SetActive(false);
                m_pshootedani.SetActive(false);
                m_ptranswildani.SetActive(false);
                m_pwildhitani.SetActive(false);
                base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, 0);
                return true;
            }
            else
            if (strKey == SymbolAniDef.HIT)
            {
                // A hit while transforming or already wild shows the wild-hit child instead. If
                // that child is already showing, control falls through to the base Play at the
                // bottom.
                if (m_ptranswildani.activeSelf || m_pwildimg.activeSelf)
                {
                    if (!m_pwildhitani.activeSelf)
                    {
                        m_pimg.SetActive(false);
                        m_pwildimg.SetActive(false);
                        m_pshootedani.SetActive(false);
                        m_ptranswildani.SetActive(false);
                        m_pwildhitani.SetActive(true);
                        return true;
                    }
                }

            }

            // transwild on the picture form hides every other child, including the picture, and
            // shows the transform child.
            if (strKey == "transwild" &&
                !m_ptranswildani.activeSelf &&
                !m_pwildimg.activeSelf &&
                !m_pwildhitani.activeSelf
                 )
            {
                m_pimg.SetActive(false);
                m_pwildimg.SetActive(false);
                m_pshootedani.SetActive(false);
                m_ptranswildani.SetActive(true);
                m_pwildhitani.SetActive(false);
                return true;
            }
            else
            if (strKey == "transwild" &&
                 (
                 m_ptranswildani.activeSelf ||
                 m_pwildimg.activeSelf
                 )
                 )
            {
            }
            else
            if (strKey == "transwild" &&
                (
                m_pwildhitani.activeSelf ||
                m_pwildimg.activeSelf
                )
                )
            {
            }
            else
            {
                // Reached for other keys and for a repeated wild hit. A transwild request while
                // transforming, wild or in wild hit matches an empty branch above and changes
                // nothing.
                base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, normalizedTime);

            }
            // Returns true on every path, including requests that were ignored.
            return true;
        }

        public override void StateIdle()
        {
            // When transform and wild images are both showing, this branch does nothing, but the
            // transform check below still switches to the plain wild image.
            if (m_ptranswildani.activeSelf &&
                m_pwildimg.activeSelf)
            {
            }
            else
            if (m_pwildhitani.activeSelf)
            {
                // A finished wild hit settles back to the plain wild image and returns early.
                m_pimg.SetActive(false);
                m_pwildimg.SetActive(true);
                m_pshootedani.SetActive(false);
                m_ptranswildani.SetActive(false);
                m_pwildhitani.SetActive(false);
                return;
            }

            // A finished transform settles into the plain wild image, so the symbol stays wild
            // after going idle.
            if (m_ptranswildani.activeSelf)
            {
                m_pimg.SetActive(false);
                m_pwildimg.SetActive(true);
                m_pshootedani.SetActive(false);
                m_ptranswildani.SetActive(false);
                m_pwildhitani.SetActive(false);
            }
            else
            if (m_pshootedani.activeSelf)
            {

            }
            else
            {
                // A showing shot child is left untouched; only the plain picture form gets the
                // base idle state.
                base.StateIdle();
            }
        }

        public override void StateDim()
        {
            base.StateDim();
        }

        /// <summary>
        /// Resets to the picture form from any state. The back images follow
        /// MachineStatus.bFreeSpinMode at the moment of the call.
        /// </summary>
        public void WildStopAllPlay()
        {
            m_pimg.SetActive(true);
            m_pwildimg.SetActive(false);
            m_pshootedani.SetActive(false);
            m_ptranswildani.SetActive(false);
            m_pwildhitani.SetActive(false);

            if (MachineStatus.bFreeSpinMode == true)
            {
                for (int i = 0; i < m_normalbackimg.Length; i++)
                {
                    m_normalbackimg[i].SetActive(false);
                }

                for (int i = 0; i < m_freebackimg.Length; i++)
                {
                    m_freebackimg[i].SetActive(true);
                }
            }
            else
            {
                for (int i = 0; i < m_normalbackimg.Length; i++)
                {
                    m_normalbackimg[i].SetActive(true);
                }

                for (int i = 0; i < m_freebackimg.Length; i++)
                {
                    m_freebackimg[i].SetActive(false);
                }
            }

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
        #endregion // #### override functions ####   
    }
}
