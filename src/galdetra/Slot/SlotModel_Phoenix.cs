/*
 * Gives the model this game's result manager and a typed accessor for it. The cast in
 * spinResultMan holds because createResultMan supplies that type.
 */
using UnityEngine;

using SlotFramework;

using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class SlotModel_Phoenix : SlotModel
	{
		public SlotModel_Phoenix()
		{
		}
		
		public override SpinResultMan  createResultMan()
		{
			return new SpinResultMan_Phoenix();
		}
		
		public SpinResultMan_Phoenix spinResultMan { get { return ((SpinResultMan_Phoenix)m_spinResultMan); } }
	}
}
