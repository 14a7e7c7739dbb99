/*
 * Adds the free-spin multiplier that SpinResultMan_MegaXWheel copies from the spin answer.
 */
namespace galdetra.Slot
{
	public class SingleSpinResultInfo_MegaXWheel : SingleSpinResultInfo
	{
		public int freespinmulit;

		public SingleSpinResultInfo_MegaXWheel() : base()
		{

		}
	}

}
