/*
 * A no-op: the action finishes as soon as it is entered.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class ScreenHitCompleteAction : JMAction
	{

		public ScreenHitCompleteAction()
		{
			
		}
		
		protected override void onEnter ()
		{
			finish();
		}
		
	}
}
