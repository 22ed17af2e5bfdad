/*
 * The native module that every handle calls, written in C#. The handles keep block addresses in
 * 32-bit words, so u maps each block below 2 GB (MAP_32BIT on x86-64, low address hints on Arm)
 * with its length in a header just before the block; e and d unmap it again.
 */
using System;
using System.Buffers.Binary;
using System.Runtime.InteropServices;
using System.Threading;

internal static unsafe class Module1
{
    const int Header = 16;
    const long Below = 0x80000000;
    const long Start = 0x10000000;
    static long next = Start; // the next low address hint on Arm

    [DllImport("libc")]
    static extern byte* mmap(void* address, UIntPtr length, int protection, int flags, int fd, IntPtr offset);

    [DllImport("libc")]
    static extern int munmap(void* address, UIntPtr length);

    // Allocates a zeroed block of size bytes.
    internal static void* u(uint size)
    {
        long length = size + Header;
        bool arm = RuntimeInformation.ProcessArchitecture != Architecture.X64;
        long step = (length + 0xFFFF) & ~0xFFFFL;
        bool wrapped = false;
        while (true)
        {
            long hint = arm ? Interlocked.Add(ref next, step) - step : 0;
            // read and write; private and anonymous, plus MAP_32BIT on x86-64 or MAP_FIXED_NOREPLACE on Arm
            byte* block = mmap((void*)hint, (UIntPtr)length, 3, arm ? 0x100022 : 0x62, -1, IntPtr.Zero);
            if (block != (byte*)-1 && (long)block + length <= Below)
            {
                *(long*)block = length;
                return block + Header;
            }
            if (block != (byte*)-1)
                munmap(block, (UIntPtr)length);
            if (!arm)
                throw new OutOfMemoryException();
            if (hint + step >= Below)
            {
                // Past the last hint: start once more from the lowest, where blocks may have been freed.
                if (wrapped)
                    throw new OutOfMemoryException();
                wrapped = true;
                Interlocked.Exchange(ref next, Start);
            }
        }
    }

    internal static void e(void* block)
    {
        byte* start = (byte*)block - Header;
        munmap(start, (UIntPtr)(*(long*)start));
    }

    internal static void d(void* block)
    {
        e(block);
    }

    // Frees the block whose 32-bit address a string word holds.
    internal static void d(int address)
    {
        e((void*)address);
    }

    // The length in bytes that the block was allocated with.
    internal static int a(void* block)
    {
        return (int)(*(long*)((byte*)block - Header) - Header);
    }

    // Host to network order.
    internal static uint ack(uint value)
    {
        return BitConverter.IsLittleEndian ? BinaryPrimitives.ReverseEndianness(value) : value;
    }

    // Network to host order.
    internal static uint acj(uint value)
    {
        return ack(value);
    }

    internal static ushort a(ushort value)
    {
        return BitConverter.IsLittleEndian ? BinaryPrimitives.ReverseEndianness(value) : value;
    }

    internal static ushort b(ushort value)
    {
        return a(value);
    }
}
