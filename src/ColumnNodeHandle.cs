public class ColumnNodeHandle : NodeHandle
{
	internal ColumnNodeHandle(System.IntPtr e, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool g) : base(e, g)
	{
	}
	internal override unsafe NodePointer* GetNodePointer()
	{
		// The node layout starts at the record start, as in NodeHandle.
		return (NodePointer*)(void*)this.f();
	}

	public override unsafe uint NodeValue10
	{
		get
		{
			// Reads f() + 420, which is 4 bytes past NodeHandle's getter at +416 for the same
			// start.
			return (uint)(*(int*)(void*)((System.IntPtr)this.f() + 420));
		}
	}

	protected override unsafe void ReleaseHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool e)
	{
		Module1.d((void*)this.f());
	}
}
