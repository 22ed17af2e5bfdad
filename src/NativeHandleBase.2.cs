/// <summary>
/// Immediate callers of this constructor must hold unmanaged-code permission. The check runs once,
/// when the call is linked at JIT time.
/// </summary>
public abstract class NativeHandleBase : HandleBase, System.ICloneable
{
	[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
	public NativeHandleBase(System.IntPtr d, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool e) : base(d, e)
	{
	}
}
