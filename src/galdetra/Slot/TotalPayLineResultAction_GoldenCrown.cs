/*
 * Before the base payline symbol effects play, switches the slotback's up and side lights to mode
 * 2.
 */
using SlotFramework;

namespace galdetra.Slot
{
	public class TotalPayLineResultAction_GoldenCrown : TotalPayLineResultAction
	{
		public TotalPayLineResultAction_GoldenCrown(float fDuration) : base(fDuration)
		{
		}

		protected override void playSymbolEffect(SlotCells cells)
		{
			SlotUI_GoldenCrown ui = dataBox.getData<SlotUI_GoldenCrown>();

			ui.slotback.Set_UpLightMode(2);
			ui.slotback.Set_SideLightMode(2);

			base.playSymbolEffect(cells);
		}
	}
}
