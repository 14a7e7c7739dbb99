/*
 * Plays the DoubleShot single pay line highlight: winning cells blink, the multiplier reel blinks
 * too when the multiplier hit, and the hit display board shows the pay table entry the model picks
 * for this result.
 */
namespace galdetra.Slot
{
	public class SinglePayLineResultAction_DoubleShot : SinglePayLineResultAction
	{
		public SinglePayLineResultAction_DoubleShot(float fDuration) : base(fDuration)
		{	
		}

		protected override void playSymbolEffect(SlotFramework.SlotCells cells)
		{
			m_machine.playSymbolAniWithSlotCells(cells, "blink");
			SlotModel_DoubleShot				model 			= m_model as SlotModel_DoubleShot;
			SlotUI_DoubleShot					slotUI			= dataBox.getData<SlotUI_DoubleShot>();

			// 배율이 적중한 경우 배율 릴도 움직이게 한다. (순서대로 정렬되어 있으므로, index 0이 배율이다.
			if (model.isMultiplierHit())
			{
				slotUI.multiplierMachine.playSymbolAni(0, 1, "blink");
			}

			slotUI.hitDisplayBoard.showPayTable(model.getDisplayPayIndex());
		}
	}
}
