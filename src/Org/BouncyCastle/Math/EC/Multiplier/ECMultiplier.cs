/*
 * Declares the contract for multiplying an elliptic-curve point by a scalar k.
 */
namespace Org.BouncyCastle.Math.EC.Multiplier
{
	public interface ECMultiplier
	{
		ECPoint Multiply( ECPoint p, BigInteger k );
	}
}
