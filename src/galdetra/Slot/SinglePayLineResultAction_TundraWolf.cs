/*
 * Single payline display for this game, fixed at 6 seconds. It plays the HIT animation on the
 * line's cells with a row argument of 2 and no sound.
 */
namespace galdetra.Slot
{
    using UnityEngine;
    using SlotFramework;

    public class SinglePayLineResultAction_TundraWolf : SinglePayLineResultAction
    {
        public SinglePayLineResultAction_TundraWolf(float fDuration) : base(fDuration)
        {
            this.m_fDuration = 6;
        }

        protected override void playSymbolEffect(SlotCells cells)
        {
            int aniRow = 2;

            this.m_machine.playSymbolAniWithSlotCells(cells, SymbolAniDef.HIT, aniRow);
        }
    }
}
