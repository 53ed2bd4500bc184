using System;
using System.Runtime.InteropServices;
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
            Assert.Equal(new byte[] { 0, 1, 2, 3, 0 }, read);
        }

        [Fact]
        public void StructRoundTripsThroughBytes()
        {
            MelranorShareMemory memory = new MelranorShareMemory();
            byte[] bytes = memory.StructToBytes(new Sample { Id = 0x01020304, Value = -2 });

            Sample back = (Sample)memory.ByteToStruct(bytes, typeof(Sample));
            Assert.Equal(0x01020304, back.Id);
            Assert.Equal(-2, back.Value);
            Assert.Null(memory.ByteToStruct(new byte[2], typeof(Sample)));
        }
    }
}
