/*
 * Declares an endomorphism that exposes a point map, and a GLV variant that also splits a scalar
 * into parts.
 */
namespace Org.BouncyCastle.Math.EC.Endo
{
	public interface ECEndomorphism
	{
		ECPointMap PointMap { get; }

		bool HasEfficientPointMap { get; }
	}

	public interface GlvEndomorphism : ECEndomorphism
	{
		BigInteger[] DecomposeScalar( BigInteger k );
	}
}
