using System;
using System.Runtime.InteropServices;

namespace syriVo
{
    /// <summary>
    /// Read-only view of a native block at fixed offsets. Every getter reads the block at call
    /// time, so values are never cached.
    /// </summary>
    public class HeaderReader : NativeObject
    {
        internal HeaderReader(nint handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owner) : base(handle, owner)
        {
        }

        public virtual unsafe uint UInt32At0 => (uint)(*(int*)this.i());

        /// <summary>
        /// Text runs to the first zero byte after offset 4, in the system default ANSI code page.
        /// </summary>
        public virtual unsafe string StringAt4 => new string((sbyte*)((nint)this.i() + 4));

        public virtual unsafe uint UInt32At44 => (uint)(*(int*)((nint)this.i() + 44));

        public virtual unsafe uint UInt32At48 => (uint)(*(int*)((nint)this.i() + 48));

        public virtual unsafe uint UInt32At52 => (uint)(*(int*)((nint)this.i() + 52));

        public virtual unsafe uint UInt32At56 => (uint)(*(int*)((nint)this.i() + 56));

        public virtual unsafe uint UInt32At60 => (uint)(*(int*)((nint)this.i() + 60));

        public virtual unsafe uint UInt32At64 => (uint)(*(int*)((nint)this.i() + 64));

        public virtual unsafe uint UInt32At68 => (uint)(*(int*)((nint)this.i() + 68));

        public virtual unsafe uint UInt32At72 => (uint)(*(int*)((nint)this.i() + 72));

        public virtual unsafe uint UInt32At76 => (uint)(*(int*)((nint)this.i() + 76));

        public virtual unsafe uint UInt32At80 => (uint)(*(int*)((nint)this.i() + 80));

        public virtual unsafe uint UInt32At2420 => (uint)(*(int*)((nint)this.i() + 2420));

        public virtual unsafe uint UInt32At11896 => (uint)(*(int*)((nint)this.i() + 11896));

        public virtual unsafe uint UInt32At11900 => (uint)(*(int*)((nint)this.i() + 11900));

        /// <summary>
        /// The disposing flag is ignored; the block always goes to Module1.e.
        /// </summary>
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            Module1.e((void*)this.i());
        }

        public void Close()
        {
            GC.SuppressFinalize(this);
            this.Dispose(false);
        }
    }
}
