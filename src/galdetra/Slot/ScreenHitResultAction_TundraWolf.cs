/*
 * Screen-hit display for this game. The cells to animate come from the current spin's special
 * symbol list, and each one gets the HIT animation plus the scatter hit sound.
 */
namespace galdetra.Slot
{
    using UnityEngine;
    using SlotFramework;
    using System.Collections.Generic;

    public class ScreenHitResultAction_TundraWolf : ScreenHitResultAction
    {
        /// <summary>
        /// The display time is set to a fixed 6 after the base constructor has run.
        /// </summary>
        public ScreenHitResultAction_TundraWolf(float fDuration) : base(fDuration)
        {
            this.m_fDuration = 6;
        }

        /// <summary>
        /// Flattens every cell of every special symbol entry into one SlotCells set. It returns
        /// null when there is no current spin or when the list is null or empty. Example: two
        /// entries with three and two cells give five cells.
        /// </summary>
        protected override SlotCells getPlayScreenHitSymbols()
        {
            SingleSpinResultInfo spinResult = this.m_model.spinResultMan.getCurrentSpin();

            if (spinResult == null)
            {
                return null;
            }
            List<Telsavex.Dar2.SlotMachine._SpecialSymbolInfo> screenHitResult = spinResult.payLineResult.lstSpecialSymbolInfo;
            if (screenHitResult != null)
            {
                if (screenHitResult.Count > 0)
                {
                    SlotCells output = new SlotCells();
                    for (int i = 0; i < screenHitResult.Count; i++)
                    {
                        for (int j = 0; j < screenHitResult[i].lstCells.Count; j++)
                        {
                            int c = screenHitResult[i].lstCells[j].nCol;
                            int r = screenHitResult[i].lstCells[j].nRow;

                            output.Add(screenHitResult[i].lstCells[j].nCol, screenHitResult[i].lstCells[j].nRow);
                        }
                    }
                    return output;
                }
            }

            return null;
        }

        protected override void playSymbolEffect(SlotCells cells)
        {
            int aniRow = 2;

            this.m_machine.playSymbolAniWithSlotCells(cells, SymbolAniDef.HIT, aniRow);

            SoundManager.PlayFX(AssetDefine.SFX_SCATTER_HIT);
        }
    }
}
