/*
 * Does no work; entering the action finishes it immediately.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class RespinEnterAction : JMAction
	{
		public RespinEnterAction ()
		{
		}

		protected override void onEnter ()
		{
			finish();
		}

	}
}
