public class ExtendedStructHandle : StructHandle
{
	internal ExtendedStructHandle(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	public override unsafe StructPointer* GetStructPointer()
	{
		// The struct starts at f() + 4 and so ends at 4 + 112 = 116, exactly where
		// ExtendedStructValue2 begins.
		return (StructPointer*)((System.IntPtr)this.f() + 4);
	}

	public virtual unsafe uint ExtendedStructValue1
	{
		get
		{
			// The leading int before the shifted struct.
			return (uint)(*(int*)this.f());
		}
	}

	public virtual unsafe uint ExtendedStructValue2
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 116));
		}
	}

	public virtual unsafe uint ExtendedStructValue3
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 120));
		}
	}

	public virtual unsafe uint ExtendedStructValue4
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 124));
		}
	}

	public virtual unsafe uint ExtendedStructValue5
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 128));
		}
	}

	public virtual unsafe uint ExtendedStructValue6
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 132));
		}
	}

	public virtual unsafe uint ExtendedStructValue7
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 136));
		}
	}

	public virtual unsafe uint ExtendedStructValue8
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 140));
		}
	}

	public virtual unsafe uint ExtendedStructValue9
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 144));
		}
	}

	public virtual unsafe uint ExtendedStructValue10
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 148));
		}
	}

	public virtual unsafe uint ExtendedStructValue11
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 152));
		}
	}

	public virtual unsafe uint ExtendedStructValue12
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 156));
		}
	}

	public virtual unsafe ChildHandle ExtendedStructChild
	{
		get
		{
			// The int at 160 selects the wrapper type. Both branches wrap the same address, and
			// ChildValue on the result returns this same int.
			if (*(int*)((System.IntPtr)this.f() + 160) != 0)
			{
				// The child points into this record (bytes 160 to 183 for a header) rather than
				// into separate memory. It is usable only while this record is.
				return new HeaderHandle(new System.IntPtr((void*)((System.IntPtr)this.f() + 160)), false);
			}
			return new ByteFlagsHandle(new System.IntPtr((void*)((System.IntPtr)this.f() + 160)), false);
		}
	}

	public virtual unsafe uint ExtendedStructValue13
	{
		get
		{
			// 184 = 160 + 24, just past the span a HeaderHandle reads.
			return (uint)(*(int*)((System.IntPtr)this.f() + 184));
		}
	}

	protected override unsafe void ReleaseHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.d(this.f());
	}
}
