/*
 * Swaps the slot background when free-spin mode starts or ends. On entry it switches away from the
 * normal background and on exit it switches back, in both cases before the base class runs its own
 * mode change.
 */
using UnityEngine;
using DG.Tweening;

using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	/// <summary>
	/// 프리스핀 모드 종료후 관련 배경과 정보 바꾸는 부분
	/// </summary>
	public class FSModeEnterExitAction_AliceInWonderLand : FSModeEnterExitAction 
	{
		public FSModeEnterExitAction_AliceInWonderLand(bool bEnterFSMode) :
		base (bEnterFSMode)
		{
			m_bEnterFSMode = bEnterFSMode;
		}
		
		protected override void onEnterFreespinMode()
		{
			SlotUI_AliceInWonderLand slotUI = dataBox.getData<SlotUI_AliceInWonderLand>();
			slotUI.slotback_chg.Set_NormalSlotBack(false);
			base.onEnterFreespinMode();
		}
		
		protected override void onExitFreespinMode()
		{
			SlotUI_AliceInWonderLand slotUI = dataBox.getData<SlotUI_AliceInWonderLand>();
			slotUI.slotback_chg.Set_NormalSlotBack(true);
			base.onExitFreespinMode();
		}
		
	}
}
