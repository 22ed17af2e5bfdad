using System;
using System.Runtime.InteropServices;

namespace syriVo
{
    public class FileHeader : NativeObject
    {
        internal FileHeader(nint handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owner) : base(handle, owner)
        {
        }

        /// <summary>
        /// The first four bytes are read as signed and reinterpreted, so -1 returns 4294967295.
        /// </summary>
        internal unsafe uint Value => (uint)(*(int*)this.i());

        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Runs for both values of disposing.
            Module1.e((void*)this.i());
        }

        public void Close()
        {
            GC.SuppressFinalize(this);
            this.Dispose(false);
        }
    }
}
