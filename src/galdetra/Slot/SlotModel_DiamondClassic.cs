/*
 * Makes the DiamondClassic model create a SpinResultMan_DiamondClassic and expose it under that
 * type.
 */
namespace galdetra.Slot
{
	public class SlotModel_DiamondClassic : SlotModel
	{
		public SlotModel_DiamondClassic() : base()
		{
		}

		public override SpinResultMan createResultMan()
		{
			return new SpinResultMan_DiamondClassic();
		}

		public SpinResultMan_DiamondClassic spinResultMan
		{
			// The cast holds as long as m_spinResultMan was made by createResultMan above.
			get { return (SpinResultMan_DiamondClassic) m_spinResultMan; }
		}
	}
}
