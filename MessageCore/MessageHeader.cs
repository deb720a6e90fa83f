using System;
using System.IO;

namespace MessageCore
{
    
    //	        MessageHeader
    //-----------------------------------------------------------
    // 'TAGS'  4  MessageHeader  Identifier "TAGS"
    // Version  1  B  The least significant byte determines the major version number of the header.
    // Flags  B  Flags for the message, bit 0x40 marks a compressed message.
    //
    //	            FrameHeader
    //-----------------------------------------------------------
    // Frame ID  32..40  C[4]  A 4 character identifier at the begining of every frame.
    // Version  1  B  The least significant byte determines the major version number of the header.
    // Flags  B  Flags only used in Table Frame, This may change in the future
    // Size  32  B  The total number of bytes in the frame header and frame body minus the frame header size.
    //
    //							Notes
    //-----------------------------------------------------------
    // The header is written using LittleEndian format.



    internal class MessageHeader
    {
        private readonly byte[]  _tag = new byte[]{(byte)'T',(byte)'A',(byte)'G',(byte)'S'};
        private byte _version = 0x01;
        private byte _flags = 0x40;
		
        internal void Serialize(Stream stream)
        {
            BinaryWriter w = new BinaryWriter(stream);
            if(_tag.Length != 4)
                throw new InvalidMessageException("Tag name must be 4 characters long");
            w.Write(_tag);
            w.Write(_version);
            if(_version == 1)
                w.Write(_flags);
        }
        internal void Unserialize(Stream stream)
        {
            BinaryReader r = new BinaryReader(stream);
            byte[] tag = new byte[4]; 
            r.ReadBytes(4).CopyTo(tag,0);
            // validate message
            if(!Utility.Memory.Compare(tag,_tag,4))
                throw new InvalidMessageException("Invalid message, The 'TAGS' id is missing");
            _version = r.ReadByte();
                
            if(_version == 0xff)
                throw new InvalidMessageException("Corrupt header, invalid version.");

            if(_version == 0x01)
                _flags = r.ReadByte();
        }
        public int HeaderSize{ get { return 6; }}		
        public byte Version {get {return _version;}}
        public bool Compression
        {
            get{ return ((_flags & 0x40) > 0);}
            set 
            {
                if(value)
                {
                    _flags = (byte)(_flags | 0x40);
                }
                else
                {
                    _flags = (byte)(_flags & 0xbf);
                }
            }
        }
    }
}
