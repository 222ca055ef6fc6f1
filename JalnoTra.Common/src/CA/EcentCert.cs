/*
 * Declares an empty EcentCert class in the CA namespace, with no members or behavior.
 */
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;

namespace JalnoTra.Common.CA
{
    public class EcentCert
    {
       

    }
}
