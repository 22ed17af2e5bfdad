/*
 * Exposes the uint stored at the wrapped pointer as _Deleted, and passes that pointer to Module1.e
 * when resources are released.
 */
using System;
#pragma warning disable 1573, 1591

public unsafe class PrimaryHandle : HandleBase
{
    internal PrimaryHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }
    public virtual uint _Deleted
    {
        get { return *(uint*)f(); }
    }
    protected override void ReleaseResources(bool disposing)
    {
        Module1.e(f());
    }
    public void ReleaseNow()
    {
        System.GC.SuppressFinalize(this);
        ReleaseResources(false);
    }
}
