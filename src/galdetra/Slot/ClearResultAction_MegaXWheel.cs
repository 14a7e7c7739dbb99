using galdetra.LanleRex;

namespace galdetra.Slot {
	/// <summary>
	/// [MegaXWheel 타겟]
	/// 작성 목적 : 
	/// 읽히기 편한 코드를 구성하기 위해, 상속 적용 사용. 
	/// </summary>
	public class ClearResultAction_MegaXWheel : ClearResultAction {
		private SlotUI_MegaXWheel ui = null;
		private SlotModel_MegaXWheel s = null;

		/// <summary>
		/// Reel and background effects are reset before the base clear runs.
		/// </summary>
		protected override void onEnter() {
			ui = dataBox.getData<SlotUI_MegaXWheel>();
			s = dataBox.getData<SlotModel_MegaXWheel>();
			ui.m_slotback_change.Init_Reeleffect();
			ui.m_slotback_change.Init_Bgeffect();
			base.onEnter();
		}

	}
}
