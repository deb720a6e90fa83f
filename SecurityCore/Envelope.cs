/*
 * Bundles an AES key pair with a secret byte array and writes them as one byte stream. The key
 * pair's own layout comes first, then the secret as a two-byte length and its bytes. Unserialize
 * reads the same stream in that same order.
 */
using System.IO;

namespace SecurityCore
{
	public class Envelope
	{
    private AESKeyPair _keyPair = new AESKeyPair();
    private byte[] _secret;

		public Envelope()
		{
		}
    public AESKeyPair AESKeyPair
    {
      get
      {
        return _keyPair;
      }
      set
      {
        _keyPair = value;
      }
    }

    public byte[] Secret
    {
      get
      {
        return _secret;
      }
      set
      {
        _secret = value;
      }
    }

    public void Serialize(Stream stream)
    {
      _keyPair.Serialize(stream);
      BinaryWriter w = new BinaryWriter(stream);
      w.Write((ushort)_secret.Length);
      w.Write(_secret);
    }

    public void Unserialize(Stream stream)
    {
      _keyPair.Unserialize(stream);
      BinaryReader r = new BinaryReader(stream);
      int l = r.ReadUInt16();
      _secret = new byte[l];
      r.Read(_secret, 0, l);
    }
	}
}
