/*
 * After the base clear, resets Surfer sticky symbols and the expectation effect according to the
 * next queued spin result.
 */
namespace galdetra.Slot
{
	public class ClearResultAction_Surfer : ClearResultAction
	{
		public ClearResultAction_Surfer()
		{
		}

        protected override void clearResult()
        {
            base.clearResult();
            SlotUI ui = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();
            SingleSpinResultInfo next = model.spinResultMan.getNextSpin();
            if (next == null)
            {
                // Turns back on the effect that RespinEnterAction_Surfer hides, but only once no
                // queued result remains.
                ui.expectEffect.gameObject.SetActive(true);

                ui.machine.clearAllStickySymbols();
            }
            // SpinResultMan_Surfer numbers each free spin's respin steps from 0, so 0 marks a new
            // free spin. Stickies from the previous one are dropped there but kept between its
            // respins.
            if (next != null && next.eSpinMode == SpinMode.Freespin && next.nRespinCount == 0)
            {
                ui.machine.clearAllStickySymbols();
            }
        }
    }
}
