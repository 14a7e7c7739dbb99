/*
 * Declares a single-method contract that maps one elliptic-curve point to another.
 */
namespace Org.BouncyCastle.Math.EC
{
	public interface ECPointMap
	{
		ECPoint Map( ECPoint p );
	}
}
