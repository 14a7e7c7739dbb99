/*
 * After the base reset, it also force-stops the multiplier machine onto m_initialStopPos with fast
 * mode off and the model's multiplier strips, so both machines reset together.
 */
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class ResetSpinAction_DoubleShot : ResetSpinAction
	{
		protected override void resetSpin()
		{
			base.resetSpin();

			SlotModel_DoubleShot		model		= dataBox.getData<SlotModel_DoubleShot>();
			SlotUI_DoubleShot			slotUI		= dataBox.getData<SlotUI_DoubleShot>();

			slotUI.multiplierMachine.playSpin(true, false, model.multiplierReels, m_initialStopPos);
		}
	}
}
