using System;

namespace Utility
{
	/// <summary>
	/// Swap implements functions for swaping between little-endian and big-endian data representation.
	/// </summary>
	/// <remarks>
	/// This class was designed for doing communication with unified data format architecture,
	/// especially for network, like available in Socket communication of Internet.
	/// </remarks>
	public class Swap
	{
		/// <summary>
		/// Reverses all eight bytes: each half is byte-reversed and the halves trade places, so
		/// 0x0102030405060708 becomes 0x0807060504030201.
		/// </summary>
		public unsafe static long Int64(long val)
		{
			int* p = (int*)&val;
			// Saves the first half before it is overwritten; val is a copy, so the caller's
			// variable is untouched.
			int i = Swap.Int32(*p);
			*p = Swap.Int32(*(p+1));
			*(p+1) = i;
			
			return val;
		}

		[CLSCompliant(false)]
		public unsafe static ulong UInt64(ulong val)
		{
			uint* p = (uint*)&val;
			uint i = Swap.UInt32(*p);
			*p = Swap.UInt32(*(p+1));
			*(p+1) = i;
			
			return val;
		}


		// big-little convert between Big-Endian and Little-Endian
		public unsafe static int Int32(int val)
		{
			// Swaps outer then inner byte pairs: 0x11223344 becomes 0x44332211, and swapping twice
			// restores the value.
			byte* p = (byte*)&val;
			byte pp = *(p+3);
			*(p+3) = *p;
			*p = pp;
			
			pp = *(p+2);
			*(p+2) = *(p+1);
			*(p+1) = pp;

			return val;
		}

		// big-little convert between Big-Endian and Little-Endian
		[CLSCompliant(false)]
		public unsafe static uint UInt32(uint val)
		{
			byte* p = (byte*)&val;
			byte pp = *(p+3);
			*(p+3) = *p;
			*p = pp;
			
			pp = *(p+2);
			*(p+2) = *(p+1);
			*(p+1) = pp;

			return val;
		}

		// big-little convert between Big-Endian and Little-Endian
		public unsafe static short Int16(short val)
		{
			byte* p = (byte*)&val;
			byte pp = *(p+1);
			*(p+1) = *p;
			*p = pp;

			return val;
		}

		// big-little convert between Big-Endian and Little-Endian
		[CLSCompliant(false)]
		public unsafe static ushort UInt16(ushort val)
		{
			byte* p = (byte*)&val;
			byte pp = *(p+1);
			*(p+1) = *p;
			*p = pp;

			return val;
		}
	}
}
