public partial class ExtendedNodeHandle : NodeHandle
{
	/// <summary>
	/// The node layout starts 8 bytes in, so every inherited node field shifts with it. For
	/// example, NodeValue2 reads f() + 12 here instead of f() + 4.
	/// </summary>
	internal override unsafe NodePointer* GetNodePointer()
	{
		return (NodePointer*)((System.IntPtr)this.f() + 8);
	}

	internal ExtendedNodeHandle(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle)
	{
	}
	/// <summary>
	/// Extended fields are measured from the record start, unlike the node fields reached through
	/// GetNodePointer.
	/// </summary>
	internal virtual unsafe ExtendedNodePointer* GetExtendedPointer()
	{
		return (ExtendedNodePointer*)this.f();
	}
	public virtual unsafe uint ExtendedValue1
	{
		get
		{
			// ExtendedValue1 and ExtendedValue2 fill the 8 bytes ahead of the node layout.
			return (uint)(*(int*)this.GetExtendedPointer());
		}
	}

	public virtual unsafe uint ExtendedValue2
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 4));
		}
	}

	public virtual unsafe uint ExtendedValue3
	{
		get
		{
			// Offset 428 is node offset 420 (428 - 8), which is just past the node's highest read
			// field at 416 + 4.
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 428));
		}
	}

	public virtual unsafe uint ExtendedValue4
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 432));
		}
	}

	public virtual unsafe uint ExtendedValue5
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 436));
		}
	}

	public virtual unsafe uint ExtendedValue6
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 440));
		}
	}

	public virtual unsafe string ExtendedText1
	{
		get
		{
			// 80-byte text slot covering 444 to 523. The text must end inside it.
			return new string((sbyte*)((System.IntPtr)this.GetExtendedPointer() + 444));
		}
	}

	public virtual unsafe uint ExtendedValue7
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 524));
		}
	}

	public virtual unsafe uint ExtendedValue8
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 528));
		}
	}

	public virtual unsafe uint ExtendedValue9
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 532));
		}
	}

	public virtual unsafe uint ExtendedValue10
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 536));
		}
	}

	public virtual unsafe uint ExtendedValue11
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 540));
		}
	}

	public virtual unsafe uint ExtendedValue12
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 544));
		}
	}

	public virtual unsafe uint ExtendedValue13
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 548));
		}
	}

	public virtual unsafe uint ExtendedValue14
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 552));
		}
	}

	public virtual unsafe uint ExtendedValue15
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 556));
		}
	}

	public virtual unsafe uint ExtendedValue16
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 560));
		}
	}

	public virtual unsafe uint ExtendedValue17
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 564));
		}
	}

	public virtual unsafe uint ExtendedValue18
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 568));
		}
	}

	public virtual unsafe uint ExtendedValue19
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 572));
		}
	}

	public virtual unsafe uint ExtendedValue20
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 576));
		}
	}

	public virtual unsafe uint ExtendedValue21
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 580));
		}
	}

	public virtual unsafe string ExtendedText2
	{
		get
		{
			// 32-byte slot covering 584 to 615.
			return new string((sbyte*)((System.IntPtr)this.GetExtendedPointer() + 584));
		}
	}

	public virtual unsafe uint ExtendedValue22
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 616));
		}
	}

	public virtual unsafe string ExtendedText3
	{
		get
		{
			// 16-byte slot covering 620 to 635.
			return new string((sbyte*)((System.IntPtr)this.GetExtendedPointer() + 620));
		}
	}

	public virtual unsafe uint ExtendedValue23
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 636));
		}
	}

	public virtual unsafe uint ExtendedValue24
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 640));
		}
	}

	public virtual unsafe uint ExtendedValue25
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 644));
		}
	}

	public virtual unsafe uint ExtendedValue26
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 648));
		}
	}

	public virtual unsafe string ExtendedText4
	{
		get
		{
			// 40-byte slot covering 652 to 691.
			return new string((sbyte*)((System.IntPtr)this.GetExtendedPointer() + 652));
		}
	}

	public virtual unsafe uint ExtendedValue27
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 692));
		}
	}

	public virtual unsafe uint ExtendedValue28
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 696));
		}
	}

	public virtual unsafe uint ExtendedValue29
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 700));
		}
	}

	public virtual unsafe uint ExtendedValue30
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 704));
		}
	}

	public virtual unsafe uint ExtendedValue31
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 708));
		}
	}

	public virtual unsafe uint ExtendedValue32
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 712));
		}
	}

	public virtual unsafe uint ExtendedValue33
	{
		get
		{
			// Bytes 716 to 1183 are not read in order. ExtendedValue37 at 728 is the only field
			// shown inside that range.
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 1184));
		}
	}

	public virtual unsafe uint ExtendedValue34
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 1188));
		}
	}

	public virtual unsafe uint ExtendedValue35
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 1192));
		}
	}

	public virtual unsafe uint ExtendedValue36
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 1196));
		}
	}

	public virtual unsafe int ExtendedDerivedValue
	{
		get
		{
			// Unlike its neighbours, this value is signed and comes from a call taking the whole
			// extended record, not from one fixed slot.
			return this.a(this.GetExtendedPointer());
		}
	}

	public virtual unsafe uint ExtendedValue37
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.GetExtendedPointer() + 728));
		}
	}

	protected override unsafe void ReleaseHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		// Passes the record start f(), not the node start 8 bytes later.
		Module1.d(this.f());
	}
}
