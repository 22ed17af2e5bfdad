public partial class ContainerHandle : NodeHandle
{
	private NodeHandle innerNode;
	internal override unsafe NodePointer* GetNodePointer()
	{
		// The node layout begins at f() + 4, after ContainerValue1 at 0.
		return (NodePointer*)((System.IntPtr)this.f() + 4);
	}

	internal unsafe ContainerHandle(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle)
	{
		bool flag = false;
		try
		{
			this.innerNode = null;
			NodeHandle node;
			ContainerPointer* ptr = (ContainerPointer*)this.f();
			// The inner NodeHandle wraps the same native memory at f() + 4 as this handle's node
			// layout. Nothing is copied.
			node = new NodeHandle(new System.IntPtr((void*)((System.IntPtr)ptr + 4)), false);
			this.innerNode = node;
			if (null != node)
			{
				flag = true;
			}
			else
			{
				throw new System.OutOfMemoryException();
			}
		}
		finally
		{
			// The flag is set only after the inner node is stored. If anything throws first,
			// base.Dispose() runs before the exception leaves the constructor, so no half-built
			// handle stays open.
			if (!flag)
			{
				base.Dispose();
			}
		}
	}
	public virtual unsafe uint ContainerValue1
	{
		get
		{
			return (uint)(*(int*)this.f());
		}
	}

	public virtual unsafe uint ContainerValue2
	{
		get
		{
			// 424 follows the node's last read field: node offset 416 + 4 = 420, plus the 4-byte
			// shift.
			return (uint)(*(int*)((System.IntPtr)this.f() + 424));
		}
	}

	public virtual unsafe uint ContainerValue3
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 480));
		}
	}

	public virtual unsafe uint ContainerValue4
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 484));
		}
	}

	public virtual unsafe uint ContainerValue5
	{
		get
		{
			// In layout order this sits between ContainerText1 (428 to 459) and ContainerText2 at
			// 464.
			return (uint)(*(int*)((System.IntPtr)this.f() + 460));
		}
	}

	public virtual unsafe string ContainerText1
	{
		get
		{
			// 32-byte slot covering 428 to 459.
			return new string((sbyte*)((System.IntPtr)this.f() + 428));
		}
	}

	public virtual unsafe string ContainerText2
	{
		get
		{
			// 16-byte slot covering 464 to 479.
			return new string((sbyte*)((System.IntPtr)this.f() + 464));
		}
	}

	public virtual unsafe string ContainerText3
	{
		get
		{
			// 40-byte slot covering 488 to 527, ending where ContainerValue6 begins.
			return new string((sbyte*)((System.IntPtr)this.f() + 488));
		}
	}

	public virtual unsafe uint ContainerValue6
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 528));
		}
	}

	public virtual unsafe uint ContainerValue7
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 532));
		}
	}

	public virtual unsafe uint ContainerValue8
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 536));
		}
	}

	public virtual unsafe uint ContainerValue9
	{
		get
		{
			return (uint)(*(int*)((System.IntPtr)this.f() + 540));
		}
	}

	protected override unsafe void ReleaseHandle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.d(this.f());
	}
}
