/// <summary>
/// Every node offset goes through GetNodePointer, which subclasses override to place this layout
/// inside a larger record. Offsets are relative to that pointer, not to f().
/// </summary>
public partial class NodeHandle
{
	internal NodeHandle(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	/// <summary>
	/// The base layout starts at f() itself.
	/// </summary>
	internal virtual unsafe NodePointer* GetNodePointer()
	{
		return (NodePointer*)this.f();
	}
	public virtual unsafe uint NodeValue1
	{
		get
		{
			return (uint)(*(int*)this.GetNodePointer());
		}
	}

	public virtual unsafe uint NodeValue2
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetNodePointer() + 4));
		}
	}

	public virtual unsafe uint NodeValue3
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetNodePointer() + 168));
		}
	}

	public virtual unsafe uint NodeValue4
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetNodePointer() + 252));
		}
	}

	public virtual unsafe uint NodeValue5
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetNodePointer() + 316));
		}
	}

	public virtual unsafe uint NodeValue6
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetNodePointer() + 360));
		}
	}

	public virtual unsafe uint NodeValue7
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetNodePointer() + 364));
		}
	}

	public virtual unsafe uint NodeValue8
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetNodePointer() + 368));
		}
	}

	public virtual unsafe uint NodeValue9
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetNodePointer() + 412));
		}
	}

	public virtual unsafe uint NodeValue10
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetNodePointer() + 416));
		}
		set
		{
			*(int*)((System.IntPtr)this.GetNodePointer() + 416) = (int)value;
		}
	}

	public virtual unsafe string NodeText1
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.GetNodePointer() + 320));
		}
	}

	public virtual unsafe string NodeText2
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.GetNodePointer() + 340));
		}
	}

	public virtual unsafe string NodeText3
	{
		get
		{
			// Slot widths are read from the offsets: 80 bytes for NodeText3, NodeText4 and
			// NodeText5, 20 for NodeText1, NodeText2, NodeText6, NodeText7 and NodeText8, and 40
			// for NodeText9. Each text plus its zero byte must fit.
			return new string((sbyte*)((System.IntPtr)this.GetNodePointer() + 8));
		}
	}

	public virtual unsafe string NodeText4
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.GetNodePointer() + 88));
		}
	}

	public virtual unsafe string NodeText5
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.GetNodePointer() + 172));
		}
	}

	public virtual unsafe string NodeText6
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.GetNodePointer() + 256));
		}
	}

	public virtual unsafe string NodeText7
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.GetNodePointer() + 276));
		}
	}

	public virtual unsafe string NodeText8
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.GetNodePointer() + 296));
		}
	}

	public virtual unsafe string NodeText9
	{
		get
		{
			return new string((sbyte*)((System.IntPtr)this.GetNodePointer() + 372));
		}
	}

	protected override unsafe void ReleaseHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		// Passes f(), the record start, never the shifted node pointer.
		Module1.d(this.f());
	}
}
