/*
 * Declares two TLS contracts: a session whose parameters can be exported and which can be
 * invalidated, and credentials that sign a hash.
 */
namespace Org.BouncyCastle.Crypto.Tls
{
	public interface TlsSession
	{
		SessionParameters ExportSessionParameters();

		byte[] SessionID { get; }

		void Invalidate();

		bool IsResumable { get; }
	}

	public interface TlsSignerCredentials : TlsCredentials
	{
		byte[] GenerateCertificateSignature( byte[] hash );

		SignatureAndHashAlgorithm SignatureAndHashAlgorithm { get; }
	}
}
