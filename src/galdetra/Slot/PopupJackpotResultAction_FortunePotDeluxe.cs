/*
 * Jackpot result popup for this slot. Closing it runs only the base close handling.
 */
using UnityEngine;
using SlotFramework;

using DG.Tweening;
using DG.Tweening.Core.Enums;

using DG.Tweening.Plugins.Options;

namespace galdetra.Slot
{
    public class PopupJackpotResultAction_FortunePotDeluxe : PopupJackpotResultAction
    {

        public PopupJackpotResultAction_FortunePotDeluxe() : base() { }

        protected override void onClosePopup()
        {
            base.onClosePopup();

        }
    }
}
