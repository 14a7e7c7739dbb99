/*
 * Shows a dim overlay on regular VegasCatch symbols. On spawn and on returning to idle the overlay
 * follows MachineStatus.bBonusMode, and StateDim stops the symbol's playback and shows the
 * overlay.
 */
using UnityEngine;
using DG.Tweening;

namespace galdetra.Slot
{
    public class Symbol_VegasCatch : galdetra.Slot.Symbol
    {
        public GameObject m_dimimg;
        public Symbol_VegasCatch() : base() {}

        override protected void OnSpawn()
        {
            if (SlotFramework.MachineStatus.bBonusMode)
            {
                m_dimimg.SetActive(true);
            }
            else
            {
                m_dimimg.SetActive(false);
            }
        }

        public override void StateIdle()
        {
            if (SlotFramework.MachineStatus.bBonusMode)
            {
                m_dimimg.SetActive(true);
            }
            else
            {
                m_dimimg.SetActive(false);
            }
            base.StateIdle();
        }

        public override void StateDim()
        {
            
            symbolTag.StopAllPlay();
            m_dimimg.SetActive(true);
        }
    }
} // end namespace
