using Utility;
using Xunit;

namespace Program.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void MemoryCopyClearAndCompare()
        {
            byte[] src = { 1, 2, 3, 4, 5, 6, 7 };
            byte[] dst = new byte[7];
            Memory.Copy(src, dst, 7);
            Assert.Equal(src, dst);
            Assert.True(Memory.Compare(src, dst, 7));

            Memory.Copy(src, 1, dst, 0, 6);
            Assert.Equal(new byte[] { 2, 3, 4, 5, 6, 7, 7 }, dst);
            Assert.False(Memory.Compare(src, dst, 7));
            Assert.False(Memory.Compare(new byte[] { 1, 2, 3, 4, 9 }, new byte[] { 1, 2, 3, 4, 5 }, 5));
            Assert.True(Memory.Compare(new byte[] { 1, 2, 3, 4, 9 }, new byte[] { 1, 2, 3, 4, 5 }, 4));

            Memory.Clear(dst, 1, 6);
            Assert.Equal(new byte[] { 2, 0, 0, 0, 0, 0, 7 }, dst);
            Assert.Throws<System.ArgumentException>(() => Memory.Clear(dst, -1, 0));
            Assert.Throws<System.ArgumentException>(() => Memory.Compare(src, new byte[2], 3));
        }

        [Fact]
        public void SwapReversesByteOrderOfEachWidth()
        {
            Assert.Equal((short)0x3412, Swap.Int16(0x1234));
            Assert.Equal((ushort)0xCDAB, Swap.UInt16(0xABCD));
            Assert.Equal(0x78563412, Swap.Int32(0x12345678));
            Assert.Equal(0xEFBEADDEu, Swap.UInt32(0xDEADBEEFu));
            Assert.Equal(0x0807060504030201L, Swap.Int64(0x0102030405060708L));
            Assert.Equal(0x0807060504030201UL, Swap.UInt64(0x0102030405060708UL));
        }
    }
}
