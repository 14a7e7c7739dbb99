/*
 * Declares lookup of X.509 extensions: the sets of critical and non-critical OIDs, and the value
 * of one extension by its OID.
 */
using System;

using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Utilities.Collections;

namespace Org.BouncyCastle.X509
{
	public interface IX509Extension
	{
		ISet GetCriticalExtensionOids();

		ISet GetNonCriticalExtensionOids();

		[Obsolete( "Use version taking a DerObjectIdentifier instead" )]
		Asn1OctetString GetExtensionValue( string oid );

		Asn1OctetString GetExtensionValue( DerObjectIdentifier oid );
	}
}
