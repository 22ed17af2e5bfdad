/*
 * Reads a uint at the start of the native block as _Deleted, and releases by handing the pointer
 * from f() to Module1.e.
 */
using System;
#pragma warning disable 1573, 1591

public unsafe class SecondaryHandle : HandleCore
{
    internal SecondaryHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }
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
