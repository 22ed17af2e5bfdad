using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Permissions;

/// <summary>
/// Abstract wrapper that passes a native pointer and its bDelete flag straight to NativeHandleBase
/// and adds a public Dispose on top.
/// </summary>
public abstract class SafeNativeHandle : NativeHandleBase, ICloneable
{
    /// <summary>
    /// A link demand checks only the immediate caller for unmanaged-code permission, once at JIT
    /// time, rather than walking the whole stack.
    /// </summary>
    [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    public SafeNativeHandle(IntPtr p, [MarshalAs(UnmanagedType.U1)] bool bDelete)
        : base(p, bDelete) { }
    /// <summary>
    /// Runs the finalizer path on demand. SuppressFinalize comes first so the garbage collector
    /// will not run it again later. The reflected call to object.Finalize then dispatches
    /// virtually, so the most derived finalizer override executes.
    /// </summary>
    public void Dispose()
    {
        GC.SuppressFinalize(this);
        typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }
}

/// <summary>
/// Typed view over a native block. Each property reads a field at a fixed byte offset from
/// GetBaseObject(), so every offset must match the native layout exactly.
/// </summary>
public class NativeBlockHandle : NativeBlockBase
{
    internal NativeBlockHandle(IntPtr p, [MarshalAs(UnmanagedType.U1)] bool bDelete)
        : base(p, bDelete) { }
    /// <summary>
    /// The header starts 4 bytes in, right after the uint that Value0 reads at offset 0.
    /// </summary>
    public override unsafe BlockHeader* GetHeader()
    {
        return (BlockHeader*)((byte*)this.GetBaseObject() + 4);
    }
    public virtual unsafe uint Value0
    {
        get { return *(uint*)GetBaseObject(); }
    }
    /// <summary>
    /// Offsets 116 through 156 step by 4, one uint each.
    /// </summary>
    public virtual unsafe uint Value116
    {
        get { return *(uint*)((byte*)GetBaseObject() + 116); }
    }
    public virtual unsafe uint Value120
    {
        get { return *(uint*)((byte*)GetBaseObject() + 120); }
    }
    public virtual unsafe uint Value124
    {
        get { return *(uint*)((byte*)GetBaseObject() + 124); }
    }
    public virtual unsafe uint Value128
    {
        get { return *(uint*)((byte*)GetBaseObject() + 128); }
    }
    public virtual unsafe uint Value132
    {
        get { return *(uint*)((byte*)GetBaseObject() + 132); }
    }
    public virtual unsafe uint Value136
    {
        get { return *(uint*)((byte*)GetBaseObject() + 136); }
    }
    public virtual unsafe uint Value140
    {
        get { return *(uint*)((byte*)GetBaseObject() + 140); }
    }
    public virtual unsafe uint Value144
    {
        get { return *(uint*)((byte*)GetBaseObject() + 144); }
    }
    public virtual unsafe uint Value148
    {
        get { return *(uint*)((byte*)GetBaseObject() + 148); }
    }
    public virtual unsafe uint Value152
    {
        get { return *(uint*)((byte*)GetBaseObject() + 152); }
    }
    public virtual unsafe uint Value156
    {
        get { return *(uint*)((byte*)GetBaseObject() + 156); }
    }
    /// <summary>
    /// Picks the wrapper type from the int at offset 160: nonzero gives a LinkedEntry and zero a
    /// DirectEntry. Both wrap the same address at offset 160 and pass false for bDelete. The result
    /// points into this block, so it should not be used once Release has freed the block.
    /// </summary>
    public virtual unsafe NativeEntry Entry160
    {
        get
        {
            if (*(int*)((byte*)GetBaseObject() + 160) != 0)
            {
                System.IntPtr ptr0;
                ptr0 = new System.IntPtr((void*)((byte*)GetBaseObject() + 160));
                return new LinkedEntry(ptr0, false);
            }
            else
            {
                System.IntPtr ptr0;
                ptr0 = new System.IntPtr((void*)((byte*)GetBaseObject() + 160));
                return new DirectEntry(ptr0, false);
            }
        }
    }
    /// <summary>
    /// The entry at 160 spans the 24 bytes up to this field at 184.
    /// </summary>
    public virtual unsafe uint Value184
    {
        get { return *(uint*)((byte*)GetBaseObject() + 184); }
    }
    public virtual unsafe uint Value196
    {
        get { return *(uint*)((byte*)GetBaseObject() + 196); }
    }
    public virtual unsafe uint Value200
    {
        get { return *(uint*)((byte*)GetBaseObject() + 200); }
    }
    /// <summary>
    /// Frees the block through Module1 whether reached from Dispose or from finalization; the
    /// disposing flag is not consulted.
    /// </summary>
    protected override unsafe void Release([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Module1.ReleaseNativeBlock((void*)this.GetBaseObject());
    }
    /// <summary>
    /// Same reflected finalizer call as SafeNativeHandle.Dispose.
    /// </summary>
    public void Dispose()
    {
        GC.SuppressFinalize(this);
        typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }
}

public partial class NativeTableHandle : NativeTableBase
{
    /// <summary>
    /// As in NativeBlockHandle, the header begins after the 4-byte uint at offset 0.
    /// </summary>
    internal override unsafe TableHeader* GetHeader()
    {
        return (TableHeader*)((byte*)GetBaseObject() + 4);
    }
    internal unsafe NativeTableHandle(IntPtr p, [MarshalAs(UnmanagedType.U1)] bool bDelete)
                 : base(p, bDelete)
    {
        // bConstructed becomes true only after the sub-table view is stored. If anything in the
        // try throws first, the finally disposes the base handle, so the pointer is not left held
        // by a half-built object.
        Boolean bConstructed = false;
        try
        {
            this.m_pmtag_all_key = null;
            NativeTableBase table;
            System.IntPtr ptr0;
            RawBlock* n0 = this.GetBaseObject();
            ptr0 = new System.IntPtr((void*)((byte*)n0 + 4));
            // Views the same memory 4 bytes in, where GetHeader points, passing false for bDelete,
            // whereas this handle's own flag comes from the caller.
            table = new NativeTableBase(ptr0, false);
            this.m_pmtag_all_key = table;
            if (null == table)
            {
                throw new System.OutOfMemoryException();
            }
            bConstructed = true;
        }
        finally
        {
            if (!bConstructed)
            {
                base.Dispose();
            }
        }
    }
    public virtual unsafe uint Value0
    {
        get { return *(uint*)GetBaseObject(); }
    }
    public virtual unsafe uint Value424
    {
        get 
        { return *(uint*)((byte*)GetBaseObject() + 424);}
    }
    public virtual unsafe uint Value480
    {
        get 
        { return *(uint*)((byte*)GetBaseObject() + 480);}
    }
    public virtual unsafe uint Value484
    {
        get 
        { return *(uint*)((byte*)GetBaseObject() + 484);}
    }
    public virtual unsafe uint Value460
    {
        get 
        { return *(uint*)((byte*)GetBaseObject() + 460);}
    }
    /// <summary>
    /// Reads bytes from offset 428 up to the first zero byte. The slot ends at 460, where Value460
    /// starts, so 32 bytes with no terminator would run on into that field.
    /// </summary>
    public virtual unsafe String Text428
    {
        get 
        { return new string((sbyte*)((byte*)GetBaseObject() + 428));}
    }
    /// <summary>
    /// Slot runs from 464 to 480, where Value480 starts: 16 bytes including the terminator.
    /// </summary>
    public virtual unsafe String Text464
    {
        get 
        { return new string((sbyte*)((byte*)GetBaseObject() + 464));}
    }
    /// <summary>
    /// Slot runs from 488 to 528, where Value528 starts: 40 bytes including the terminator.
    /// </summary>
    public virtual unsafe String Text488
    {
        get 
        { return new string((sbyte*)((byte*)GetBaseObject() + 488));}
    }
    /// <summary>
    /// Four uints at 528, 532, 536 and 540 follow the last text slot.
    /// </summary>
    public virtual unsafe uint Value528
    {
        get 
        { return *(uint*)((byte*)GetBaseObject() + 528);}
    }
    public virtual unsafe uint Value532
    {
        get 
        { return *(uint*)((byte*)GetBaseObject() + 532);}
    }
    public virtual unsafe uint Value536
    {
        get 
        { return *(uint*)((byte*)GetBaseObject() + 536);}
    }
    public virtual unsafe uint Value540
    {
        get 
        { return *(uint*)((byte*)GetBaseObject() + 540);}
    }
 
    /// <summary>
    /// Frees the block through Module1, as NativeBlockHandle.Release does, regardless of disposing.
    /// </summary>
    protected override unsafe void Release([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Module1.ReleaseNativeBlock((void*)this.GetBaseObject());
    }
    /// <summary>
    /// Same reflected finalizer call as the other Dispose methods: suppress first, then invoke the
    /// most derived override.
    /// </summary>
    public void Dispose()
    {
        GC.SuppressFinalize(this);
        typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }
}
