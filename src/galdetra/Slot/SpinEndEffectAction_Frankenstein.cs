using SlotFramework;

namespace galdetra.Slot {
	/* 슬롯의 STOP 버튼 누르고나서 처리할 일을 담당하는 클래스
	*/
	public class SpinEndEffectAction_Frankenstein : SpinEndEffectAction {
        public SpinEndEffectAction_Frankenstein() {
		}
		
		/// <summary>
		/// Does no visible work; only the null check on the background runs.
		/// </summary>
		protected override void stopEffect() {
			SlotUI_Frankenstein ui = dataBox.getData<SlotUI_Frankenstein>( );

			if (ui.m_slotback_change != null)
			{
			}
		}
	} // SpinEndEffectAction_Frankenstein
} // galdetra.Slot
