/*
 * Makes the slot model create a SpinResultMan_GoldenCrown and exposes the result manager cast to
 * that type.
 */
namespace galdetra.Slot
{
	public class SlotModel_GoldenCrown : SlotModel
	{
		public SlotModel_GoldenCrown () : base()
		{
		}

		override public SpinResultMan createResultMan()
		{
			return new SpinResultMan_GoldenCrown();
		}

		public SpinResultMan_GoldenCrown spinResultMan
		{
			get { return (SpinResultMan_GoldenCrown)(m_spinResultMan); }
		}
	}
}
