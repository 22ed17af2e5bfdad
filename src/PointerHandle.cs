public class PointerHandle : NativeHandleBase
{
	internal PointerHandle(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	public virtual unsafe PointerStruct* GetPointerStruct()
	{
		return (PointerStruct*)this.f();
	}
	public virtual unsafe uint PointerValue
	{
		// Writes through GetPointerStruct, so in ExtendedPointerHandle the write lands at f() + 4.
		// Values above int.MaxValue round-trip: 4294967295 is stored as -1 and reads back as
		// 4294967295.
		set
		{
			*(int*)this.GetPointerStruct() = (int)value;
		}
		get
		{
			return (uint)(*(int*)this.GetPointerStruct());
		}
	}

	protected override unsafe void ReleaseHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.d(this.f());
	}
}
