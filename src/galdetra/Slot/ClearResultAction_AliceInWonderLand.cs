/*
 * After the base reset runs, turns off the expand visual on every WILD1 symbol still on the
 * machine, because the payline actions and the symbol's own Play read that visual's active state
 * as the sign of an expanded wild.
 */
using UnityEngine;

using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using DG.Tweening;

namespace galdetra.Slot
{
	/// <summary>
	/// win 계산 끝낸 후에 결과 기록 변수들 최초(0) 상태로 돌리는 부분
	/// </summary>
	public class ClearResultAction_AliceInWonderLand : ClearResultAction
	{	
		protected override void clearResult()
		{
			base.clearResult();
			
			SlotUI ui = dataBox.getData<SlotUI>();			
			
			SlotCells w1cells = ui.machine.getAllCells(new int[] { SymbolDefine.WILD1 });
			for (int i=0; i<w1cells.Count; ++i) 
			{
				Symbol sym = ui.machine.getMainSymbol(w1cells[i].c, w1cells[i].r);
				Symbol_W1_AliceInWonderLand symw1 = sym as Symbol_W1_AliceInWonderLand;
				if (symw1 != null && symw1.m_spinani.activeSelf)
				{
					symw1.m_spinani.SetActive(false);
				}
			}
		}
	}
}
