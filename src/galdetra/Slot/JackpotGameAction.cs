/*
 * Does no work; entering the action finishes it immediately, with no UI change.
 */
using galdetra.LanleRex;
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
	public class JackpotGameAction : JMAction 
	{
		public JackpotGameAction()
		{
		}

		protected override void onEnter ()
		{
			finish();
		}

	}
}
