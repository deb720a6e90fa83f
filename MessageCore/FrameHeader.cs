using System;
using System.IO;
using System.Text;
namespace MessageCore
{
    //		Frame Header
    //-----------------------------------------------------------
    // Frame ID		  	32..40	C[4]	A 4 character identifier at the begining of every frame.
    // Version			8		B		The least significant byte determines the major version number of the header.
    // Flags			8		B		Flags only used in Table Frame, This may change in the future
    // Size				32		B		The total number of bytes in the frame header and frame body minus the frame header size.
    //
    //							Notes
    //-----------------------------------------------------------
    // The header is written using LittleEndian format.

    [Serializable]
    public sealed class FrameHeader
    {
        private byte _version;
        private byte _flags;
        private int _rawSize;
        private byte[] _tag;
        internal void Serialize(Stream stream)
        {
            BinaryWriter w = new BinaryWriter(stream);
            if(_tag.Length != 4)	throw new InvalidMessageException("Tag name must be 4 characters long");
            w.Write(_tag);
            w.Write(_version);
            w.Write(_flags);
            w.Write(_rawSize);			
        }
        internal void Unserialize(Stream stream)
        {
            BinaryReader r = new BinaryReader(stream);
            _tag = new byte[4]; 
            r.ReadBytes(4).CopyTo(_tag,0);
            _version = r.ReadByte();
            if(_version == 0xff)
                throw new InvalidMessageException("Corrupt header, invalid version.");
            _flags = (byte)((0xf0) & r.ReadByte());
            _rawSize = r.ReadInt32();
            if(_rawSize == 0)
                throw new InvalidMessageException("Corrupt header, tag size can't be zero.");
        }
        public int HeaderSize{ get { return 10; }}		
        public byte Version {get {return _version;} set{_version = value;}}
        public byte Flags {get {return _flags;} set{_flags = value;}}
        public int TagSize {get {return _rawSize;} set{_rawSize = value;}}		
        public byte[] Tag {get {return _tag;} set {_tag = value;}}
        public string TagName{ get { return Encoding.ASCII.GetString(_tag,0,4); } }
    }
}
