/*
 * Exposes a read-only indexer that, on every read, gets a 4-byte block from Module1.u, stores the
 * index in it, and returns a new a5 built over that pointer with true as the second argument, so
 * two reads give two separate objects.
 */
#pragma warning disable 109, 114, 649, 169, 108

using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public class RecordAllocator
{
	unsafe public a5 this[uint index]
	{
        get
        {
            a5 record;
            uint* buffer = (uint*)Module1.u(4u);
            *buffer = index;
            IntPtr pointer = new IntPtr(buffer);
            record = new a5(pointer, true);
            if (record == null)
                throw new OutOfMemoryException();
            return record;
		
        }

	}

}
