/*
 * Wraps a raw native pointer together with an ownership flag, and makes derived classes supply
 * ReleaseHandle to dispose of what the pointer refers to. SetHandle and ClearHandle are the only
 * places the pointer and the flag change. They keep finalization registration in step with
 * ownership: owned handles stay registered and non-owned ones are suppressed. Dispose goes through
 * ReleaseResources, which calls ReleaseHandle only while the handle owns its memory and then clears it, so
 * a second Dispose releases nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Reflection;

public abstract class SafeNativeHandle : MarshalByRefObject, IDisposable
{
    private IntPtr pointer; // pointer to the memory block
    private Boolean ownsMemory; // true if the un-managed memory block must be deleted by finalize

    // Derived class must implement this method.
    //
    // Arguments
    // mustFree - true if the memory must be freed
    protected abstract void ReleaseHandle([MarshalAs(UnmanagedType.U1)]bool mustFree);

    // To destruct the object
    // Arguments:
    // "mustFree" - true if the memory must be freed
    protected virtual void ReleaseResources([MarshalAs(UnmanagedType.U1)]bool mustFree) {
        // if the memory is owned by this object call the derived class to delete
        if(this.ownsMemory)
            this.ReleaseHandle(mustFree);

        // Clearing also sets ownsMemory to false, which is what stops a repeated Dispose from
        // reaching ReleaseHandle again.
        this.ClearHandle();
    }

    // Get the memory pointer;
    [XmlIgnore(), EditorBrowsable(EditorBrowsableState.Advanced)]
    public IntPtr Pointer {
        get {
            // KeepAlive keeps this object reachable until the field has been read, so the
            // collector cannot treat it as unreachable before the read.
            GC.KeepAlive(this);
            return this.pointer;
        }
    }

    public bool IsNull {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            GC.KeepAlive(this);
            return pointer == System.IntPtr.Zero;
        }
    }

    // Getter of the "must delete" flag
    [XmlIgnore(), EditorBrowsable(EditorBrowsableState.Advanced)]
    public bool OwnsMemory {
        [return: MarshalAs(UnmanagedType.U1)]
        get 
        {
            return this.ownsMemory;
        }

        [param: MarshalAs(UnmanagedType.U1)]
        internal set 
        {
            // Changing ownership re-attaches the same pointer. ClearHandle drops it and suppresses
            // finalization if it was owned, then SetHandle re-registers for finalization when
            // value is true. On a handle whose pointer is zero, SetHandle throws
            // InvalidOperationException.
            if(this.ownsMemory != value)
            {
                IntPtr current = this.pointer;
                this.ClearHandle();
                this.SetHandle(current, value);     // Transfer
                GC.KeepAlive(this);
            }
        }
    }

    // constructor of the held-object instance
    [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    protected SafeNativeHandle(IntPtr obj, [MarshalAs(UnmanagedType.U1)]bool mem) 
    {
        // Starting from true makes SetHandle treat the new object as already registered for
        // finalization, so it only suppresses finalization when mem is false; a zero obj makes
        // SetHandle throw.
        this.ownsMemory = true;  // true if the un-managed memory block must be deleted by destructor
        this.SetHandle(obj, mem);
    }

    // no ptr ctor
    protected SafeNativeHandle() 
    {
        // ClearHandle sees ownership as true, so it suppresses finalization and leaves the handle
        // empty and non-owning until SetHandle attaches a pointer.
        this.ownsMemory = true;  // true if the un-managed memory block must be deleted by destructor
        this.ClearHandle();
    }

    // External interface to destruct the object
    public void Dispose() 
    {
        this.ReleaseResources(true);
    }

    ~SafeNativeHandle()
    {
        this.ReleaseResources(false);
    }

    // demarshaler interface to set the unmanaged memory pointer to zero;
    internal void ClearHandle() 
    {
        this.pointer = IntPtr.Zero;
		if (ownsMemory) {
			GC.SuppressFinalize(this);
		}

        this.ownsMemory = false;
        GC.KeepAlive(this);
    }

    // demarshaler interface to transfer a ptr
    internal void SetHandle(IntPtr pThis, [MarshalAs(UnmanagedType.U1)]bool mem) 
    {
        // Only a non-zero pointer may be attached, and only to an empty handle, so calling
        // SetHandle twice without ClearHandle in between throws.
        if (pThis != IntPtr.Zero && pointer != pThis && pointer == IntPtr.Zero) {
            pointer = pThis;

            // Moving from owned to not owned suppresses finalization, and moving from not owned to
            // owned re-registers it, so only owning handles stay finalizable.
            bool owned = this.ownsMemory;
            if (owned && !mem) {
				GC.SuppressFinalize(this);
            } else if (!owned && mem) {
				GC.ReRegisterForFinalize(this);
            }
            this.ownsMemory = mem;
            GC.KeepAlive(this);
            return; 
        }

        throw new InvalidOperationException();
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    public static SafeNativeHandle CreateFromType(Type type, IntPtr nativePointer, [MarshalAs(UnmanagedType.U1)]bool mem) 
    {
        // The target type needs an instance constructor, public or not, whose parameters match
        // (IntPtr, Boolean) exactly, like the internal constructors of the native wrappers;
        // otherwise Activator.CreateInstance throws, and a type not derived from SafeNativeHandle
        // fails the cast.
        Object[] args = new Object[2];
        args[0] = nativePointer;
        args[1] = mem;
        return (SafeNativeHandle)Activator.CreateInstance(type, 
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance | BindingFlags.ExactBinding,
            null, //binder
            args, // ctor arguments
            null, //culture
            null // activator params
            );
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override Boolean Equals(Object obj) 
    {
        // Equality is by pointer value alone, so two distinct wrappers over the same block are
        // equal, and so are two cleared handles.
        SafeNativeHandle _obj = obj as SafeNativeHandle;
        if (_obj == null) {
            return false;
        } else {
            GC.KeepAlive(this);
            return this.pointer == _obj.pointer;
        }
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean AreNotEqual(SafeNativeHandle left, SafeNativeHandle right) 
    {
        return !AreEqual(left, right);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean AreEqual(SafeNativeHandle left, SafeNativeHandle right) 
    {
        // Two nulls compare equal; a null and a non-null never do, because Equals returns false
        // for a null argument.
        if (left == null) {
            return right == null;
        } else {
            return left.Equals(
                    right
                    );
        }
    }

    public override Int32 GetHashCode() 
    {
        GC.KeepAlive(this);
        // The hash comes from the same pointer that Equals compares, so equal handles hash alike.
        return this.pointer.ToInt32();
    }

    protected void FinalizeHandle() 
    {
        // Suppressing first means the runtime will not also finalize this object later; derived
        // constructors call this from a finally block when their own set-up did not finish.
        GC.SuppressFinalize(this);
        typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }
}
