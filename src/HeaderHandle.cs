/// <summary>
/// Spans 24 bytes: an int at 0, bytes at 4 and 5, a 16-bit word at 6, and ints at 8, 12, 16 and 20.
/// </summary>
public class HeaderHandle : ChildHandle
{
	public HeaderHandle() : base(System.IntPtr.Zero, false)
	{
	}
	internal HeaderHandle(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	public virtual unsafe ushort HeaderByte1
	{
		get
		{
			return *(byte*)((System.IntPtr)this.n() + 4);
		}
	}

	public virtual unsafe ushort HeaderByte2
	{
		get
		{
			return *(byte*)((System.IntPtr)this.n() + 5);
		}
	}

	public virtual unsafe ushort HeaderWord
	{
		get
		{
			// Read unsigned, range 0 to 65535. The offset is 2-byte aligned.
			return *(ushort*)((System.IntPtr)this.n() + 6);
		}
	}

	public virtual unsafe uint HeaderValue1
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.n() + 8));
		}
	}

	public virtual unsafe uint HeaderValue2
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.n() + 12));
		}
	}

	public virtual unsafe uint HeaderValue3
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.n() + 16));
		}
	}

	public virtual unsafe uint HeaderValue4
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.n() + 20));
		}
	}
}
