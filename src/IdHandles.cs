public partial class PlainHandle2:
	NativeHandleBase
{
	internal PlainHandle2(global::System.IntPtr handle,[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle):
		base(handle,ownsHandle)
	{
	}
	public virtual unsafe uint Id
	{
		get
		{
			// Reads the first four bytes of the block as a signed int and reinterprets them as
			// uint, so a stored -1 reads back as 4294967295.
			return ((uint)(*(((int*)(o())))));
		}
	}
	protected override unsafe void ReleaseHandle([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		// Frees the block that Id reads from, so Id must not be read after release.
		Module1.e(o());
	}
	public void ReleaseNow()
	{
		// Finalization is suppressed before the block is freed, so no later finalizer pass handles
		// this object. This method hides the base method rather than overriding it, so a call
		// through a NativeHandleBase reference goes straight to base.ReleaseNow and skips this
		// line.
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
public partial class SharedHandle:
	NativeHandleBase
{
	internal SharedHandle(global::System.IntPtr handle,[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle):
		base(handle,ownsHandle)
	{
	}
	public virtual unsafe uint Id
	{
		get
		{
			return ((uint)(*(((int*)(this.p())))));
		}
	}
	protected override unsafe void ReleaseHandle([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.e(this.p());
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
public class HandleRoot:
	NativeHandleBase
{
	/// <summary>
	/// Subclasses override this to supply the record pointer that Id reads.
	/// </summary>
	internal virtual unsafe NativeRecord* GetPointer()
	{
		return this.f();
	}
	internal new unsafe NativeRecord* f() { return (NativeRecord*)Pointer; }
	internal unsafe int a(void* block) { return Module1.a(block); }
	internal HandleRoot(global::System.IntPtr handle,[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle):
		base(handle,ownsHandle)
	{
	}
	public virtual unsafe uint Id
	{
		get
		{
			return ((uint)(*(((int*)(this.GetPointer())))));
		}
	}
	protected override unsafe void ReleaseHandle([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.e(this.f());
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
public partial class DataHandle:
	HandleRoot
{
	internal virtual unsafe NativeDataBlock* GetDataPointer()
	{
		return this.f();
	}
	internal new unsafe NativeDataBlock* f() { return (NativeDataBlock*)Pointer; }
	internal DataHandle(global::System.IntPtr handle,[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle):
		base(handle,ownsHandle)
	{
	}
	public virtual unsafe uint DataId
	{
		get
		{
			// Reads the leading four bytes of the data block, with the same signed-to-unsigned
			// reinterpretation as Id.
			return ((uint)(*(((int*)(GetDataPointer())))));
		}
	}
	public virtual unsafe int DataLength
	{
		get
		{
			return this.a(GetDataPointer());
		}
	}
	protected override unsafe void ReleaseHandle([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.e(this.f());
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
public partial class RecordHandle:
	HandleRoot
{
	internal override unsafe NativeRecord* GetPointer()
	{
		return this.f();
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
public partial class NodeHandle:
	HandleRoot
{
	internal override unsafe NativeRecord* GetPointer()
	{
		return this.f();
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
public partial class SimpleHandle:
	NativeHandleBase
{
	protected SimpleHandle()
	{
	}
	internal SimpleHandle(global::System.IntPtr handle,[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle):
		base(handle,ownsHandle)
	{
	}
	public virtual unsafe uint Id
	{
		get
		{
			return ((uint)(*(((int*)(n())))));
		}
	}
	protected override unsafe void ReleaseHandle([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.e(n());
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
public class DefaultHandle:
	SimpleHandle
{
	public DefaultHandle()
	{
	}
	internal DefaultHandle(global::System.IntPtr handle,[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle):
		base(handle,ownsHandle)
	{
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
public class TypedHandle:
	SimpleHandle
{
	public TypedHandle()
	{
	}
	internal TypedHandle(global::System.IntPtr handle,[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle):
		base(handle,ownsHandle)
	{
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
public class HandleBase:
	NativeHandleBase
{
	internal HandleBase(global::System.IntPtr handle,[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle):
		base(handle,ownsHandle)
	{
	}
	public virtual unsafe NativeEntry* GetPointer()
	{
		return this.f();
	}
	internal new unsafe NativeEntry* f() { return (NativeEntry*)Pointer; }
	public virtual unsafe uint Id
	{
		get
		{
			return ((uint)(*(((int*)(this.GetPointer())))));
		}
	}
	protected override unsafe void ReleaseHandle([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.e(this.f());
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
public class HandleCore:
	NativeHandleBase
{
	internal HandleCore(global::System.IntPtr handle,[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle):
		base(handle,ownsHandle)
	{
	}
	public virtual unsafe NativeValue* GetPointer()
	{
		return this.f();
	}
	internal new unsafe NativeValue* f() { return (NativeValue*)Pointer; }
	public virtual unsafe uint Id
	{
		get
		{
			return ((uint)(*(((int*)(GetPointer())))));
		}
		set
		{
			(*(((int*)(GetPointer())))) = ((int)(value));
		}
	}
	protected override unsafe void ReleaseHandle([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.e(this.f());
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
#if EXCLUDED
public partial class CollectionHandle:
	NativeHandleBase
{
	internal CollectionHandle(global::System.IntPtr handle,[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle):
		base(handle,ownsHandle)
	{
		// m becomes true only after every step below finishes. If a step throws, the finally block
		// releases the native block here, because the caller never receives this object and so
		// cannot release it.
		bool m = false;
		try
		{
			// All five lists are created before Initialize runs, so they already exist when it is
			// called.
			this.rz = new global::System.Collections.ObjectModel.Collection<uint>();
			this.sa = new global::System.Collections.ObjectModel.Collection<RecordHandle>();
			this.sc = new global::System.Collections.ObjectModel.Collection<NodeHandle>();
			this.se = new global::System.Collections.ObjectModel.Collection<ChildItem>();
			this.sf = new global::System.Collections.ObjectModel.Collection<ChildItem>();
			this.Initialize();
			m = true;
		}
		finally
		{
			if (( !m))
			{
				base.ReleaseNow();
			}
		}
	}
	public virtual global::System.Collections.ObjectModel.ReadOnlyCollection<uint> Ids
	{
		get
		{
			// The list is wrapped only after this call returns.
			this.h();
			// The read-only view wraps the live list rather than a copy, so later changes to the
			// list show through it. Callers cannot add or remove entries through it.
			global::System.Collections.ObjectModel.ReadOnlyCollection<uint> k = new global::System.Collections.ObjectModel.ReadOnlyCollection<uint>(this.rz);
			if ((null == k))
			{
				throw new NativeStatusException(1u);
			}
			return k;
		}
	}
	public virtual global::System.Collections.ObjectModel.ReadOnlyCollection<RecordHandle> Records
	{
		get
		{
			this.h();
			global::System.Collections.ObjectModel.ReadOnlyCollection<RecordHandle> k = new global::System.Collections.ObjectModel.ReadOnlyCollection<RecordHandle>(this.sa);
			if ((null == k))
			{
				throw new NativeStatusException(1u);
			}
			return k;
		}
	}
	public virtual global::System.Collections.ObjectModel.ReadOnlyCollection<NodeHandle> Nodes
	{
		get
		{
			// Nodes calls g() before wrapping its list, not h() like Ids and Records.
			this.g();
			global::System.Collections.ObjectModel.ReadOnlyCollection<NodeHandle> k = new global::System.Collections.ObjectModel.ReadOnlyCollection<NodeHandle>(this.sc);
			if ((null == k))
			{
				throw new NativeStatusException(1u);
			}
			return k;
		}
	}
	public virtual global::System.Collections.ObjectModel.ReadOnlyCollection<ChildItem> ChildItems
	{
		get
		{
			// ChildItems and LinkedItems both call f() before wrapping their lists.
			this.f();
			global::System.Collections.ObjectModel.ReadOnlyCollection<ChildItem> k = new global::System.Collections.ObjectModel.ReadOnlyCollection<ChildItem>(this.se);
			if ((null == k))
			{
				throw new NativeStatusException(1u);
			}
			return k;
		}
	}
	public virtual global::System.Collections.ObjectModel.ReadOnlyCollection<ChildItem> LinkedItems
	{
		get
		{
			this.f();
			global::System.Collections.ObjectModel.ReadOnlyCollection<ChildItem> k = new global::System.Collections.ObjectModel.ReadOnlyCollection<ChildItem>(this.sf);
			if ((null == k))
			{
				throw new NativeStatusException(1u);
			}
			return k;
		}
	}
	public virtual unsafe uint Id
	{
		get
		{
			// Reads the leading identifier from the block that ReleaseHandle later frees.
			return ((uint)(*(((int*)(this.v())))));
		}
	}
	protected override unsafe void ReleaseHandle([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.e(((void*)(this.v())));
	}
	private void Initialize()
	{
		// h() runs before g().
		this.h();
		this.g();
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
#endif
public partial class FlaggedHandle:
	NativeHandleBase
{
	internal FlaggedHandle(global::System.IntPtr handle,[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle):
		base(handle,ownsHandle)
	{
	}
	internal unsafe uint Id
	{
		get
		{
			return ((uint)(*(((int*)(this.i())))));
		}
	}
	protected override unsafe void ReleaseHandle([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.e(this.i());
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
public partial class CountedHandle:
	NativeHandleBase
{
	internal CountedHandle(global::System.IntPtr handle,[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle):
		base(handle,ownsHandle)
	{
	}
	public virtual unsafe uint Id
	{
		get
		{
			return ((uint)(*(((int*)(this.i())))));
		}
	}
	protected override unsafe void ReleaseHandle([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.e(this.i());
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
#if EXCLUDED
public partial class StatusHandle:
	NativeHandleBase
{
	internal virtual unsafe NativeNode* GetPointer()
	{
		return this.s();
	}
	public virtual uint Status
	{
		get
		{
			// Returns the stored sj field as is; reading it makes no native call.
			return this.sj;
		}
	}
	public virtual int PrimaryCode
	{
		get
		{
			// The value comes from a static Module1 call, not from this instance's block, so it
			// does not depend on which handle it is read through.
			return Module1.b();
		}
	}
	public virtual int SecondaryCode
	{
		get
		{
			return Module1.c();
		}
	}
	public static void ThrowIfFailed()
	{
		// Any nonzero status counts as a failure; only 0 returns normally.
		uint d = ((uint)(Module1.d()));
		if ((0u != d))
		{
			// Casting the status back to int keeps its bits, so a status of 0x80000000 becomes the
			// code -2147483648.
			throw new NativeErrorException(((int)(d)));
		}
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
#endif
public partial class QueueHandle:
	NativeHandleBase
{
	internal unsafe void* ac() { return (void*)Pointer; }
	internal QueueHandle(global::System.IntPtr handle,[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle):
		base(handle,ownsHandle)
	{
	}
	internal unsafe uint Id
	{
		get
		{
			return ((uint)(*(((int*)(this.ac())))));
		}
	}
	protected override unsafe void ReleaseHandle([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool mustFree)
	{
		Module1.e(this.ac());
	}
	public void ReleaseNow()
	{
		global::System.GC.SuppressFinalize(this);
		base.ReleaseNow();
	}
}
