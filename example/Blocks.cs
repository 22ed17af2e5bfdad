/*
 * Fills blocks from the module's own allocator, as a host does. The example and the tests both
 * compile this file.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

static class Blocks
{
    // A zeroed block from the module whose int at each offset is first + offset, with the text
    // mark + offset written at each of the given offsets.
    public static unsafe IntPtr Fill(int first, string mark, int size, params int[] texts)
    {
        IntPtr block = (IntPtr)Module1.u((uint)size);
        for (int offset = 0; offset + 4 <= size; offset += 4)
            Marshal.WriteInt32(block, offset, first + offset);
        foreach (int offset in texts)
        {
            byte[] text = Encoding.ASCII.GetBytes(mark + offset + "\0");
            Marshal.Copy(text, 0, block + offset, text.Length);
        }
        return block;
    }

    // A module block holding text as UTF-16, returned as the 32-bit word that points to it.
    public static unsafe int Word(string text)
    {
        char* block = (char*)Module1.u((uint)(text.Length * 2 + 2));
        text.CopyTo(new Span<char>(block, text.Length));
        return (int)block;
    }
}
