using System;
using System.Runtime.InteropServices;

namespace syriVo
{
    public partial class EntryRecord : NativeObject
    {
        public virtual unsafe uint UInt32At0 => (uint)(*(int*)this.i());

        public virtual unsafe uint UInt32At548 => (uint)(*(int*)((nint)this.i() + 548));

        public virtual unsafe uint UInt32At588 => (uint)(*(int*)((nint)this.i() + 588));

        public virtual unsafe uint UInt32At552 => (uint)(*(int*)((nint)this.i() + 552));

        public virtual unsafe uint UInt32At612 => (uint)(*(int*)((nint)this.i() + 612));

        /// <summary>
        /// Each string runs to the first zero byte from its offset, in the system default ANSI code
        /// page.
        /// </summary>
        public virtual unsafe string StringAt516 => new string((sbyte*)((nint)this.i() + 516));

        public virtual unsafe string StringAt532 => new string((sbyte*)((nint)this.i() + 532));

        public virtual unsafe string StringAt556 => new string((sbyte*)((nint)this.i() + 556));

        public virtual unsafe string StringAt572 => new string((sbyte*)((nint)this.i() + 572));

        public virtual unsafe string StringAt592 => new string((sbyte*)((nint)this.i() + 592));

        public virtual unsafe uint UInt32At608 => (uint)(*(int*)((nint)this.i() + 608));

        /// <summary>
        /// Unlike the other getters, this returns the stored field aak instead of reading the
        /// native block.
        /// </summary>
        public virtual string Text => aak;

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
