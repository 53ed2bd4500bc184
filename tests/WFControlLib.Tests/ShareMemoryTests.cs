/*
 * Tests MelranorShareMemory. Bytes written at an offset of a named mapping must read back, access
 * past the mapping must throw without holding its mutex, and a sequential struct must convert to
 * bytes and back.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace WFControlLib.Tests
{
    public class ShareMemoryTests
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct Sample
        {
            public int Id;
            public short Value;
        }

        [Fact]
        public void BytesWrittenAtOffsetReadBack()
        {
            string name = Guid.NewGuid().ToString("N");
            MelranorShareMemory memory = new MelranorShareMemory("Mem" + name, "Mutex" + name, "", "");
            memory.WriteBytesToShareMemroy(new byte[] { 9, 1, 2, 3, 9 }, 1, 3, 100);

            byte[] read = new byte[5];
            Assert.Equal(3, memory.ReadBytesFromShareMemroy(read, 1, 3, 100));
            // Only the three bytes from index 1 are copied each way, so both ends of read stay
            // zero.
            Assert.Equal(new byte[] { 0, 1, 2, 3, 0 }, read);

            // Access past the end of the mapping fails and leaves the mutex free for others
            Assert.ThrowsAny<Exception>(() => memory.WriteBytesToShareMemroy(new byte[10], 0, 10, 5000));
            Assert.ThrowsAny<Exception>(() => memory.ReadBytesFromShareMemroy(read, 0, 5, 5000));
            // Had a failed call kept the mutex, this read would block and Join would give up after
            // five seconds.
            Thread other = new Thread(() => memory.ReadBytesFromShareMemroy(read, 1, 3, 100));
            other.IsBackground = true;
            other.Start();
            Assert.True(other.Join(5000));
        }

        [Fact]
        public void StructRoundTripsThroughBytes()
        {
            MelranorShareMemory memory = new MelranorShareMemory();
            byte[] bytes = memory.StructToBytes(new Sample { Id = 0x01020304, Value = -2 });

            Sample back = (Sample)memory.ByteToStruct(bytes, typeof(Sample));
            Assert.Equal(0x01020304, back.Id);
            Assert.Equal(-2, back.Value);
            // Two bytes are fewer than Marshal.SizeOf of Sample, and this is expected to give
            // null.
            Assert.Null(memory.ByteToStruct(new byte[2], typeof(Sample)));
        }
    }
}
