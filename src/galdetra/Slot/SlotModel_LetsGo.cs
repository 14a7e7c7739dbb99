/*
 * Model whose result manager is the LetsGo type, exposed already cast through spinResultMan.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
	public class SlotModel_LetsGo : SlotModel
	{
		public override SpinResultMan createResultMan()
		{
			return new SpinResultMan_LetsGo();
		}

		public SpinResultMan_LetsGo spinResultMan
		{
			get
			{
				return (SpinResultMan_LetsGo)this.m_spinResultMan;
			}
		}
	}
}
