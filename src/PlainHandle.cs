/*
 * Wraps the pointer from f(); _Deleted reads a uint stored there, and release passes the pointer
 * to Module1.e.
 */
using System;
#pragma warning disable 1573, 1591

public unsafe class PlainHandle : HandleRoot
{
    internal PlainHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }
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
