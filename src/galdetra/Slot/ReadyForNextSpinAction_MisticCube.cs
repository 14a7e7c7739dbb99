/*
 * Prepares the bottom UI for the next spin. While auto spins remain, it raises
 * READY_NEXT_SPIN_AUTO without finishing; otherwise it finishes. The fast button is on only in
 * jackpot mode. When auto spin ends or is off, normal play unblocks the bet change buttons, while
 * jackpot mode re-enables the auto button instead.
 */
using SlotFramework;

namespace galdetra.Slot
{
	public class ReadyForNextSpinAction_MisticCube : ReadyForNextSpinAction
	{
		public ReadyForNextSpinAction_MisticCube() { }

		protected override void onEnter()
		{
			SlotUI ui = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();

            // With no bottom UI the action just finishes.
            if (ui.bottomUI != null)
			{
				if (MachineStatus.bJackpotMode)
				{
					ui.bottomUI.setFastButtonOnOff(true);
				}
				else
				{
					ui.bottomUI.setFastButtonOnOff(false);
				}

                if (ui.bottomUI.isAutoSpin())
                {
                    // Returning here skips finish, and the auto event drives the next step.
                    if (ui.bottomUI.Get_Remain_AutospinCount() > 0)
                    {
                        triggerEvent(SlotEvent.READY_NEXT_SPIN_AUTO);
                        return;
                    }
                    else
                    {
                        // Auto spin is switched off once the remaining count is 0 or less.
                        ui.bottomUI.setAutoSpin(false);
                        if (!MachineStatus.bJackpotMode)
                        {
                            ui.bottomUI.setMoneyChangeButton_Block_Mode(false);
                        }
                        else
                        {
                            ui.bottomUI.setAutoButtonOnOff(true);
                        }
                    }
                }
                else
                {
                    if (!MachineStatus.bJackpotMode)
                    {
                        ui.bottomUI.setMoneyChangeButton_Block_Mode(false);
                    }
                    else
                    {
                        ui.bottomUI.setAutoButtonOnOff(true);
                    }
                }
            }

			finish();
		}        
    }
}
