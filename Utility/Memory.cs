using System;

namespace Utility
{
	public class Memory
	{
		/// <summary>
		/// Copys the contents of one  array to another
		/// </summary>
		/// <param name="src">the source array</param>
		/// <param name="dst">the destination array</param>
		/// <param name="count">count of bytes to be transfered</param>
		public static unsafe void Copy(byte[] src, byte[] dst, int count)
		{
			// check the arguments
			if ((count < 0) || (src.Length < count) || (dst.Length < count))
			{
				throw new ArgumentException();
			}

			fixed (byte* p_s=src, p_d=dst)
			{
				byte* s = p_s;
				byte* d = p_d;

				for (int i = count>>2; i != 0; i--)
				{
					*((int*)(d)) = *((int*)(s));
					d += 4;
					s += 4;
				}

				count &= 3;
				while (count != 0)
				{
					*d = *s;
					d += 1;
					s += 1;
					count -= 1;
				}
			}
		}

		/// <summary>
		/// Copys the contents of one  array to another
		/// </summary>
		/// <param name="src">the source array</param>
		/// <param name="srcIndex">the start index of source array</param>
		/// <param name="dst">the destination array</param>
		/// <param name="dstIndex">the start index of destination array</param>
		/// <param name="count">count of bytes to be transfered</param>
		public static unsafe void Copy(byte[] src, int srcIndex, byte[] dst, int dstIndex, int count)
		{
			// check the arguments
			if ((src == null) || (srcIndex < 0) || (dst == null) || (dstIndex < 0) || (count < 0))
			{
				throw new ArgumentException();
			}
			if ((src.Length-srcIndex < count) || (dst.Length-dstIndex < count))
			{
				throw new ArgumentException();
			}

			fixed (byte* p_s=src, p_d=dst)
			{
				byte* s = p_s + srcIndex;
				byte* d = p_d + dstIndex;

				for (int i = count>>2; i != 0; i--)
				{
					*((int*)(d)) = *((int*)(s));
					d += 4;
					s += 4;
				}

				count &= 3;
				while (count != 0)
				{
					*d = *s;
					d += 1;
					s += 1;
					count -= 1;
				}
			}
		}

		/// <summary>
		/// Compares the contents of two arrays
		/// </summary>
		/// <param name="src">the first array</param>
		/// <param name="dst">the second array</param>
		/// <param name="count">count of bytes to be compared</param>
		/// <returns>true when the first count bytes of both arrays are equal</returns>
		public static unsafe bool Compare(byte[] src, byte[] dst, int count)
		{
			// check the arguments
			if ((count < 0) || (src.Length < count) || (dst.Length < count))
			{
				throw new ArgumentException();
			}

			fixed (byte* p_s=src, p_d=dst)
			{
				byte* s = p_s;
				byte* d = p_d;

				for (int i = count>>2; i != 0; i--)
				{
					if (*((int*)(d)) != *((int*)(s)))
						return false;
					d += 4;
					s += 4;
				}

				count &= 3;
				while (count != 0)
				{
					if (*d != *s)
						return false;
					d += 1;
					s += 1;
					count -= 1;
				}
			}
			return true;
		}

		/// <summary>
		/// Clear the  byte array
		/// </summary>
		/// <param name="src">the array to be cleared</param>
		/// <param name="begin">the begin index of zero set</param>
		/// <param name="end">the end index of zero set</param>
		public static unsafe void Clear(byte[] src, int begin, int end)
		{
			// check arguments
			if ((begin < 0) || (begin > end) || (begin > src.Length) || (end > src.Length))
			{
				throw new ArgumentException();
			}

			fixed (byte *p_d = src)
			{
				byte *d = &p_d[begin];
				int count = end - begin;

				for (int i = count>>2; i != 0; i--)
				{
					*((int*)(d)) = 0;
					d += 4;
				}

				count &= 3;
				while (count != 0)
				{
					*d = 0;
					d++;
					count--;
				}
			}

		}
	}
}
