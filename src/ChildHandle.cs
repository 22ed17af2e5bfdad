public class ChildHandle : NativeHandleBase
{
	internal ChildHandle(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	public virtual unsafe uint ChildValue
	{
		get
		{
			// For children built by ExtendedStructHandle, this int decides the type. Nonzero
			// yields HeaderHandle and zero yields ByteFlagsHandle.
			return (uint)(*(int*)this.n());
		}
	}

	protected override unsafe void ReleaseHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.d(this.n());
	}
}
