/// <summary>
/// StructPointer spans at least 112 bytes, since the last field is at 108 plus 4.
/// ExtendedStructHandle places its own fields right after that span.
/// </summary>
public class StructHandle : NativeHandleBase
{
	internal StructHandle(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	/// <summary>
	/// Public and virtual. ExtendedStructHandle shifts it by 4, and every StructValue and
	/// StructText getter follows that shift.
	/// </summary>
	public virtual unsafe StructPointer* GetStructPointer()
	{
		return (StructPointer*)this.f();
	}
	public virtual unsafe uint StructValue1
	{
		get
		{
			return (uint)(*(int*)this.GetStructPointer());
		}
	}

	public virtual unsafe uint StructValue2
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 4));
		}
	}

	public virtual unsafe uint StructValue3
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 8));
		}
	}

	public virtual unsafe uint StructValue4
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 12));
		}
	}

	public virtual unsafe uint StructValue5
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 16));
		}
	}

	public virtual unsafe uint StructValue6
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 20));
		}
	}

	public virtual unsafe uint StructValue7
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 24));
		}
	}

	public virtual unsafe uint StructValue8
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 28));
		}
	}

	public virtual unsafe uint StructValue9
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 32));
		}
	}

	public virtual unsafe uint StructValue10
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 36));
		}
	}

	public virtual unsafe uint StructValue11
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 40));
		}
	}

	public virtual unsafe uint StructValue12
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 44));
		}
	}

	public virtual unsafe uint StructValue13
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 48));
		}
	}

	public virtual unsafe uint StructValue14
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 52));
		}
	}

	public virtual unsafe uint StructValue15
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 56));
		}
	}

	public virtual unsafe uint StructValue16
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 60));
		}
	}

	public virtual unsafe string StructText1
	{
		get
		{
			// 8-byte slot covering 64 to 71. The text and its zero byte must fit in 8 bytes.
			return new string((sbyte*)((System.IntPtr)this.GetStructPointer() + 64));
		}
	}

	public virtual unsafe uint StructValue17
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 72));
		}
	}

	public virtual unsafe uint StructValue18
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 76));
		}
	}

	public virtual unsafe uint StructValue19
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 80));
		}
	}

	public virtual unsafe uint StructValue20
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 84));
		}
	}

	public virtual unsafe uint StructValue21
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 88));
		}
	}

	public virtual unsafe string StructText2
	{
		get
		{
			// Also an 8-byte slot, covering 92 to 99.
			return new string((sbyte*)((System.IntPtr)this.GetStructPointer() + 92));
		}
	}

	public virtual unsafe uint StructValue22
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 100));
		}
	}

	public virtual unsafe uint StructValue23
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 104));
		}
	}

	public virtual unsafe uint StructValue24
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetStructPointer() + 108));
		}
	}

	protected override unsafe void ReleaseHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		// Passes f(), not GetStructPointer(), so the extended variant still hands over its record
		// start.
		Module1.d(this.f());
	}
}
