/*
 * Switches the machine into and out of free-spin mode. Entry sets the free-spin flag and the UI,
 * copies the symbol at the first SCATTER2 cell into sticky symbols on columns 2, 4 and 6, turns on
 * the free-spin lock art, and finishes two seconds later. Exit turns the lock art off and clears
 * all stickies before running the base exit.
 */
using UnityEngine;
using DG.Tweening;

using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class FSModeEnterExitAction_PiggyBlast : FSModeEnterExitAction
	{
		public FSModeEnterExitAction_PiggyBlast(bool bEnterFSMode) : base(bEnterFSMode)
		{
			m_bEnterFSMode = bEnterFSMode;
		}

		protected override void onEnterFreespinMode()
		{
			SlotUI_PiggyBlast slotUI = dataBox.getData<SlotUI_PiggyBlast>();
			SlotModel model = dataBox.getData<SlotModel>();
	
			MachineStatus.bFreeSpinMode = true;
			m_slotUI.bottomUI.setFSMode( true );
			
			SlotCells cells = slotUI.machine.getAllCells(new int[]{ SymbolDefine.SCATTER2 });
			// At least one SCATTER2 must be on screen. cells[0] is the first one found, and its
			// symbol data is what the three stickies copy.
			Symbol sym = slotUI.machine.getSymbol(cells[0].c, cells[0].r);

			// In a Normal slot type, the current spin's line win is added to the bottom display
			// with zero duration.
			if (m_slotUI.slotType == SlotType.Normal)
				m_slotUI.incAniBottomWinMoney(m_slotModel.spinResultMan.getCurrentSpin().llLineHitWinMoney, 0f);

			if(m_slotUI.bg != null)
				m_slotUI.bg.setFreespinMode(true);
			backupNormalState();
			slotUI.machine.stopAllSymbolAni();
			for(int i = 0; i < model.slotColCount; i++)
			{
				if(i == 2 || i == 4 || i == 6)
				{
					slotUI.machine.stickySymbolLayer.createStickySymbol(i, 0, sym.symbolData);
				}
			}

			slotUI.slotback_chg.Set_Freespinlock(true);
			SlotFramework.SoundManager.PlayFX("s2hold");
			// finish is delayed two seconds so the hold sound and lock art play before the flow
			// moves on.
			DOVirtual.DelayedCall(2f, delegate { finish(); });
		}

		protected override void onExitFreespinMode()
		{
			SlotUI_PiggyBlast slotUI = dataBox.getData<SlotUI_PiggyBlast>();
			SlotModel model = dataBox.getData<SlotModel>();

			slotUI.slotback_chg.Set_Freespinlock(false);
			slotUI.machine.stickySymbolLayer.clear();

			base.onExitFreespinMode();
		}
	}
}
