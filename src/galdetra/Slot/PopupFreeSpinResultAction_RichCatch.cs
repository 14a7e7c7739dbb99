/*
 * Plays the result popup sound, then lets the base class set up the freespin result popup.
 */
namespace galdetra.Slot
{

	public class PopupFreeSpinResultAction_RichCatch : PopupFreeSpinResultAction
	{

		protected override void initPopup()
		{
			SlotFramework.SoundManager.PlayFX("popupresult", false, false);
			base.initPopup();
		}
	}
}
