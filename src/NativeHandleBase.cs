/*
 * An abstract handle base that adds an explicit release and cloning, plus several accessors that
 * each return the same Pointer value as a raw pointer for derived wrappers to dereference.
 */
using System;
using System.Security.Permissions;
#pragma warning disable 1573, 1591

public abstract class NativeHandleBase : SafeNativeHandle, ICloneable
{
    protected NativeHandleBase() { }
    [SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
    public NativeHandleBase(IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ownsHandle) : base(handle, ownsHandle) { }
    /// <summary>
    /// Suppresses finalization first, then calls ReleaseResources with false.
    /// </summary>
    public void ReleaseNow()
    {
        System.GC.SuppressFinalize(this);
        ReleaseResources(false);
    }
    /// <summary>
    /// Builds a new instance of the runtime type over the same Pointer, so the clone and the
    /// original refer to one native address.
    /// </summary>
    object ICloneable.Clone() { return CreateFromType(GetType(), Pointer, false); }
    internal unsafe void* f() { return (void*)Pointer; }
    internal unsafe void* o() { return (void*)Pointer; }
    internal unsafe void* p() { return (void*)Pointer; }
    internal unsafe void* n() { return (void*)Pointer; }
    internal unsafe void* i() { return (void*)Pointer; }
    internal unsafe void* GetNativePointer() { return (void*)Pointer; }
}
