/*
 * Base for message frames: each owns a FrameHeader whose four-byte ASCII tag comes from the
 * constructor string, and subclasses write and read their own body. Readers swap in the header
 * read from the stream through Header.
 */
using System;
using System.IO;
using System.Text;

namespace MessageCore
{
    [Serializable]
    public abstract class FrameBase
    {
        private FrameHeader _header = new FrameHeader();
        internal FrameBase(string tag)
        {
            tag.Trim();
            if(tag.Length != 4)
                throw new InvalidFrameException("Invalid frame type: '" + tag + "', it must be 4 " +
                    "characters long.");
            _header.Tag = new byte[4];
            Encoding.ASCII.GetBytes(tag,0,4,_header.Tag,0);
        }		
        internal FrameHeader Header
        {
            get{ return _header; }
            set{ _header = value; }
        }
        public abstract void Serialize(Stream stream);
        public abstract void Unserialize(Stream stream);
    }
}
