/*
 * Encrypts a serialized Envelope with an RSA public key built from a modulus and exponent. The
 * RSAKey setter must run before EncryptEnvelope; otherwise the provider uses the 1024-bit key pair
 * it generated itself.
 */
using System.IO;
using System.Security.Cryptography;

namespace SecurityCore
{
	public class RSAClient
	{
    private RSACryptoServiceProvider _rsa;

    public RSAClient()
    {
      _rsa = new RSACryptoServiceProvider(1024);
    }

    public RSAKey RSAKey
    {
      set
      {
        RSAParameters p = new RSAParameters();
        p.Modulus = value.Modulus;
        p.Exponent = value.Exponent;
        _rsa.ImportParameters(p);
      }
    }

    public byte[] EncryptEnvelope(Envelope envelope)
    {
      MemoryStream so = new MemoryStream();
      envelope.Serialize(so);
      byte[] b = _rsa.Encrypt(so.ToArray(), false);
      so.Close();
      return b;
    }
  }
}
