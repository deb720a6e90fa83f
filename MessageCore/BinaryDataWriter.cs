/*
 * Writes typed values to a stream in the layout BinaryDataReader reads back, on a BinaryWriter
 * using code page 1252. Write(object) picks the DataType from the value's runtime type through
 * Transform.Transmision and hands off to Write(object, DataType), which casts and emits one fixed
 * layout per type. Byte arrays get a 7-bit encoded length prefix from Write7BitEncodedInt.
 * DataLine.Serialize uses this writer for its null-gap counts and cell values.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace MessageCore
{
    public class BinaryDataWriter
    {
        private BinaryWriter _writer;

        public BinaryDataWriter(Stream buffer)
        {
            _writer = new BinaryWriter(buffer,Encoding.GetEncoding(1252));
        }

        public BinaryWriter BinaryWriter{ get{return _writer;} }
        public void Write(object data)
        {
            // data must not be null, since its runtime type chooses the encoding;
            // DataLine.Serialize only passes non-null cells here.
            Write(data,Transform.Transmision(data.GetType()));
        }
        /// <summary>
        /// The casts unbox, so the boxed value must be exactly the type the DataType names; a boxed
        /// Int32 written as DataType.Int64 throws InvalidCastException.
        /// </summary>
        public void Write(object data,DataType type)
        {
            switch(type)
            {								
                case DataType.Boolean:
                    _writer.Write((bool)data);
                    break;
                case DataType.Byte:
                    _writer.Write((byte)data);
                    break;
                case DataType.SByte:
                    _writer.Write((sbyte)data);
                    break;
                case DataType.Char:
                    _writer.Write((char)data);
                    break;
                case DataType.DateTime:
                    // Invariant culture keeps the separators fixed so BinaryDataReader can parse
                    // the text; the two-digit fraction drops anything below a hundredth of a
                    // second.
                    _writer.Write(((DateTime)data).ToString("MM-dd-yyyy HH:mm:ss.ff", CultureInfo.InvariantCulture));
                    break;
                case DataType.Decimal:
                    _writer.Write((decimal)data);
                    break;
                case DataType.Single:
                    _writer.Write((Single)data);
                    break;
                case DataType.Double:
                    _writer.Write((double)data);
                    break;
                case DataType.Binary:
                    // The length goes first so the reader knows how many bytes follow; an empty
                    // array writes the single byte 0x00 and no data.
                    Write7BitEncodedInt(((byte[])data).Length);
                    _writer.Write((byte[])data);
                    break;
                case DataType.Int16:
                    _writer.Write((Int16)data);
                    break;
                case DataType.Int32:
                    _writer.Write((Int32)data);
                    break;
                case DataType.Int64:
                    _writer.Write((Int64)data);
                    break;
                case DataType.UInt16:
                    _writer.Write((UInt16)data);
                    break;
                case DataType.UInt32:
                    _writer.Write((UInt32)data);
                    break;
                case DataType.UInt64:
                    _writer.Write((UInt64)data);
                    break;
                case DataType.String:
                    _writer.Write((string)data);
                    break;	
                case DataType.Guid:
                    _writer.Write(((System.Guid)data).ToByteArray());
                    break;
                default:
                    throw new ArgumentException(String.Format("The parameter data type of {0} is invalid.",Enum.GetName(typeof(DataType),type)));
            }
        }
 
        /// <summary>
        /// Emits 7 bits per byte, low group first, with 0x80 marking continuation; 300 becomes 0xAC
        /// (44 | 0x80) then 0x02.
        /// </summary>
        public void Write7BitEncodedInt(int value) 
        {
            // The mask 0x01ffffff drops the bits an arithmetic shift copies from the sign, so a
            // negative value still reaches zero after five bytes; -1 is written as 0xFF 0xFF 0xFF
            // 0xFF 0x0F.
            do {
            
                // Get the next 7 bits of the integer
                int x = (value >> 7) & 0x01ffffff;
            
                // Get the 7 bits we are interested in now
                byte b = (byte)(value & 0x7F);
                        
                // Set the high order bit if there is more to come
                if (x != 0)
                b |= 0x80;
            
                // Write 
                _writer.Write(b);
            
                // Move remaining bits
                value = x;
        
            } while(value != 0);
        }
    }

}
