public class ColumnNodeHandle : NodeHandle
{
	internal ColumnNodeHandle(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	internal override unsafe NodePointer* GetNodePointer()
	{
		// The node layout starts at the record start, as in NodeHandle.
		return (NodePointer*)this.f();
	}

	public override unsafe uint NodeValue10
	{
		get
		{
			// Reads f() + 420, which is 4 bytes past NodeHandle's getter at +416 for the same
			// start.
			return (uint)(*(int*)((System.IntPtr)this.f() + 420));
		}
	}

	protected override unsafe void ReleaseHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.d(this.f());
	}
}
