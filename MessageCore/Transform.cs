/*
 * Converts between CLR types and DataType codes: System maps a code to its Type, and Transmision
 * maps a Type back. Both cover the same 17 types and throw ArgumentException for anything else.
 * ColumnSet stores each column type as the byte of its DataType, so these numbers become part of
 * its serialized layout.
 */
using System;

namespace MessageCore
{
	internal sealed class Transform
	{
		#region 函式
		/// <summary>
		/// A byte read from a stream and cast to DataType can hold any value; one with no case,
		/// such as 0 or 17, reaches the default branch and throws.
		/// </summary>
		public static Type System(DataType dataType)
		{
			Type type;

			switch(dataType)
			{
				case DataType.Boolean:
					type = typeof(bool);
					break;
				case DataType.Byte:
					type = typeof(byte);
					break;
				case DataType.SByte:
					type = typeof(sbyte);
					break;
				case DataType.Char:
					type = typeof(char);
					break;
				case DataType.DateTime:
					type = typeof(DateTime);
					break;
				case DataType.Decimal:
					type = typeof(decimal);
					break;
				case DataType.Single:
					type = typeof(Single);
					break;
				case DataType.Double:
					type = typeof(double);
					break;
				case DataType.Int16:
					type = typeof(short);
					break;
				case DataType.Int32:
					type = typeof(int);
					break;
				case DataType.Int64:
					type = typeof(long);
					break;
				case DataType.UInt16:
					type = typeof(ushort);
					break;
				case DataType.UInt32:
					type = typeof(uint);
					break;
				case DataType.UInt64:
					type = typeof(ulong);
					break;
				case DataType.String:
					type = typeof(string);
					break;
				case DataType.Guid:
					type = typeof(Guid);
					break;
				case DataType.Binary:
					type = typeof(byte[]);
					break;
				default:
					throw new ArgumentException(string.Format("The parameter data type of {0} is invalid.", dataType.ToString()));
			}
			return type;
		}

		/// <summary>
		/// Matching uses exact Type equality, so a nullable type such as int? or any derived type
		/// falls through to the exception.
		/// </summary>
		public static DataType Transmision(Type type)
		{
			DataType dataType;
			
			if(typeof(bool).Equals(type))
			{
				dataType = DataType.Boolean;
			}
			else if(typeof(byte).Equals(type))
			{
				dataType = DataType.Byte;
			}
			else if(typeof(sbyte).Equals(type))
			{
				dataType = DataType.SByte;
			}
			else if(typeof(char).Equals(type))
			{
				dataType = DataType.Char;
			}
			else if(typeof(DateTime).Equals(type))
			{
				dataType = DataType.DateTime;
			}
			else if(typeof(decimal).Equals(type))
			{
				dataType = DataType.Decimal;
			}
			else if(typeof(Single).Equals(type))
			{
				dataType = DataType.Single;
			}
			else if(typeof(double).Equals(type))
			{
				dataType = DataType.Double;
			}
			else if(typeof(short).Equals(type))
			{
				dataType = DataType.Int16;
			}
			else if(typeof(int).Equals(type))
			{
				dataType = DataType.Int32;
			}
			else if(typeof(long).Equals(type))
			{
				dataType = DataType.Int64;
			}
			else if(typeof(ushort).Equals(type))
			{
				dataType = DataType.UInt16;
			}
			else if(typeof(uint).Equals(type))
			{
				dataType = DataType.UInt32;
			}
			else if(typeof(ulong).Equals(type))
			{
				dataType = DataType.UInt64;
			}
			else if(typeof(string).Equals(type))
			{
				dataType = DataType.String;
			}
			else if(typeof(Guid).Equals(type))
			{
				dataType = DataType.Guid;
			}
			else if(typeof(byte[]).Equals(type))
			{
				// Only byte[] matches here; other array types such as int[] throw.
				dataType = DataType.Binary;
			}
			else
			{
				throw new ArgumentException(string.Format("The parameter data\ttype of\t{0}\tis invalid.", type.Name));
			}
			return dataType;
		}
		#endregion
	}

	/// <summary>
	/// ColumnSet writes these values as single bytes, so renumbering a member would make data
	/// written earlier read back as a different type; 17 has no member.
	/// </summary>
	public enum DataType
	{
		Boolean = 3,
		Char = 4,
		SByte = 5,
		Byte = 6,
		Int16 = 7,
		UInt16 = 8,
		Int32 = 9,
		UInt32 = 10,
		Int64 = 11,
		UInt64 = 12,
		Single = 13,
		Double = 14,
		Decimal = 15,
		DateTime = 16,
		String = 18,
		Guid = 19,
		Binary = 20
	}
}
