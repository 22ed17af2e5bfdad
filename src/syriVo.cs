using System;
using System.Collections.ObjectModel;

#if EXCLUDED
#region Class ResourceHandle
public partial class ResourceHandle : NativeHandleBase
{
	internal ResourceHandle(IntPtr h, Boolean OwnHandle)
		: base(h, OwnHandle)
	{
		// Stays false until init() returns, so the finally block can tell a failed construction
		// from a completed one.
		Boolean Success = false;
		try
		{
			// All collections are created before init(), which runs updateBorderPieces.
			_Shared = new Collection<UInt32>();
			_Objects = new Collection<ChildItem>();
			_BorderPieces = new Collection<SlotInfo>();
			_ElementarySites = new Collection<ElementInfo>();
			_DependingSites = new Collection<ElementInfo>();
			init();
			Success = true;
		}
		finally
		{
			if (!Success)
			{
				// If init() throws, the native handle is released here, because the caller never
				// receives the object and so cannot close it.
				base.Close();
			}
		}
	}
	#region GenObj.h
	public virtual ReadOnlyCollection<UInt32> Shared
	{
		get
		{
			// Unlike BorderPieces, this returns the list as last filled and does not refresh it.
			ThrowIfDisposed();
			ReadOnlyCollection<UInt32> retVal = new ReadOnlyCollection<UInt32>(_Shared);
			if (null == retVal)
			{
				throw new HandleException(1u);
			}
			return retVal;
		}
	}
	public virtual ReadOnlyCollection<ChildItem> Objects
	{
		get
		{
			ThrowIfDisposed();
			ReadOnlyCollection<ChildItem> retVal = new ReadOnlyCollection<ChildItem>(_Objects);
			if (null == retVal)
			{
				throw new HandleException(1u);
			}
			return retVal;
		}
	}
	public virtual ReadOnlyCollection<SlotInfo> BorderPieces
	{
		get
		{
			// Refreshes the list before wrapping it. The ReadOnlyCollection wraps the list without
			// copying it, so a view returned earlier also shows later refreshes.
			updateBorderPieces();
			ReadOnlyCollection<SlotInfo> retVal = new ReadOnlyCollection<SlotInfo>(_BorderPieces);
			if (null == retVal)
			{
				throw new HandleException(1u);
			}
			return retVal;
		}
	}
	public virtual ReadOnlyCollection<ElementInfo> ElementarySites
	{
		get
		{
			// One updateSites call serves both ElementarySites and DependingSites.
			updateSites();
			ReadOnlyCollection<ElementInfo> retVal = new ReadOnlyCollection<ElementInfo>(_ElementarySites);
			if (null == retVal)
			{
				throw new HandleException(1u);
			}
			return retVal;
		}
	}
	public virtual ReadOnlyCollection<ElementInfo> DependingSites
	{
		get
		{
			updateSites();
			ReadOnlyCollection<ElementInfo> retVal = new ReadOnlyCollection<ElementInfo>(_DependingSites);
			if (null == retVal)
			{
				throw new HandleException(1u);
			}
			return retVal;
		}
	}
	public virtual unsafe UInt32 _iCol
	{
		// Reads the first four bytes at the native pointer as an unsigned 32-bit value.
		get { return *(UInt32*)GetNativePointer(); }
	}
	#endregion
	#region TmcDecl.h
	/// <summary>
	/// Hands the native object to the native module for deletion.
	/// </summary>
	protected unsafe override void ReleaseHandle(Boolean OwnHandle)
	{
		Module1.e(GetNativePointer());
	}
	#endregion
	#region GenObj.h
	private void init()
	{
		ThrowIfDisposed();
		updateBorderPieces();
	}
	#endregion
	public void Close()
	{
		// Runs the cleanup now and keeps the garbage collector from running the finalizer a second
		// time.
		GC.SuppressFinalize(this);
		FinalizeHandle();
	}
}
#endregion
#endif

#region Class UnmanagedHandle
public partial class UnmanagedHandle : NativeHandleBase
{
	internal UnmanagedHandle(IntPtr h, Boolean OwnHandle)
		: base(h, OwnHandle)
	{
	}
	#region Handle.h
	public virtual unsafe UInt32 _ID
	{
		get
		{
			return *(UInt32*)GetNativePointer();
		}
	}
	#endregion
	#region TmcDecl.h
	protected unsafe override void ReleaseHandle(Boolean OwnHandle)
	{
		Module1.e(GetNativePointer());
	}
	#endregion
	public void Close()
	{
		GC.SuppressFinalize(this);
		FinalizeHandle();
	}
}
#endregion

#region Class BufferHandle
public partial class BufferHandle : NativeHandleBase
{
	internal BufferHandle(IntPtr h, Boolean OwnHandle)
		: base(h, OwnHandle)
	{
	}
	#region GenObj.h
	internal unsafe UInt32 _ID
	{
		get
		{
			return *(UInt32*)GetNativePointer();
		}
	}
	#endregion
	#region TmcDecl.h
	protected unsafe override void ReleaseHandle(Boolean OwnHandle)
	{
		Module1.e(GetNativePointer());
	}
	#endregion
	public void Close()
	{
		GC.SuppressFinalize(this);
		FinalizeHandle();
	}
}
#endregion

#if EXCLUDED
#region Class NamedHandle
public partial class NamedHandle : NativeHandleBase
{
	#region GenObj.h
	public virtual unsafe UInt32 _ID
	{
		get { return *(UInt32*)GetNativePointer(); }
	}
	public virtual String _ExternalId
	{
		get { return _ExIDStr; }
	}
	#endregion
	#region TmcDecl.h
	protected unsafe override void ReleaseHandle(Boolean OwnHandle)
	{
		Module1.e(GetNativePointer());
	}
	#endregion
	public void Close()
	{
		GC.SuppressFinalize(this);
		FinalizeHandle();
	}
}
#endregion

#region Class StateHandle
public partial class StateHandle : NativeHandleBase
{
	#region GenObj.h
	internal virtual unsafe StateBlock* GetStatePointer()
	{
		return GenObj();
	}
	public virtual UInt32 _ID
	{
		get
		{
			return _iID;
		}
	}
	public virtual Int32 _iListPos
	{
		get
		{
			return NativeModule.c_iGetListPos();
		}
	}
	public virtual Int32 _iFlags
	{
		get
		{
			return NativeModule.c_iGetFlags();
		}
	}
	#endregion
	public void Close()
	{
		GC.SuppressFinalize(this);
		FinalizeHandle();
	}
}
#endregion
#endif

#region Class SurfaceHandle
public partial class SurfaceHandle : NativeHandleBase
{
	internal SurfaceHandle(IntPtr h, Boolean OwnHandle)
		: base(h, OwnHandle)
	{
	}
	#region Carmen.h
	internal unsafe UInt32 _ID
	{
		get
		{
			return *(UInt32*)GetNativePointer();
		}
	}
	protected unsafe override void ReleaseHandle(Boolean OwnHandle)
	{
		Module1.e(GetNativePointer());
	}
	#endregion
	public void Close()
	{
		GC.SuppressFinalize(this);
		FinalizeHandle();
	}
}
#endregion
