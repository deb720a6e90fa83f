/*
 * Encrypts and decrypts whole byte arrays with a Rijndael cipher in CBC mode with PKCS7 padding.
 * The IV and key enter and leave through AESKeyPair. If none is set, reading the property returns
 * the pair the cipher generated itself, which the decrypting side needs.
 */
using System.Security.Cryptography;
using System.IO;

namespace SecurityCore
{
	public class AESManager
	{
		private RijndaelManaged _aes;

		public AESManager()
		{
      _aes = new RijndaelManaged();
      _aes.Padding = PaddingMode.PKCS7;
      _aes.Mode = CipherMode.CBC;
    }

    public AESManager(AESKeyPair keyPair) : this()
    {
      this.AESKeyPair = keyPair;
    }

    public AESKeyPair AESKeyPair
    {
      get
      {
        return new AESKeyPair(_aes.IV, _aes.Key);
      }
      set
      {
        _aes.IV = value.IV;
        _aes.Key = value.Key;
      }
    }

    public byte[] Encrypt(byte[] plaintext)
    {
      MemoryStream ms = new MemoryStream();
      CryptoStream cs = new CryptoStream(ms, _aes.CreateEncryptor(),
        CryptoStreamMode.Write);
      cs.Write(plaintext, 0, plaintext.Length);
      // Closing flushes the final padded block into ms, so ToArray must come after it; 20 bytes of
      // plaintext become 32 bytes of ciphertext.
      cs.Close();
      byte[] enc = ms.ToArray();
      ms.Close();
      return enc;
    }

    public byte[] Decrypt(byte[] ciphertext)
    {
      byte[] b;
      MemoryStream ms = new MemoryStream(ciphertext);

      CryptoStream cs = new CryptoStream(ms, _aes.CreateDecryptor(),
        CryptoStreamMode.Read);
      MemoryStream msOut = new MemoryStream();
      while (true)
      {
        b = new byte[100];
        int i = cs.Read(b, 0, 100);
        if (i == 0) //no more data
          break;
        msOut.Write(b, 0, i);
      }
      cs.Close();
      ms.Close();
      byte[] s = msOut.ToArray();
      msOut.Close();
      return s;
    }
	}
}
