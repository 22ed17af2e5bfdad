using System;
using System.Security.Permissions;
#pragma warning disable 1573, 1591

public abstract class NativeHandleBase : SafeNativeHandle, ICloneable
{
    [SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
    public NativeHandleBase(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }
    public void ReleaseNow()
    {
        // Finalization is suppressed before the release, so the finalizer will not run for this
        // object afterwards.
        System.GC.SuppressFinalize(this);
        ReleaseResources(false);
    }
}
