/*
 * Turns a set of frames into a complete message and back: a TAGS message header, a 16-bit frame
 * count written uncompressed, then every frame as header plus body, optionally deflate-compressed.
 * Writing serializes each frame into a reused MemoryStream so its TagSize is known before its
 * header goes out. Reading checks the message header, reads the count, wraps the rest of the
 * stream in an inflater when the compression flag is set, and builds each frame through
 * FrameFactory from its tag.
 */
using System;
using System.IO;
using System.Collections;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using ICSharpCode.SharpZipLib.Zip.Compression;

namespace MessageCore
{
    public sealed class MessageHandler
    {
        public static FrameSet Unserialize(byte[] message)
        {
            MemoryStream stream = new MemoryStream(message);
            return Unserialize(stream);
        }
        public static FrameSet Unserialize(Stream stream)
        {
            MessageHeader messageHeader = new MessageHeader();
            messageHeader.Unserialize(stream);
            BinaryReader reader = new BinaryReader(stream);
            // The count sits before any compressed data, so it is read from the raw stream before
            // the inflater wraps it.
            UInt16 count = reader.ReadUInt16();
            if(count == 0)
                throw new InvalidMessageException("No frames are present, there must be at least one present.");
            // A header whose version isn't 1 has no flags byte, so the default 0x40 remains and
            // the body is treated as compressed.
            if(messageHeader.Compression)
            {
                InflaterInputStream inputStream = new InflaterInputStream(stream);
                return UnserializeFrames(count,inputStream);
            }
            return UnserializeFrames(count,stream);
        }
        private static FrameSet UnserializeFrames(int count, Stream stream)
        {
            FrameSet frames = new FrameSet();
            for(int i = 0;i< count;i++)
            {
                FrameHeader header = new FrameHeader();
                header.Unserialize(stream);
                FrameBase frame = FrameFactory.Build(header.TagName);
                frame.Header = header;
                frame.Unserialize(stream);
                frames.Add(frame);				
            }
            return frames;
        }
        public static byte[] Serialize(FrameSet frames)
        {
            MemoryStream stream = new MemoryStream();
            Serialize(frames,stream);
            byte[] tag = stream.ToArray();
            stream.Close();
            return tag;
        }
        /// <summary>
        /// properties may carry a Compression entry; if the entry is absent or null, or if
        /// properties itself is null, compression is on.
        /// </summary>
        public static byte[] Serialize(IDictionary properties, FrameSet frames)
        {
            MemoryStream stream = new MemoryStream();
            Serialize(properties,frames,stream);
            byte[] tag = stream.ToArray();
            stream.Close();
            return tag;
        }
        public static void Serialize(FrameSet frames,Stream stream)
        {
            Serialize(null,frames,stream);
        }
        public static void Serialize(IDictionary properties,FrameSet frames, Stream stream)
        {
            MessageHeader messageHeader = SetProperties(properties);
            if(frames.Count <= 0)
                throw new InvalidMessageException("Can't serialize a tag with out any frames, there must be at least one present.");
            // write the message header
            messageHeader.Serialize(stream);
            if(frames.Count > UInt16.MaxValue)
                throw new InvalidMessageException("The message has to many frames, the maximum is " + UInt16.MaxValue.ToString() + ".");			
            // write the number of tag frames to be stored
            BinaryWriter writer = new BinaryWriter(stream);
            // The frame count goes to the raw stream, ahead of the deflater, at the place where
            // Unserialize reads it.
            writer.Write((UInt16)frames.Count);
            if(messageHeader.Compression)
            {
                // create a stream that will compress the tag data			
                DeflaterOutputStream deflaterOutputStream = new DeflaterOutputStream(stream,new Deflater(Deflater.BEST_COMPRESSION));
                SerializeFrames(frames,deflaterOutputStream);
                // Finish pushes the deflater's pending output to the stream; without it, the last
                // frame's bytes could stay inside the deflater.
                deflaterOutputStream.Finish();
            }
            else
            {
                SerializeFrames(frames,stream);
            }
        }
        /// <summary>
        /// Any value Convert.ToBoolean accepts works here; false, "false" or 0 turn compression
        /// off.
        /// </summary>
        private static MessageHeader SetProperties(IDictionary properties)
        {
            MessageHeader messageHeader = new MessageHeader();
            if(properties != null)
            {
                if(properties["Compression"] != null)
                    messageHeader.Compression = Convert.ToBoolean(properties["Compression"]);
                else
                    messageHeader.Compression  = true;
            }
            else
            {
                messageHeader.Compression = true;
            }			
            return messageHeader;
        }
        private static void SerializeFrames(FrameSet frames, Stream stream)
        {
            // One scratch stream serves all frames; each body is measured there before its header
            // is written to the output.
            MemoryStream body = new MemoryStream();
            foreach(FrameBase frame in frames)
            {
                frame.Serialize(body);          
                // set the size of the frame to be used by the frame header					
                frame.Header.TagSize = (int)body.Position;					
                frame.Header.Serialize(stream);
                // drop any bytes left over from a previous, larger frame
                body.SetLength(body.Position);
                body.WriteTo(stream);
                // Rewinding makes the next frame start at offset 0, so its Position after
                // serializing equals its own size.
                body.Seek(0,SeekOrigin.Begin);
            }
        }		
    }
}
