/*
 * A regular symbol view that shows its dim overlay while MachineStatus.bBonusMode is set, checking
 * on spawn and again each time the symbol returns to idle.
 */
using UnityEngine;
using UnityEngine.UI;

using SlotFramework;

namespace galdetra.Slot
{
	public class Symbol_Sabangshin : Symbol
	{
		public GameObject m_dimimg;

		public Symbol_Sabangshin()
		{

		}

		protected override void OnSpawn()
		{
			if(MachineStatus.bBonusMode)
			{
				m_dimimg.SetActive(true);
			}
			else
			{
				m_dimimg.SetActive(false);
			}
		}

		public override void StateIdle()
		{
			if (MachineStatus.bBonusMode)
			{
				m_dimimg.SetActive(true);
			}
			else
			{
				m_dimimg.SetActive(false);
			}
			// The dim state is set before the base idle handling runs.
			base.StateIdle();
		}
	}
}
