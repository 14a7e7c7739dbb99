/*
 * Places per-row effect objects over a chosen reel. init finds a SlotMachine among the parent's
 * children, the effect for a row is moved to that reel's x position and shown, and clearEffect
 * hides them all.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
    public class W1EffectBehaviour   : MonoBehaviour
    {
        public GameObject[] m_goEffect;

        protected SlotMachine m_machineReels;

        public void Start()
        {
            // init runs first, so the machine is found before any effect is shown. Start then
            // hides every effect.
            init();
            if (m_goEffect.Length > 0)
            {
                for (int i = 0; i < m_goEffect.Length; i++)
                {
                    m_goEffect[i].SetActive(false);
                }
            }
        }

        public virtual void init()
        {
            // Looks under the parent, so the SlotMachine must be in the same parent hierarchy.
            m_machineReels = transform.parent.GetComponentInChildren<SlotMachine>();
        }

        /// <summary>
        /// nRowIndex picks the effect object and must be a valid index into m_goEffect. The object
        /// takes the reel's x position and keeps its own y position.
        /// </summary>
        public void showExpectBurningEffect(int nReelIndex, int nRowIndex = -1, int nSymbolCount = 0)
        {
            UnityEngine.Vector2 v = m_machineReels.transform.localPosition;

            Vector2 reelpos = m_machineReels.getReelPos(nReelIndex);
            if (m_goEffect.Length > 0)
            {
                m_goEffect[nRowIndex].transform.localPosition = new Vector3(reelpos.x, m_goEffect[nRowIndex].transform.localPosition.y, 0); ;
                m_goEffect[nRowIndex].SetActive(true);
            }
        }

        public void clearEffect()
        {
            // Hides every effect object, whatever showExpectBurningEffect turned on.
            if (m_goEffect.Length > 0)
            {
                for (int i = 0; i < m_goEffect.Length; i++)
                {
                    m_goEffect[i].SetActive(false);
                }
            }
        }
    }
}
