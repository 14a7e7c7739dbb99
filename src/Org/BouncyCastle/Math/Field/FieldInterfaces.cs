/*
 * Declares descriptions of finite fields: a characteristic and a dimension, extension fields over
 * a subfield with a degree, and polynomial extensions that expose the exponents of their minimal
 * polynomial.
 */
namespace Org.BouncyCastle.Math.Field
{
	public interface IExtensionField : IFiniteField
	{
		IFiniteField Subfield { get; }

		int Degree { get; }
	}

	public interface IFiniteField
	{
		BigInteger Characteristic { get; }

		int Dimension { get; }
	}

	public interface IPolynomial
	{
		int Degree { get; }

		int[] GetExponentsPresent();
	}

	public interface IPolynomialExtensionField : IExtensionField, IFiniteField
	{
		IPolynomial MinimalPolynomial { get; }
	}
}
