/*
 * Wraps the framework's free-spin enter/exit transition with GoldenCrown UI changes. On entry it
 * resets both background lights to mode 0, then runs the base action. Entering free spins resets
 * the scatter hit board and sets the top pay table to 1. Exiting resets the board and sets the pay
 * table back to 0.
 */
using UnityEngine;

using SlotFramework;

namespace galdetra.Slot
{
	public class FSModeEnterExitAction_GoldenCrown : FSModeEnterExitAction
	{
		public FSModeEnterExitAction_GoldenCrown(bool bEnterFSMode) : base(bEnterFSMode)
		{}
        private SlotUI_GoldenCrown m_ui;

        override protected void onEnter()
        {
            // The hooks below use m_ui, and this is the only place it is assigned.
            m_ui = dataBox.getData<SlotUI_GoldenCrown>();
            m_ui.slotback.Set_UpLightMode(0);
            m_ui.slotback.Set_SideLightMode(0);

            base.onEnter();
        }


        override protected void onEnterFreespinMode()
        {
            // FREEGAME Setting
            m_ui.hitDisplayBoard.Init_Hitscatter();
            m_ui.slotback.Set_TopPayTable(1);

            base.onEnterFreespinMode();
        }
        override protected void onExitFreespinMode()
        {
            m_ui.hitDisplayBoard.Init_Hitscatter();
            m_ui.slotback.Set_TopPayTable(0);

            // MAINGAME Setting
            base.onExitFreespinMode();
        }
    }
}
