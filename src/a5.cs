// The handle that RecordAllocator returns over the 4-byte block it fills; releasing it gives the block
// back to the module.
using System;

public class a5 : NativeHandleBase
{
	internal a5(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	protected override unsafe void ReleaseHandle(bool mustFree)
	{
		Module1.e((void*)Pointer);
	}
}
