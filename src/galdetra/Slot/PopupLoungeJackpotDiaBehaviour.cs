/*
 * Diamond lounge jackpot popup: passes its share type to the base and plays its own spin and
 * jackpot-result effects.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class PopupLoungeJackpotDiaBehaviour : PopupLoungeJackpotBase
	{
		public PopupLoungeJackpotDiaBehaviour():base(JSDefine.SHARE_TYPE_LOUNGE_JACKPOT_DIA)
		{
		}

		protected override void playSoundSpin()
		{
			SoundManager.PlayFX( "fx_diajackpot_1", false, false );
		}

		protected override void playSoundJackpotResult()
		{
			SoundManager.PlayFX( "fx_diajackpot_2", false, false );
		}
	}
}
