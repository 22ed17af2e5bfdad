public class ByteFlagsHandle : ChildHandle
{
	public ByteFlagsHandle() : base(System.IntPtr.Zero, false)
	{
	}
	internal ByteFlagsHandle(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	public virtual unsafe ushort FlagsByte1
	{
		get
		{
			// One byte is widened to ushort, so the range is 0 to 255.
			return *(byte*)((System.IntPtr)this.n() + 4);
		}
	}

	public virtual unsafe ushort FlagsByte2
	{
		get
		{
			// Also one byte, from 0 to 255.
			return *(byte*)((System.IntPtr)this.n() + 5);
		}
	}
}
