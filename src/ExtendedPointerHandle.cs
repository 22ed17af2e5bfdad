public class ExtendedPointerHandle : PointerHandle
{
	internal ExtendedPointerHandle(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	public override unsafe PointerStruct* GetPointerStruct()
	{
		// PointerValue moves to f() + 4, while ExtendedPointerValue1 keeps offset 0.
		return (PointerStruct*)((System.IntPtr)this.f() + 4);
	}

	public virtual unsafe uint ExtendedPointerValue1
	{
		get
		{
			return (uint)(*(int*)this.f());
		}
	}

	public virtual unsafe uint ExtendedPointerValue2
	{
		get
		{
			// Bytes 8 to 31 are not exposed.
			return (uint)(*(int*)((System.IntPtr)this.f() + 32));
		}
	}

	public virtual unsafe uint ExtendedPointerValue3
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 36));
		}
	}

	public virtual unsafe uint ExtendedPointerValue4
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 40));
		}
	}

	public virtual unsafe uint ExtendedPointerValue5
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 44));
		}
	}

	public virtual unsafe uint ExtendedPointerValue6
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 48));
		}
	}

	public virtual unsafe string ExtendedPointerText1
	{
		get
		{
			// Texts sit in 20-byte slots from 52 through 151. Each text and its zero byte must end
			// within its slot.
			return new string((sbyte*)((System.IntPtr)this.f() + 52));
		}
	}

	public virtual unsafe string ExtendedPointerText2
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.f() + 72));
		}
	}

	public virtual unsafe string ExtendedPointerText3
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.f() + 92));
		}
	}

	public virtual unsafe string ExtendedPointerText4
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.f() + 112));
		}
	}

	public virtual unsafe string ExtendedPointerText5
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.f() + 132));
		}
	}

	protected override unsafe void ReleaseHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.d(this.f());
	}
}
