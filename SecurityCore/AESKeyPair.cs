/*
 * Holds an AES IV and key and converts them to and from bytes. Serialize writes each array as a
 * two-byte unsigned length followed by its bytes, IV first. Unserialize reads that layout in the
 * same order, and Memento runs both through an in-memory stream, so the layout must change in both
 * places together.
 */
using System.IO;

namespace SecurityCore
{
	/// <summary>
	/// Provides a storage container for an AES encryption key.
	/// </summary>
	public struct AESKeyPair
	{
		private byte[] _IV;
		private byte[] _Key;

		public AESKeyPair(byte[] IV, byte[] key)
		{
			_IV = IV;
			_Key = key;
		}

    public byte[] IV
    {
      get
      {
        return _IV;
      }
      set
      {
        _IV = value;
      }
    }

    public byte[] Key
    {
      get
      {
        return _Key;
      }
      set
      {
        _Key = value;
      }
    }

		public byte[] Memento
		{
			get
			{
        MemoryStream so = new MemoryStream();
        this.Serialize(so);
        byte[] m = so.ToArray();
        so.Close();
        return m;
			}
			set
			{
        MemoryStream so = new MemoryStream(value);
        this.Unserialize(so);
			}
		}

    public void Serialize(Stream stream)
    {
      BinaryWriter w = new BinaryWriter(stream);
      // BinaryWriter writes the length little-endian, so a 16-byte IV starts with the bytes 0x10,
      // 0x00.
      w.Write((ushort)_IV.Length);
      w.Write(_IV);
      w.Write((ushort)_Key.Length);
      w.Write(_Key);
    }

    public void Unserialize(Stream stream)
    {
      BinaryReader r = new BinaryReader(stream);
      int l = r.ReadUInt16();
      _IV = new byte[l];
      r.Read(_IV, 0, l);
      l = r.ReadUInt16();
      _Key = new byte[l];
      r.Read(_Key, 0, l);
    }
	}
}
