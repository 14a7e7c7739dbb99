/*
 * Jackpot result popup action for this game. Its close handler only defers to the base behaviour.
 */
using galdetra.LanleRex;
using UnityEngine;

namespace galdetra.Slot
{
	public class PopupJackpotResultAction_FortunePot : PopupJackpotResultAction
    {
		public PopupJackpotResultAction_FortunePot() : base()
		{
        }

        protected override void onClosePopup()
        {
            base.onClosePopup();
        }
	}
}
