/*
 * Plain StoppableMachine subclass for DiamondClassic that adds no behaviour of its own.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class Machine_DiamondClassic : StoppableMachine
	{
		public Machine_DiamondClassic() : base()
		{
		}
	}
}
