/*
 * Serializes or reads a single frame on its own, without the TAGS message header, frame count or
 * compression that MessageHandler adds. The body is written first to a scratch MemoryStream so its
 * length can go into the header's TagSize, and then the header and body are written out. Reading
 * takes the header, picks the frame class from its tag and lets that frame read its body.
 */
using System.IO;
namespace MessageCore
{
    public sealed class FrameHandler
    {
        public static  byte[] Serialize(FrameBase frame)
        {
            MemoryStream stream = new MemoryStream();
            Serialize(frame,stream);
            byte[] result = stream.ToArray();
            stream.Close();
            return result;
        }
        public static FrameBase Unserialize(byte[] frame)
        {
            MemoryStream stream = new MemoryStream(frame);
            return Unserialize(stream);
        }
        public static void Serialize(FrameBase frame, Stream stream)
        {
            MemoryStream body = new MemoryStream();
            frame.Serialize(body);
            frame.Header.TagSize = (int)body.Position;
            frame.Header.Serialize(stream);
            body.WriteTo(stream);
        }
        public static FrameBase Unserialize(Stream stream)
        {
            FrameHeader header = new FrameHeader();
            header.Unserialize(stream);
            FrameBase frame = FrameFactory.Build(header.TagName);
            frame.Header = header;
            frame.Unserialize(stream);
            return frame;
        }
    }
}
