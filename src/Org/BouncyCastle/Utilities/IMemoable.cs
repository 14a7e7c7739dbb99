/*
 * Declares copying an object and resetting it from another instance.
 */
namespace Org.BouncyCastle.Utilities
{
	public interface IMemoable
	{
		IMemoable Copy();

		void Reset( IMemoable other );
	}
}
