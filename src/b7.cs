// The handle that ItemAllocator returns over the 4-byte block it fills; releasing it gives the block
// back to the module.
using System;

public class b7 : NativeHandleBase
{
	internal b7(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	protected override unsafe void ReleaseHandle(bool mustFree)
	{
		Module1.e((void*)Pointer);
	}
}
