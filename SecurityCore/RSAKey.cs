/*
 * Carries RSA key parameters and converts them to and from a flat byte form. The public form holds
 * the modulus and exponent, each as a two-byte unsigned length followed by its bytes. The private
 * form appends D, DP, DQ, InverseQ, P and Q in that order after the public part. Memento and
 * PrivateMemento run each form through an in-memory stream. RSAServer exports and imports full
 * keys through this type, while RSAClient reads only the modulus and exponent.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace SecurityCore
{
	/// <summary>
	/// Provides a container for exporting and importing an RSA public key.
	/// </summary>
	public struct RSAKey
	{
    RSAParameters _parameters;

    public RSAKey(byte[] modulus, byte[] exponent)
    {
      // Only the modulus and exponent carry data here and the private members are null, so a key
      // built this way fits Serialize but not PrivateSerialize.
      _parameters.Modulus = modulus;
      _parameters.Exponent = exponent;
      _parameters.D = null;
      _parameters.DP = null;
      _parameters.DQ = null;
      _parameters.InverseQ = null;
      _parameters.P = null;
      _parameters.Q = null;
    }

    //ONLY for server side
    public RSAKey(RSAParameters parameters)
    {
      // Keeps every member as given, including the private ones when the parameters come from
      // ExportParameters(true), which is how RSAServer builds its key.
      _parameters = parameters;
    }

    public RSAParameters RSAParameters
    {
      get
      {
        return _parameters;
      }
      set
      {
        _parameters = value;
      }
    }

    public byte[] Modulus
    {
      get
      {
        return _parameters.Modulus;
      }
      set
      {
        _parameters.Modulus = value;
      }
    }

    public byte[] Exponent
    {
      get
      {
        return _parameters.Exponent;
      }
      set
      {
        _parameters.Exponent = value;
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
        MemoryStream si = new MemoryStream(value);
        this.Unserialize(si);
      }
    }

    public byte[] PrivateMemento
    {
      get
      {
        MemoryStream so = new MemoryStream();
        this.PrivateSerialize(so);
        byte[] m = so.ToArray();
        so.Close();
        return m;
      }
      set
      {
        MemoryStream si = new MemoryStream(value);
        this.PrivateUnserialize(si);
      }
    }

    public void Serialize(Stream stream)
    {
      BinaryWriter w = new BinaryWriter(stream);
      // A 1024-bit modulus is 128 bytes, written as 0x80, 0x00 and then the bytes; the common
      // exponent 65537 takes three bytes.
      w.Write((ushort)_parameters.Modulus.Length);
      w.Write(_parameters.Modulus);
      w.Write((ushort)_parameters.Exponent.Length);
      w.Write(_parameters.Exponent);
    }

    public void Unserialize(Stream stream)
    {
      BinaryReader r = new BinaryReader(stream);
      int l = r.ReadUInt16();
      _parameters.Modulus = new Byte[l];
      r.Read(_parameters.Modulus, 0, l);
      l = r.ReadUInt16();
      _parameters.Exponent = new Byte[l];
      r.Read(_parameters.Exponent, 0, l);
    }

    public void PrivateSerialize(Stream stream)
    {
      BinaryWriter w = new BinaryWriter(stream);
      // The public part is written first, so the private layout begins with the same bytes as
      // Memento, and PrivateUnserialize must read that part before D.
      Serialize(stream);
      // With a 1024-bit key from ExportParameters, D is 128 bytes and P, Q, DP, DQ and InverseQ
      // are 64 bytes each, so each length fits in two bytes.
      w.Write((ushort)_parameters.D.Length);
      w.Write(_parameters.D);
      w.Write((ushort)_parameters.DP.Length);
      w.Write(_parameters.DP);
      w.Write((ushort)_parameters.DQ.Length);
      w.Write(_parameters.DQ);
      w.Write((ushort)_parameters.InverseQ.Length);
      w.Write(_parameters.InverseQ);
      w.Write((ushort)_parameters.P.Length);
      w.Write(_parameters.P);
      w.Write((ushort)_parameters.Q.Length);
      w.Write(_parameters.Q);
    }

    public void PrivateUnserialize(Stream stream)
    {
      BinaryReader r = new BinaryReader(stream);
      // Consumes the modulus and exponent first, matching PrivateSerialize, then reads the six
      // private members in the order they were written.
      Unserialize(stream);
      int l = r.ReadUInt16();
      _parameters.D = new Byte[l];
      r.Read(_parameters.D, 0, l);
      l = r.ReadUInt16();
      _parameters.DP = new Byte[l];
      r.Read(_parameters.DP, 0, l);
      l = r.ReadUInt16();
      _parameters.DQ = new Byte[l];
      r.Read(_parameters.DQ, 0, l);
      l = r.ReadUInt16();
      _parameters.InverseQ = new Byte[l];
      r.Read(_parameters.InverseQ, 0, l);
      l = r.ReadUInt16();
      _parameters.P = new Byte[l];
      r.Read(_parameters.P, 0, l);
      l = r.ReadUInt16();
      _parameters.Q = new Byte[l];
      r.Read(_parameters.Q, 0, l);
    }
	}
}
