/*
 * Star lounge jackpot popup: passes its share type to the base and plays its own spin and
 * jackpot-result effects.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class PopupLoungeJackpotStarBehaviour : PopupLoungeJackpotBase
	{
		public PopupLoungeJackpotStarBehaviour():base(JSDefine.SHARE_TYPE_LOUNGE_JACKPOT_STAR)
		{
		}

		protected override void playSoundSpin()
		{
			SoundManager.PlayFX( "fx_starjackpot_1", false, false );
		}

		protected override void playSoundJackpotResult()
		{
			SoundManager.PlayFX( "fx_starjackpot_2", false, false );
		}
	}
}
