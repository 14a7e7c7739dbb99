/*
 * Drives the P1 symbol's look by switching six child objects on and off: the still image, the
 * normal animation, and four overlays for stone-in, stone-out, change-to-wild and wild hit. Play,
 * StateIdle and StateDim intercept a few keys and states and pass the rest to Symbol. The *Play
 * methods force one overlay on, and WildStopAllPlay resets the look on spawn. Whether a hit or a
 * reset shows the symbol as a wild depends on MachineStatus.bFreeSpinMode at the time of the call.
 */
using System;
using Spine.Unity;
using UnityEngine;

namespace galdetra.Slot
{
    public class Symbol_P1_Medusa : Symbol
    {
        public GameObject m_p1img;

        public GameObject m_p1ani;

        public GameObject m_p1stoneinani;

        public GameObject m_p1stoneoutani;

        public GameObject m_p1wildchgani;

        public GameObject m_p1wildhitani;


        private Animator m_animator;

        protected override void Start()
        {
            this.m_p1ani.SetActive(false);
            this.m_animator = this.m_p1ani.GetComponentInChildren<Animator>(true);
        }

        public override bool Play(string strKey, int nLoop = 0, bool bKeepVisibleOnFinish = false, Action onPlayFinish = null, float normalizedTime = 0f)
        {
            // Outside free spins, a hit clears all four overlays before the base hit animation, so
            // it is the plain symbol that plays.
            if (strKey == SymbolAniDef.HIT && !SlotFramework.MachineStatus.bFreeSpinMode)
            {

                m_p1stoneinani.SetActive(false);
                m_p1stoneoutani.SetActive(false);
                m_p1wildchgani.SetActive(false);
                m_p1wildhitani.SetActive(false);

                base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, normalizedTime);
            }
            else if (strKey == SymbolAniDef.HIT && SlotFramework.MachineStatus.bFreeSpinMode)
            {
                // During free spins, a hit shows only the wild-hit overlay and skips base.Play, so
                // onPlayFinish is not passed on.
                m_p1stoneinani.SetActive(false);
                m_p1stoneoutani.SetActive(false);
                m_p1wildchgani.SetActive(false);
                m_p1wildhitani.SetActive(true);
            }
            else if (strKey == "stonein" && m_p1stoneinani.activeSelf)
            {
                // A stone-in request while its overlay is already on returns false and changes
                // nothing; any other stone-in request falls through to base.Play.
                return false;
            }
            else if (strKey == "transwild")
            {
                m_p1stoneinani.SetActive(false);
                m_p1stoneoutani.SetActive(false);
                m_p1wildchgani.SetActive(true);
                m_p1wildhitani.SetActive(false);
            }
            else
            {
                base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, normalizedTime);
            }

            return true;
        }

        public override void StateIdle()
        {
            // When a free-spin wild hit ends, idle swaps to the change-to-wild overlay at full
            // colour so the symbol stays a wild. While the stone-in overlay shows, idle leaves
            // everything as it is.
            if (SlotFramework.MachineStatus.bFreeSpinMode && m_p1wildhitani.activeSelf)
            {
                m_p1stoneinani.SetActive(false);
                m_p1stoneoutani.SetActive(false);
                m_p1wildchgani.SetActive(true);
                m_p1wildhitani.SetActive(false);
                m_p1wildchgani.GetComponent<UnityEngine.UI.Image>().color = Color.white;
            }
            else if (m_p1stoneinani.activeSelf)
            {
                ;
            }
            else
            {
                base.StateIdle();
            }

        }

        public override void StateDim()
        {
            // While the wild-hit overlay is on, dimming greys the change-to-wild image instead of
            // calling base.StateDim; StateIdle and WildStopAllPlay later set it back to white.
            if (m_p1wildhitani.activeSelf)
            {
                m_p1wildchgani.GetComponent<UnityEngine.UI.Image>().color = Color.gray;
            }
            else
            {
                base.StateDim();
            }
        }

        /// <summary>
        /// Each of these four methods hides the image and the animation and turns on exactly one
        /// overlay; ChangeWildPlay also stops base playback first.
        /// </summary>
        public bool StoneInPlay(Action onPlayFinish)
        {
            this.m_p1img.SetActive(false);
            this.m_p1ani.SetActive(false);
            m_p1stoneinani.SetActive(true);
            m_p1stoneoutani.SetActive(false);
            m_p1wildchgani.SetActive(false);
            m_p1wildhitani.SetActive(false);


            return true;
        }

        public bool StoneOutPlay(Action onPlayFinish)
        {
            this.m_p1img.SetActive(false);
            this.m_p1ani.SetActive(false);
            m_p1stoneinani.SetActive(false);
            m_p1stoneoutani.SetActive(true);
            m_p1wildchgani.SetActive(false);
            m_p1wildhitani.SetActive(false);


            return true;
        }

        public bool ChangeWildPlay(Action onPlayFinish)
        {
            this.StopAllPlay();

            this.m_p1img.SetActive(false);
            this.m_p1ani.SetActive(false);
            m_p1stoneinani.SetActive(false);
            m_p1stoneoutani.SetActive(false);
            m_p1wildchgani.SetActive(true);
            m_p1wildhitani.SetActive(false);


            return true;
        }

        public bool WildHitPlay(Action onPlayFinish)
        {
            this.m_p1img.SetActive(false);
            this.m_p1ani.SetActive(false);
            m_p1stoneinani.SetActive(false);
            m_p1stoneoutani.SetActive(false);
            m_p1wildchgani.SetActive(false);
            m_p1wildhitani.SetActive(true);

            return true;
        }

        public void WildStopAllPlay()
        {
            // In free spins the reset keeps the symbol as a wild, with a white change-to-wild
            // overlay; otherwise it restores the still image. Both branches clear any grey that
            // StateDim may have set.
            if (SlotFramework.MachineStatus.bFreeSpinMode)
            {
                base.StopAllPlay();
                this.m_p1img.SetActive(false);
                this.m_p1ani.SetActive(false);
                m_p1stoneinani.SetActive(false);
                m_p1stoneoutani.SetActive(false);
                m_p1wildchgani.SetActive(true);
                m_p1wildchgani.GetComponent<UnityEngine.UI.Image>().color = Color.white;
                m_p1wildhitani.SetActive(false);
            }
            else
            {
                this.m_p1img.SetActive(true);
                this.m_p1ani.SetActive(false);
                m_p1stoneinani.SetActive(false);
                m_p1stoneoutani.SetActive(false);
                m_p1wildchgani.SetActive(false);
                m_p1wildchgani.GetComponent<UnityEngine.UI.Image>().color = Color.white;
                m_p1wildhitani.SetActive(false);
                base.StopAllPlay();
            }
        }

        public override void StopAllPlay()
        {
            base.StopAllPlay();
        }

        protected override void OnSpawn()
        {
            // A spawned symbol is reset for the current mode, so one spawned during free spins
            // appears as a wild at once.
            WildStopAllPlay();
        }
    }
}
