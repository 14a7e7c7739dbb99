/*
 * Does no work; entering the action finishes it immediately.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class JPModeEnterEffectAction : JMAction
	{
		public JPModeEnterEffectAction ()
		{
		}

		protected override void onEnter ()
		{
			finish();
		}

	}
}
