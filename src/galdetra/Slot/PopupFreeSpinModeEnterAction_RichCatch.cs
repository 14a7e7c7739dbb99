/*
 * Shows no popup: it only starts the looping freespin music and finishes immediately.
 */
using DG.Tweening;

namespace galdetra.Slot
{
	/// <summary>
	/// FreeSpin진입 팝업
	/// </summary>
	public class PopupFreeSpinModeEnterAction_RichCatch : galdetra.LanleRex.JMAction
	{
		public PopupFreeSpinModeEnterAction_RichCatch()
		{
		}

		protected override void onEnter()
		{
			SlotFramework.SoundManager.PlayBGM(AssetDefine.BGM_FREESPIN, true);          
			finish();
		}  
	}
}
