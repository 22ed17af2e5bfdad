/// <summary>
/// Shares RecordHandle's first offsets: a value at 0, then texts every 16 bytes from 4. Reads go
/// through p() and continue up to 212.
/// </summary>
public class EntryHandle : NativeHandleBase
{
	internal EntryHandle(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	public virtual unsafe uint EntryValue
	{
		get
		{
			return (uint)(*(int*)this.p());
		}
	}

	public virtual unsafe string EntryText1
	{
		get
		{
			// The bytes are decoded with the system default ANSI code page, and the read ends at
			// the first zero byte.
			return new string((sbyte*)((System.IntPtr)this.p() + 4));
		}
	}

	public virtual unsafe string EntryText2
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 20));
		}
	}

	public virtual unsafe string EntryText3
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 36));
		}
	}

	public virtual unsafe string EntryText4
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 52));
		}
	}

	public virtual unsafe string EntryText5
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 68));
		}
	}

	public virtual unsafe string EntryText6
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 84));
		}
	}

	public virtual unsafe string EntryText7
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 100));
		}
	}

	public virtual unsafe string EntryText8
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 116));
		}
	}

	public virtual unsafe string EntryText9
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 132));
		}
	}

	public virtual unsafe string EntryText10
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 148));
		}
	}

	public virtual unsafe string EntryText11
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 164));
		}
	}

	public virtual unsafe string EntryText12
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 180));
		}
	}

	public virtual unsafe string EntryText13
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 196));
		}
	}

	public virtual unsafe string EntryText14
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 212));
		}
	}

	public virtual unsafe string EntryText15
	{
		get
		{
			// EntryText14 ends at 227 (212 + 16). Bytes 228 to 483 are skipped.
			return new string((sbyte*)((System.IntPtr)this.p() + 484));
		}
	}

	public virtual unsafe string EntryText16
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.p() + 500));
		}
	}

	protected override unsafe void ReleaseHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.d(this.p());
	}
}
