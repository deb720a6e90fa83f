/*
 * Reads values written by BinaryDataWriter from a stream, one value per call, on a BinaryReader
 * that uses code page 1252 for chars and strings. Read switches on the DataType to pick the
 * matching BinaryReader call, or the text, Guid or length-prefixed byte layout. ReadBinary and
 * Read7BitEncodedInt together handle byte arrays. DataLine.Deserialize calls Read7BitEncodedInt
 * for its null gaps and Read for each cell.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace MessageCore
{
    public class BinaryDataReader
    {
        private BinaryReader _reader;
        public BinaryDataReader(Stream buffer)
        {
            // BinaryDataWriter uses the same code page, so strings and chars read back byte for
            // byte; a different encoding here would garble any non-ASCII text.
            _reader = new BinaryReader(buffer,Encoding.GetEncoding(1252));
        }
        public BinaryReader BinaryReader{get{return _reader;}}
        /// <summary>
        /// Consumes exactly the bytes the matching BinaryDataWriter.Write case produced for the
        /// same DataType, so the caller must pass the type the value was written with; a mismatch
        /// shifts every later read in the stream.
        /// </summary>
        public object  Read(DataType type)
        {
            object data = null;
            switch( type )
            {
                case DataType.Boolean:
                    data = _reader.ReadBoolean(); break;
                case DataType.Byte:
                    data = _reader.ReadByte(); break;
                case DataType.SByte:
                    data = _reader.ReadSByte(); break;
                case DataType.Char:
                    data = _reader.ReadChar(); break;
                case DataType.DateTime:
                    // Dates travel as text in MM-dd-yyyy HH:mm:ss.ff form, so only hundredths of a
                    // second survive; for example 13:05:09.1234 comes back as 13:05:09.12.
                    DateTimeFormatInfo dti = new DateTimeFormatInfo();
                    dti.FullDateTimePattern = "MM-dd-yyyy HH:mm:ss.ff";
                    data = DateTime.Parse(_reader.ReadString(), dti); break;
                case DataType.Decimal:
                    data = _reader.ReadDecimal(); break;
                case DataType.Single:
                    data = _reader.ReadSingle(); break;
                case DataType.Double:
                    data = _reader.ReadDouble(); break;
                case DataType.Binary:
                    // read the head first
                    int size = Read7BitEncodedInt();
                    // read the piece of data
                    data = ReadBinary(size);
                    break;
                case DataType.Int16:
                    data = _reader.ReadInt16(); break;
                case DataType.Int32:
                    data = _reader.ReadInt32(); break;
                case DataType.Int64:
                    data = _reader.ReadInt64(); break;
                case DataType.UInt16:
                    data = _reader.ReadUInt16(); break;
                case DataType.UInt32:
                    data = _reader.ReadUInt32(); break;
                case DataType.UInt64:
                    data = _reader.ReadUInt64(); break;
                case DataType.String:
                    data = _reader.ReadString(); break;
                case DataType.Guid:
                    // Sixteen raw bytes, in the order Guid.ToByteArray produced them on the
                    // writing side.
                    data = new Guid(_reader.ReadBytes(16)); break;
                default:
                    throw new ArgumentException(String.Format("The parameter data type of {0} is invalid.",Enum.GetName(typeof(DataType),type)));
            }
            return data;
        }
        private byte[] ReadBinary(int size)
        {
            // A negative length can only come from a five-byte varint whose last byte sets the
            // sign bit.
            if(size < 0)
                throw new InvalidMessageException("Corrupt data, invalid binary length.");
            const int chunkSize = 81920;
            // Lengths up to 81920 bytes are read in one call. Above that the data is copied in
            // 81920-byte pieces, and if the stream ends early the loop stops with a shorter array:
            // a declared 200000 with only 100000 bytes left returns 100000 bytes.
            if(size <= chunkSize)
                return _reader.ReadBytes(size);
            // grow with the data actually present instead of allocating the declared length up front
            MemoryStream buffer = new MemoryStream();
            byte[] chunk = new byte[chunkSize];
            int remaining = size;
            while(remaining > 0)
            {
                int read = _reader.Read(chunk,0,Math.Min(chunkSize,remaining));
                if(read == 0)
                    break;
                buffer.Write(chunk,0,read);
                remaining -= read;
            }
            return buffer.ToArray();
        }
        /// <summary>
        /// Base-128, lowest group first: each byte supplies its low 7 bits and a set high bit means
        /// another byte follows, so 0xAC 0x02 gives 0x2C | (0x02 &lt;&lt; 7) = 44 + 256 = 300.
        /// </summary>
        public int Read7BitEncodedInt()
        {
            int ret = 0;
            int sft = 0;

            byte b;
            do
            {
                // Five bytes cover all 32 bits, so a sixth continuation byte (shift reaching 35)
                // is rejected.
                if(sft == 35)
                    throw new InvalidMessageException("Corrupt data, invalid encoded integer.");
                b = _reader.ReadByte();
                ret |=  (b & 0x7F) << sft;
                sft += 7;				
            }while((b & 0x80) == 0x80);
            return ret;
        }
    }
}
