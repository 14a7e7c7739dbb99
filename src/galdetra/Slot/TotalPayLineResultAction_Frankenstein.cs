/*
 * Caches the slot UI on enter before the base pay-line result logic; playHitEffect is overridden
 * without a base call, so no base hit effect plays for either bShow value.
 */
using galdetra.LanleRex;
using SlotFramework;
using DG.Tweening;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot {
	// 페이라인 히트 관련 연챨
	public class TotalPayLineResultAction_Frankenstein : TotalPayLineResultAction {
		SlotUI_Frankenstein ui;

		public TotalPayLineResultAction_Frankenstein(float fDuration) : base( fDuration )
		{
		}

		protected override void onEnter() {
			ui = dataBox.getData<SlotUI_Frankenstein>( );

			base.onEnter();
		} // onEnter

		protected override void playHitEffect( bool bShow ) {
			if (bShow) {
			}
		} // playHitEffect
	} // TotalPayLineResultAction_Frankenstein
} // galdetra.Slot
