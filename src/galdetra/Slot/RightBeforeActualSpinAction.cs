using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	/// <summary> 실제스핀이 시작되기 직전의 동작. </summary>
	public class RightBeforeActualSpinAction : JMAction
	{
		
		/// <summary>
		/// Does nothing except finish straight away.
		/// </summary>
		public RightBeforeActualSpinAction()
		{
		}
		
		protected override void onEnter ()
		{
			finish();	
		}
		
	}
}
