/*
 * Shows the free-spin entry popup. onEnter caches the UI and model, sets the free-spin count, then
 * builds the popup from the prefab that SlotSetting returns for PREFAB_SLOT_FREESPIN_ENTER. The
 * file also holds a silent version of the scatter animation and the multiplier-cell lookup used by
 * the mode entry action.
 */
using Telsavex.Dar2.SlotMachine;
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class PopupFreeSpinModeEnterAction_WrathOfZeus : PopupFreeSpinModeEnterAction
    {
        private SlotUI_WrathOfZeus ui;
        private SlotModel_WrathOfZeus model;

        public PopupFreeSpinModeEnterAction_WrathOfZeus()
        {
        }

        protected override void onEnter() {
            ui = dataBox.getData<SlotUI_WrathOfZeus>();
            model = dataBox.getData<SlotModel_WrathOfZeus>();

            setFreespinCount();
            // m_assetName is set before the lookup, and the same name is passed to
            // getLoadedPrefab.
            m_assetName = AssetDefine.PREFAB_SLOT_FREESPIN_ENTER;
            GameObject uiPrefab = dataBox.getData<SlotSetting>().getLoadedPrefab(m_assetName);
            loadByPrefab(uiPrefab);
        }

        /// <summary>
        /// For each cell that holds a symbol and is listed in the current spin's multiplier cells,
        /// it calls setout on the S1 or S2 component. Cells without that component are skipped. No
        /// sound plays here, unlike the other scatter effects.
        /// </summary>
        void ScatterEffect()
        {
            for (int c = 0; c < ui.machine.reelCount; c++)
            {
                for (int r = 0; r < ui.machine.reelRowCount; r++)
                {
                    int _r = r;
                    int _c = c;
                    bool _bonus = CheckBonusSymbol(_c, _r);
                    Symbol sym = ui.stopMachine.getSymbol(_c, _r);

                    if (sym != null && _bonus)
                    {
                          
                            if (sym.symbolData.id == SymbolDefine.SCATTER1 || sym.symbolData.id == SymbolDefine.SCATTER2)
                            {
                               
                                if (sym.symbolData.id == SymbolDefine.SCATTER1)
                                {
                                    Symbol_S1_WrathOfZeus temp = sym.GetComponent<Symbol_S1_WrathOfZeus>();

                                    if (temp != null)
                                    {
                                        temp.setout();
                                    }
                                }
                                else
                                {
                                    Symbol_S2_WrathOfZeus temp = sym.GetComponent<Symbol_S2_WrathOfZeus>();

                                    if (temp != null)
                                    {
                                        temp.setout();
                                    }
                                }
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Scans lstMultipliers in order and stops at the first entry with the same column and row.
        /// An empty list gives false.
        /// </summary>
        bool CheckBonusSymbol(int c, int r)
        {
            SingleSpinResultInfo_WrathOfZeus info = model.spinResultMan.getCurrentSpin();

            for (int j = 0; j < info.lstMultipliers.Count; j++)
            {
                if (info.lstMultipliers[j].nCol == c && info.lstMultipliers[j].nRow == r)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
