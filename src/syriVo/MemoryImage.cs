using System;
using System.IO;
using System.Runtime.InteropServices;

namespace syriVo
{
    public partial class MemoryImage : NativeObject
    {
        internal virtual unsafe NativePointer* GetBasePointer()
        {
            return this.r();
        }

        public virtual uint Identifier => aan;

        public virtual unsafe UnmanagedMemoryStream DataStream
        {
            get
            {
                // Each read wraps the native data without copying. The stream is read-only, with
                // length and capacity both set to Length.
                UnmanagedMemoryStream unmanagedMemoryStream = new UnmanagedMemoryStream((byte*)(*(int*)this.r()), (uint)(*(int*)((nint)this.r() + 4)), (uint)(*(int*)((nint)this.r() + 4)), FileAccess.Read);
                return unmanagedMemoryStream;
            }
        }

        public virtual unsafe uint Length => (uint)(*(int*)((nint)this.r() + 4));

        public virtual unsafe uint UInt32At8 => (uint)(*(int*)((nint)this.r() + 8));

        public virtual unsafe uint UInt32At12 => (uint)(*(int*)((nint)this.r() + 12));

        public virtual unsafe uint UInt32At16 => (uint)(*(int*)((nint)this.r() + 16));

        public virtual unsafe uint UInt32At20 => (uint)(*(int*)((nint)this.r() + 20));

        public virtual unsafe uint UInt32At24 => (uint)(*(int*)((nint)this.r() + 24));

        public virtual int NativeValue1 => Module1.d();

        public virtual int NativeValue2 => Module1.e();

        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            NativePointer* pointer = this.r();
            // Module1.d gets the data pointer from offset 0 only if that pointer is nonzero and
            // the length is positive. The pointer is read from the block, so this step comes
            // before the block goes to Module1.e.
            if (0 != *(int*)pointer && (uint)(*(int*)((nint)this.r() + 4)) > 0u)
            {
                this.r();
                Module1.d(*(int*)this.r());
            }
            Module1.e((void*)this.r());
        }

        public void Close()
        {
            GC.SuppressFinalize(this);
            this.Dispose(false);
        }
    }
}
