/*
 * Empty SingleSpinResultInfo subclass that serves as the DiamondClassic result type.
 */
namespace galdetra.Slot
{
	public class SingleSpinResultInfo_DiamondClassic : SingleSpinResultInfo
	{
		public SingleSpinResultInfo_DiamondClassic() : base()
		{
		}
	}
}
