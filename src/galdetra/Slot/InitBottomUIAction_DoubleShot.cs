/*
 * Runs the framework bottom UI setup first, then turns the pay table button off and the spin
 * button on, so the DoubleShot layout starts with spin available.
 */
using SlotFramework;

namespace galdetra.Slot
{
	public class InitBottomUIAction_DoubleShot : InitBottomUIAction
	{
		protected override void onEnter()
		{
			base.onEnter();

			SlotModel	model 		= dataBox.getData<SlotModel>();
			SlotUI		slotUI		= dataBox.getData<SlotUI>();
			int			payLineCount= 1;

			for (int i = 0; i < model.slotColCount; i++)
			{
				payLineCount			*= model.slotRowCount;
			}

			int		payLineMessageSetting	= 0;

			if (payLineCount != model.maxPayLine)
			{
				payLineMessageSetting					= model.maxPayLine;
			}

			slotUI.bottomUI.setPayTableButtonOnOff(false);

			slotUI.bottomUI.setSpinButtonOnOff(true);
		}

	}
}
