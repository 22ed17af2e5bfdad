public class ChildHandle : NativeHandleBase
{
	internal ChildHandle(System.IntPtr d, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool e) : base(d, e)
	{
	}
	public virtual unsafe uint ChildValue
	{
		get
		{
			// For children built by ExtendedStructHandle, this int decides the type. Nonzero
			// yields HeaderHandle and zero yields ByteFlagsHandle.
			return (uint)(*(int*)(void*)this.n());
		}
	}

	protected override unsafe void ReleaseHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool d)
	{
		Module1.d((void*)this.n());
	}
}
