/*
 * Exposes a read-only indexer that, on every read, gets a 4-byte block from Module1.u, writes
 * position into it, and returns a new b7 over that pointer with true as the second argument, so
 * each read yields a separate object.
 */
#pragma warning disable 109, 114, 649, 169, 108

using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public class ItemAllocator
{
	unsafe public b7 this[uint position]
	{
        get
        {
            b7 item;
            uint* buffer = (uint*)Module1.u(4u);
            *buffer = position;
            IntPtr pointer = new IntPtr(buffer);
            item = new b7(pointer, true);
            if (item == null)
                throw new OutOfMemoryException();
            return item;
		
        }

	}

}
