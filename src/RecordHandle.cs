/// <summary>
/// Fields sit at fixed byte offsets from the record start. Moving an offset here needs the same
/// change in the native layout, or reads land in a neighbouring field.
/// </summary>
public partial class RecordHandle
{
	internal RecordHandle(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	public virtual unsafe uint RecordValue
	{
		get
		{
			// The int bits are reinterpreted rather than range-checked, so a stored -1 reads as
			// 4294967295.
			return (uint)(*(int*)this.o());
		}
	}

	public virtual unsafe string RecordText1
	{
		get
		{
			// Text slots are 16 bytes apart (4, 20, 36 ... 148). The read stops only at a zero
			// byte, so each text and its terminator must fit within its slot.
			return new string((sbyte*)((System.IntPtr)this.o() + 4));
		}
	}

	public virtual unsafe string RecordText2
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.o() + 20));
		}
	}

	public virtual unsafe string RecordText3
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.o() + 36));
		}
	}

	public virtual unsafe string RecordText4
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.o() + 52));
		}
	}

	public virtual unsafe string RecordText5
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.o() + 68));
		}
	}

	public virtual unsafe string RecordText6
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.o() + 84));
		}
	}

	public virtual unsafe string RecordText7
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.o() + 100));
		}
	}

	public virtual unsafe string RecordText8
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.o() + 116));
		}
	}

	public virtual unsafe string RecordText9
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.o() + 132));
		}
	}

	public virtual unsafe string RecordText10
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.o() + 148));
		}
	}

	public virtual unsafe string RecordText11
	{
		get
		{
			// Bytes 164 to 451 are not exposed. Text resumes at 452, and RecordText12 follows 16
			// bytes later.
			return new string((sbyte*)((System.IntPtr)this.o() + 452));
		}
	}

	public virtual unsafe string RecordText12
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.o() + 468));
		}
	}

	protected override unsafe void ReleaseHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.d(this.o());
	}
}
