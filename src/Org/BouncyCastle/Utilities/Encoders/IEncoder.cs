/*
 * Declares a byte encoder whose encode and decode calls write their output to a stream and each
 * return an int.
 */
using System.IO;

namespace Org.BouncyCastle.Utilities.Encoders
{
	public interface IEncoder
	{
		int Encode( byte[] data, int off, int length, Stream outStream );

		int Decode( byte[] data, int off, int length, Stream outStream );

		int DecodeString( string data, Stream outStream );
	}
}
