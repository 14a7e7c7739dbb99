/*
 * Drives the reel visuals when free-spin mode is entered or exited; the constructor flag goes
 * straight to the base action. onEnter takes the UI, the model and the sticky layer from the
 * shared dataBox before the base runs. Entering plays a timed sequence of independent timers. At 0
 * s the scatters on multiplier cells animate out. At 1.2 s the SCATTER2 cells trigger and the
 * close panel shows. At 5 s sticky wild2 symbols are placed, the free-spin background shows and
 * the base entry runs. At 5.5 s the free-spin BGM starts if it exists. Exiting clears the sticky
 * layer and hides both backgrounds at once.
 */
using Telsavex.Dar2.SlotMachine;
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class FSModeEnterExitAction_WrathOfZeus : FSModeEnterExitAction
    {
        private SlotUI_WrathOfZeus ui;
        private SlotModel_WrathOfZeus model;
        private StickySymbolLayer_WrathOfZeus stickysymbollayer_WrathOfZeus;

        public FSModeEnterExitAction_WrathOfZeus(bool bEnterMode) : base(bEnterMode)
        {
        }

        protected override void onEnter()
        {
           
            ui = dataBox.getData<SlotUI_WrathOfZeus>();
            model = dataBox.getData<SlotModel_WrathOfZeus>();
            // The as-cast gives null when the machine's sticky layer is another type; Create_Wild2
            // and onExitFreespinMode both use this reference.
            stickysymbollayer_WrathOfZeus = ui.stopMachine.stickySymbolLayer as StickySymbolLayer_WrathOfZeus;

            // The fields are filled first because onEnterFreespinMode and onExitFreespinMode read
            // them.
            base.onEnter();
        }

        protected override void onEnterFreespinMode() {
            ScatterEffect();
            DOVirtual.DelayedCall(1.2f, () =>
            {
                ScattertoWild();
                ui.slotbackChange.Set_Close(true);
            });
            // Each DelayedCall counts from this method's start, not from the previous callback.
            // The base entry is therefore deferred until after the wild2 symbols are placed at 5
            // s.
            DOVirtual.DelayedCall(5, () =>
            {
                Create_Wild2();
                ui.slotbackChange.Set_Fs_Bg(true);
                base.onEnterFreespinMode();
            });
            DOVirtual.DelayedCall(5.5f, () =>
            {
                if (SoundManager.ExistSound(AssetDefine.BGM_FREESPIN))
                {
                    SoundManager.PlayBGM(AssetDefine.BGM_FREESPIN, true);
                }
            });
        }

        /// <summary>
        /// Exit has no delay. Clearing the sticky layer removes the wild2 symbols that Create_Wild2
        /// placed on entry.
        /// </summary>
        protected override void onExitFreespinMode() {
            stickysymbollayer_WrathOfZeus.clear();
            ui.slotbackChange.Set_Close(false);
            ui.slotbackChange.Set_Fs_Bg(false);

            base.onExitFreespinMode();
        }

        /// <summary>
        /// Visits every column and row. A cell acts only if it is listed in the current spin's
        /// multiplier cells and holds a symbol. SCATTER1 uses its S1 component and SCATTER2 its S2
        /// component. The "zeus" sound plays once per cell whose component exists, so three
        /// qualifying scatters play it three times.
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
                                    SoundManager.PlayFX("zeus",false,false);
                                }
                                }
                                else
                                {
                                    Symbol_S2_WrathOfZeus temp = sym.GetComponent<Symbol_S2_WrathOfZeus>();

                                    if (temp != null)
                                    {
                                        temp.setout();
                                    SoundManager.PlayFX("zeus", false, false);
                                }
                                }
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Only SCATTER2 cells on multiplier cells are triggered here; SCATTER1 cells stay as
        /// ScatterEffect left them. Each triggered cell plays one of two wild sounds, chosen by
        /// drawWithChance(50).
        /// </summary>
        void ScattertoWild()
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
                        if (sym.symbolData.id == SymbolDefine.SCATTER2)
                        {
                            Symbol_S2_WrathOfZeus temp = sym.GetComponent<Symbol_S2_WrathOfZeus>();

                            if (temp != null)
                            {
                                temp.settrigger2();
                            if (RandomUtil.drawWithChance(50))
                            {
                                SoundManager.PlayFX("wild");
                            }
                            else
                            {
                                SoundManager.PlayFX("wild2");
                            }
                        }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Places a sticky wild2 at every SCATTER2 cell that is also a multiplier cell. The layer
        /// holds these until onExitFreespinMode clears it.
        /// </summary>
        void Create_Wild2()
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
                        
                        if (sym.symbolData.id == SymbolDefine.SCATTER2)
                        {
                            stickysymbollayer_WrathOfZeus.SetWild2(_c, _r);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear search of the current spin's multiplier cells for a matching column and row. It
        /// is called once per screen cell, so each scan refetches the spin. Example: with entries
        /// (2,1) and (4,0), the call (4,0) returns true on the second entry and (0,0) returns
        /// false.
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
