/*
 * Creates a named memory-mapped region and a named mutex so that processes using the same names
 * can exchange raw bytes. Each read or write reopens the region and the mutex by name, waits on
 * the mutex, maps a view of the requested offset and length, copies the bytes and then releases
 * the mutex. Because the names are looked up on every call, the name fields decide which region is
 * touched. Two marshalling helpers turn structs into byte arrays and back, so structured data can
 * pass through the same byte calls.
 */
using System;
using System.IO;
using System.Threading;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace WFControlLib
{
    public class MelranorShareMemory
    {
        /// <summary>
        /// Set by MemoryFileInit; the read and write methods do not use it but reopen the region by
        /// name on each call.
        /// </summary>
        MemoryMappedFile MemoryShareFile;           //内存映射文件
        
        /// <summary>
        /// Set by the Mutex constructor to show whether this call created the named mutex or opened
        /// one that already existed.
        /// </summary>
        bool shareMutexCreatedFlag = false;                    //互斥操作标志位
        Mutex MemoryShareMutex;


        /// <summary>
        /// Filled only by the two create-or-open helpers below.
        /// </summary>
        Semaphore WriteSemaphore;
        Semaphore ReadSemaphore;
       


        /// <summary>
        /// Default names and size; constructors and properties can replace them. MemoryFileInit
        /// creates under the names current at that moment, while reads and writes use whatever
        /// names are current at each call.
        /// </summary>
        string shareMemoryName = "ShareMemoryName";      //内存映射名字，可以给其他程序使用
        string shareMutexName = "ShareMemoryMutex";          //互斥锁名字，可以提供给其他程序使用
        /// <summary>
        /// Region size in bytes, used only when MemoryFileInit creates the mapping.
        /// </summary>
        long shareMemoryLength = 1000;
        string writeSemaphoreName = "WriteSemaphore";    //可以给定其他程序访问
        string readSemaphoreName = "ReadSemaphore";



        public string MemoryName
        {
            get => shareMemoryName; set => shareMemoryName = value;
        }
        public long MemoryLength
        {
            get => shareMemoryLength; set => shareMemoryLength = value;
        }
        public string MutexName
        {
            get => shareMutexName; set => shareMutexName = value;
        }

        public string WriteSemaphoreName
        {
            get => writeSemaphoreName; set => writeSemaphoreName = value;
        }

        public string ReadSemaphoreName
        {
            get => readSemaphoreName; set => readSemaphoreName = value;
        }

        
        /// <summary>
        /// Creates the region first and then the mutex, so if the region step fails the mutex is
        /// not created by this call.
        /// </summary>
        public void MemoryFileInit()
        {
            try
            {
                //直接将内存加载到应用程序内存映射
                MemoryShareFile = MemoryMappedFile.CreateNew( shareMemoryName,  shareMemoryLength);

                // Created as owned and then released at once, so after init the mutex is free for
                // the read and write methods to wait on.
                MemoryShareMutex = new Mutex(true, shareMutexName, out shareMutexCreatedFlag);
                MemoryShareMutex.ReleaseMutex();
            }
            catch (IOException ex)
            {
                // An IOException, such as CreateNew finding the name already in use, is only
                // logged; MemoryShareFile stays null and the mutex step is skipped.
                Console.WriteLine("TestMemoryShare exist-> " + ex.Message);
            }

        }

        //写信号量
        private void CreateOrOpenWriteSemaphore( string WriteSemaphoreName )
        {
            try
            {
                // Opens the semaphore if another holder already made it under this name; otherwise
                // the exception path creates it.
                WriteSemaphore = Semaphore.OpenExisting( WriteSemaphoreName );
            }
            catch( WaitHandleCannotBeOpenedException )
            {
                // Starts with one free count out of a maximum of one, so the first wait on it
                // returns at once.
                WriteSemaphore = new Semaphore( 1, 1, WriteSemaphoreName );
            }
        }


        //读信号量
        private void CreateOrOpenReadSemaphore( string ReadSemaphoreName )
        {
            try
            {
                ReadSemaphore = Semaphore.OpenExisting( ReadSemaphoreName );
            }
            catch( WaitHandleCannotBeOpenedException )
            {
                // Starts with zero free counts, so a wait blocks until another holder releases it
                // once.
                ReadSemaphore = new Semaphore( 0, 1, ReadSemaphoreName );
            }
        }

        /// <summary>
        /// Creates nothing. MemoryFileInit must be called, or the region and mutex must already
        /// exist under the default names, before reading or writing; otherwise OpenExisting throws.
        /// </summary>
        public MelranorShareMemory()
        {

        }
        public MelranorShareMemory(long MemoryLength)
        {
            // Sizes of 10 or less are ignored: new MelranorShareMemory(5) keeps the 1000-byte
            // default, while 4096 is used as given.
            if (MemoryLength > 10)
            {
                shareMemoryLength = MemoryLength;
            }                
            MemoryFileInit();
        }
        public MelranorShareMemory( string MemoryName, string MutexName, string ReadSemaphoreName, string WriteSemaphoreName )
        {

            // Blank or whitespace-only names keep the defaults; a null argument throws, because
            // Trim is called on each one.
            if (MemoryName.Trim() != "")
            {
                shareMemoryName = MemoryName;
            }
             if ( MutexName.Trim() != "")
            {
               shareMutexName = MutexName;
            }
             if ( ReadSemaphoreName.Trim() != "")
            {
               readSemaphoreName = ReadSemaphoreName;
            }
             if ( WriteSemaphoreName.Trim() != "" )
            {
               writeSemaphoreName = WriteSemaphoreName;
            }
          
            MemoryFileInit();
        }


        #region writeBytesToShareMemroy
        //写入到共享内存
        public void WriteBytesToShareMemroy(byte[] Buff, int StartIndex, int length,  long MemoryOffset  )

        {

            {
                try
                {
                    //针对其他程序写
                    using(MemoryMappedFile MemoryShareFile1 = MemoryMappedFile.OpenExisting(shareMemoryName))
                    {
                        //MemoryShareFile 说明application 创建能空间，此时不用判断存不存在
                        Mutex MemoryShareMutex1 = Mutex.OpenExisting( shareMutexName);
                        // Waiting on the shared named mutex serialises these writes with reads and
                        // writes in any process that goes through the same mutex name.
                        MemoryShareMutex1.WaitOne();
                        try
                        {
                            //映射内存空间
                            using (MemoryMappedViewStream Output = MemoryShareFile1.CreateViewStream( MemoryOffset, length ))
                            {
                                BinaryWriter Writer = new BinaryWriter(Output);
                                Writer.Write(Buff, StartIndex, length);
                            }
                        }
                        finally
                        {
                            // Released and closed even when the write throws.
                            MemoryShareMutex1.ReleaseMutex();
                            MemoryShareMutex1.Close();
                        }
                    } 
                            
                }
                catch (FileNotFoundException)
                {
                    // Logged and rethrown, so callers still get the FileNotFoundException when no
                    // region with this name exists.
                    Console.WriteLine("Memory-mapped file does not exist. Run Process A first.");
                    throw;
                }
            }
        }
        #endregion
        //从共享内存读取
        public int ReadBytesFromShareMemroy(byte[] Buff, int StartIndex, int length, long MemoryOffset)
        {
           
          int readCount = 0;

            {
                try
                {
                    using (MemoryMappedFile MemoryShareFile1 = MemoryMappedFile.OpenExisting(shareMemoryName))
                    {
                        Mutex MemoryShareMutex1 = Mutex.OpenExisting(shareMutexName);
                        // Takes the same mutex as the write path, so a read never sees a write
                        // that is half done through these methods.
                        MemoryShareMutex1.WaitOne();
                        try
                        {
                            using (MemoryMappedViewStream Input = MemoryShareFile1.CreateViewStream( MemoryOffset, length ))
                            {
                                BinaryReader Reader = new BinaryReader(Input);

                                // readCount can be less than length.
                                readCount = Reader.Read(Buff, StartIndex, length);
                            }
                        }
                        finally
                        {
                            MemoryShareMutex1.ReleaseMutex();
                            MemoryShareMutex1.Close();
                        }
                    }
                }
                catch (FileNotFoundException)
                {
                    Console.WriteLine("Memory-mapped file does not exist. Run Process A first.");
                    throw;
                }
            }

            // The count of bytes actually copied into Buff, starting at StartIndex.
            return readCount;
        }


        //数据是以byte 为单位存储。
        public void WriteBytesToShareMemroy(byte[] Buff, int length)
        {
            // Writes the first length bytes of Buff to the very start of the region.
            WriteBytesToShareMemroy(Buff, 0, length, 0);
        }

        
        public byte[] ReadBytesFromShareMemroy( int count )
        {
            // The array is always count bytes long; a missing mapping throws before it is returned.
            byte[] data = new byte[count];

            // The inner read's count is discarded; any bytes it did not fill stay zero in the
            // returned array.
            ReadBytesFromShareMemroy(data, 0, count, 0);

            return data;
        }

     

        /// <summary>
        /// Marshals obj into unmanaged memory of Marshal.SizeOf(obj) bytes and copies that block
        /// into a new array, ready to pass to the write methods.
        /// </summary>
        public byte[] StructToBytes(object obj)
        {
            int size = Marshal.SizeOf(obj);
            byte[] bytes = new byte[size];
            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            //将结构体拷到分配好的内存空间
            Marshal.StructureToPtr(obj, structPtr, false);
            //从内存空间拷到byte 数组
            Marshal.Copy(structPtr, bytes, 0, size);
            //释放内存空间
            Marshal.FreeHGlobal(structPtr);

            return bytes;
        }


        //字节类型转结构体
        public object ByteToStruct(byte[] bytes, Type type)
        {
            // Only the first nsiz bytes are used and extra bytes are ignored; an array shorter
            // than the struct returns null, e.g. 4 bytes for an 8-byte struct.
            int nsiz = Marshal.SizeOf(type);
            //byte数组长度小于结构体的大小
            if (nsiz > bytes.Length) return null;


            {
                //分配结构体大小的内存空间
                IntPtr ptr = Marshal.AllocHGlobal(nsiz);
                //将内存空间 byte 数组拷贝进去指针指向byte 数组，此时在内存中相对应
                Marshal.Copy(bytes, 0, ptr, nsiz);
                //现在指针ptr 指向一个byte 数组，将这个数组转化为一个结构体类型
                object obj = Marshal.PtrToStructure(ptr, type);
                //释放内存空间
                Marshal.FreeHGlobal(ptr);
                return obj;
            }

        }


    }
}
