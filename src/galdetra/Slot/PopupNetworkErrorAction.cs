/*
 * A connection-lost message popup with the alert sound; the second constructor also writes the
 * given text to the debug log.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
	public class PopupNetworkErrorAction : PopupMsgAction
	{
		public PopupNetworkErrorAction ()
			: base(MsgPopupType.NOCONNECT, "Please check your connection.")
		{
            setSoundType(PopupSoundType.Alert);
		}

        public PopupNetworkErrorAction(string log)
            : base(MsgPopupType.NOCONNECT, "Please check your connection.")
        {
            D.Log("PopupNetworkErrorAction : " + log);
            setSoundType(PopupSoundType.Alert);
        }
	}
}
