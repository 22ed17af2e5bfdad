/*
 * Wraps a native pointer as a handle whose release, by either override, passes that pointer to
 * Module1.e.
 */
using System;
#pragma warning disable 1573, 1591

public unsafe class DerivedHandle : NativeHandleBase
{
    internal DerivedHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }
    public virtual uint _Deleted
    {
        get { return *(uint*)i(); }
    }
    protected override void ReleaseHandle(bool mustFree)
    {
        Module1.e(i());
    }
    protected override void ReleaseResources(bool disposing)
    {
        Module1.e(i());
    }
    /// <summary>
    /// Hides the base method with the same body; calls made through a NativeHandleBase reference
    /// run the base one.
    /// </summary>
    public new void ReleaseNow()
    {
        System.GC.SuppressFinalize(this);
        ReleaseResources(false);
    }
}
