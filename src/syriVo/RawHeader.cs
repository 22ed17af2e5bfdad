using System;
using System.Runtime.InteropServices;

namespace syriVo
{
    public class RawHeader : NativeObject
    {
        internal RawHeader(nint handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owner) : base(handle, owner)
        {
        }

        /// <summary>
        /// Reads the first four bytes through ad() and reinterprets them as unsigned, so -1 returns
        /// 4294967295.
        /// </summary>
        internal unsafe uint Value => (uint)(*(int*)this.ad());

        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            Module1.e((void*)this.ad());
        }

        public void Close()
        {
            GC.SuppressFinalize(this);
            this.Dispose(false);
        }
    }
}
