/*
 * Frame tagged CPST that nests other frames: its body holds name, class and type strings, a 16-bit
 * child count, then each child as a frame header followed by the child's body. Serialize writes
 * its own FrameHeader at the start of that body, so when an outer caller also writes a header the
 * composite carries it twice, and Unserialize reads that inner copy before the strings. Children
 * are built through FrameFactory from their tags, so composites can contain composites.
 */
using System;
using System.IO;
using System.Text;
namespace MessageCore
{
    public sealed class Composite:FrameBase
    {
        private FrameSet _frames = new FrameSet();
        private string   _name = String.Empty;
        private string   _class = String.Empty;
        private string   _type = String.Empty;
        // Create a CompositeFrame
        public Composite():base("CPST"){}
        public string Name {get{return _name;} set{_name = value.Trim();}}
        public string Class	{get{return _class;} set{_class = value.Trim();}}
        public string Type {get{return _type;} set{_type = value.Trim();}}
        public FrameSet Frames {get {return _frames;}set {_frames = value;}}
        public override void Unserialize(Stream stream)
        {
            // unserialize the header, size is not used, may be useful later 
            Header.Unserialize(stream);				
            // Only header version 0 is accepted here.
            if(Header.Version != 0)
                throw new NotImplementedException("Tag version " + Header.Version + " is not supported.");
            if(Header.TagSize <= 0)
                throw new InvalidMessageException("No frames are present in the Composite Frame, there" +
                    " must be at least one present.");
            BinaryReader reader = new BinaryReader(stream,Encoding.GetEncoding(1252));
            _name = reader.ReadString();
            _class = reader.ReadString();
            _type = reader.ReadString();			
            // The count is an unsigned 16-bit value, so at most 65535 children are read.
            int count = reader.ReadUInt16();			
            UnserializeInner(count,stream);			
        }
        private void UnserializeInner(int count, Stream stream)
        {
            for(int i = 0;i< count;i++)
            {
                FrameHeader header = new FrameHeader();
                header.Unserialize(stream);
                FrameBase frame = FrameFactory.Build(header.TagName);
                frame.Header = header;
                frame.Unserialize(stream);
                Frames.Add(frame);				
            }
        }
        public override void Serialize(Stream stream)
        {						
            if(Frames.Count <= 0)
                throw new InvalidMessageException("Can't serialize a tag with out any frames, there must " +
                    "be at least one present.");
            // Needs a seekable stream: the header space is skipped, the body written, then the
            // position moves back to fill in the header. The stored size is measured from
            // startPos, so it includes the 10 header bytes. The callers shown pass a MemoryStream.
            long startPos = stream.Position;
            stream.Seek(Header.HeaderSize,SeekOrigin.Current);
            BinaryWriter writer = new BinaryWriter(stream,Encoding.GetEncoding(1252));
            writer.Write(_name);
            writer.Write(_class);
            writer.Write(_type);
            writer.Write((ushort)Frames.Count);
            SerializeInner(stream);			
            long newPos = stream.Position;
            Header.TagSize = (int)(newPos - startPos);
            stream.Position = startPos;
            Header.Serialize(stream);
            stream.Position = newPos;
        }
        private void SerializeInner(Stream stream)
        {
            // One scratch stream is reused for every child; each child is serialized into it first
            // so its length is known before its header is written.
            MemoryStream body = new MemoryStream();
            foreach(FrameBase frame in _frames)
            {
                frame.Serialize(body);
                // set the size of the frame to be used by the frame header					
                frame.Header.TagSize = (int)body.Position;				
                frame.Header.Serialize(stream);
                // Truncating to the current child's length before WriteTo matters: if the previous
                // child took 120 bytes and this one 80, WriteTo would otherwise also copy 40
                // leftover bytes.
                body.SetLength(body.Position);
                body.WriteTo(stream);
                body.Position = 0;
            }
        }
    }
}
