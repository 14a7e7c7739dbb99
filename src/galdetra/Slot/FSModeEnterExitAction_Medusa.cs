/*
 * Switches the Medusa board between normal and free-spin presentation. Entering shows the
 * free-spin background, stops WILD1 effects and starts the wild change animation on each PIC1
 * symbol, then runs the base entry. Exiting restores the normal background, stops WILD1 and PIC1
 * effects, then runs the base exit. backupNormalState stores only the machine backup in the shared
 * TempSlotBackupData. Each helper re-reads the UI from the data box and works cell by cell on the
 * matching symbol subclass.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class FSModeEnterExitAction_Medusa : FSModeEnterExitAction
    {
        public FSModeEnterExitAction_Medusa(bool bEnterFSMode) : base(bEnterFSMode)
        {
            m_bEnterFSMode = bEnterFSMode;
        }

        protected override void onEnterFreespinMode()
        {
            SlotUI_Medusa ui = dataBox.getData<SlotUI_Medusa>();
            SlotModel model = dataBox.getData<SlotModel>();

            ui.slotback_chg.Set_NormalSlotBack(false); 
            Clear_W1Symbol();
            Change_P1Symbol();

            // The base entry runs after the PIC1 change has started, so the wild animation is
            // already playing when common free-spin handling begins.
            base.onEnterFreespinMode();
        }

        protected override void onExitFreespinMode()
        {
            SlotUI_Medusa ui = dataBox.getData<SlotUI_Medusa>();

            ui.slotback_chg.Set_NormalSlotBack(true);
            Clear_W1Symbol();
            Clear_P1Symbol();
            // The base exit runs after the background and symbol effects are reset.
            base.onExitFreespinMode();
        }

        protected override void backupNormalState()
        {
            TempSlotBackupData backupData = dataBox.getData<TempSlotBackupData>();
            // Replaces the base backup without calling it; only the machine state from the
            // inherited m_slotUI is stored.
            backupData.machineBackupData = m_slotUI.machine.backupMachine();
        }
        private void Clear_W1Symbol()
        {

            SlotUI_Medusa ui = dataBox.getData<SlotUI_Medusa>();
            SlotCells cells = ui.machine.getAllCells(SymbolDefine.WILD1);
            for (int i = 0; i < cells.Count; i++)
            {
                int c = cells[i].c;
                int r = cells[i].r;
                Symbol symbol = ui.machine.getSymbol(c, r);
                Symbol_W1_Medusa symbol_W1 = symbol as Symbol_W1_Medusa;
                if (symbol_W1 != null)
                {
                    symbol_W1.WildStopAllPlay();
                }
            }

        }

        private void Clear_P1Symbol()
        {

            SlotUI_Medusa ui = dataBox.getData<SlotUI_Medusa>();
            SlotCells cells = ui.machine.getAllCells(SymbolDefine.PIC1);
            for (int i = 0; i < cells.Count; i++)
            {
                int c = cells[i].c;
                int r = cells[i].r;
                Symbol symbol = ui.machine.getSymbol(c, r);
                Symbol_P1_Medusa symbol_p1 = symbol as Symbol_P1_Medusa;
                if (symbol_p1 != null)
                {
                    symbol_p1.WildStopAllPlay();
                }
            }

        }

        /// <summary>
        /// Unlike Clear_P1Symbol, this starts an animation rather than stopping one; only free-spin
        /// entry calls it.
        /// </summary>
        private void Change_P1Symbol()
        {

            SlotUI_Medusa ui = dataBox.getData<SlotUI_Medusa>();
            SlotCells cells = ui.machine.getAllCells(SymbolDefine.PIC1);
            for (int i = 0; i < cells.Count; i++)
            {
                int c = cells[i].c;
                int r = cells[i].r;
                Symbol symbol = ui.machine.getSymbol(c, r);
                Symbol_P1_Medusa symbol_p1 = symbol as Symbol_P1_Medusa;
                if (symbol_p1 != null)
                {
                    // ChangeWildPlay is called with null, so nothing is chained to it here.
                    symbol_p1.ChangeWildPlay(null);
                }
            }

        }
    }
}
