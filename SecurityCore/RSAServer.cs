/*
 * Owns the RSA key pair that decrypts envelopes sent by RSAClient. The key is either generated
 * fresh in memory or kept in a named machine-level key container that persists across runs. The
 * RSAKey property exports the key with its private parts or imports one. DecryptEnvelope reverses
 * EncryptEnvelope and rebuilds the Envelope from the decrypted bytes.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace SecurityCore
{
	public class RSAServer
	{
    const int _keySize = 1024;
		private RSACryptoServiceProvider _rsa;

    public RSAServer() : this(false) {}

    public RSAServer(bool useCsp)
		{
      if (useCsp) {
        CspParameters cspParams = new CspParameters();
        cspParams.KeyContainerName = "RSASecurityServer";
        cspParams.ProviderType = 1;
        cspParams.Flags = CspProviderFlags.UseMachineKeyStore;
        
        _rsa = new RSACryptoServiceProvider(_keySize, cspParams);
      } else {
        _rsa = new RSACryptoServiceProvider(_keySize);
      }
    }

    public RSAKey RSAKey
    {
      get
      {
        return new RSAKey(_rsa.ExportParameters(true));
      }
      set
      {
        _rsa.ImportParameters(value.RSAParameters);
      }
    }

    /// <summary>
    /// Decrypts an envelope that has been encrypted with the matching public key.
    /// </summary>
    /// <param name="ciphertext">Encrypted envelope.</param>
    /// <returns>Decrypted envelope.</returns>

    public Envelope DecryptEnvelope(byte[] ciphertext)
    {
      // The false padding flag must match the one RSAClient.EncryptEnvelope uses, or decryption
      // throws.
      byte[] b = _rsa.Decrypt(ciphertext, false);
      MemoryStream msp = new MemoryStream(b);
      Envelope e = new Envelope();
      e.Unserialize(msp);
      return e;
    }
	}
}
