using UnityEngine;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class SlotModel_MegaXWheel : SlotModel
	{
		/// <summary>
		/// Base-game win captured on entering free spins.
		/// </summary>
		public long beforefreespin_money = 0; //basegame bonus에서 끝나고 지급될 실제 금액을 가지고 있는 변수
		public SlotModel_MegaXWheel() : base()
		{

		}

		public override SpinResultMan createResultMan()
		{
			return (new SpinResultMan_MegaXWheel());
		}


		/// <summary>
		/// Typed view of the base result manager, valid because createResultMan returns this type.
		/// </summary>
		public SpinResultMan_MegaXWheel spinResultMan { get { return (SpinResultMan_MegaXWheel)m_spinResultMan; } }
	}

}
