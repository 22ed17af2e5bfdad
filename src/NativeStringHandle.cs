/*
 * Wraps a native block whose first two 32-bit words point to null-terminated character strings,
 * which are copied into new managed strings on each property read.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Security.Permissions;

public partial class NativeStringHandle : SafeNativeHandle
{

    internal NativeStringHandle(IntPtr handle, [MarshalAs(UnmanagedType.U1)]bool fOwner)
        : base(handle, fOwner)
        {
        }

        unsafe ik* f() { return (ik*)Pointer; }

        unsafe public virtual string SecondText 
        {
            
            get 
            {
				// The second string pointer sits at byte offset 4 and the first at offset 0.
				return new String((char*)*(int*)((byte*)f() + 4));

            }
        }
        unsafe public virtual string FirstText 
        {
            
            get 
            {
				return new String((char*)*(int*)f());

            }
        }

        /// <summary>
        /// Each non-zero string pointer, offset 4 first and then offset 0, is passed to Module1.d,
        /// and only then does the block go to Module1.e; the del flag does not change this order.
        /// </summary>
        unsafe protected override void ReleaseHandle([MarshalAs(UnmanagedType.U1)]bool del)
        {
            // free the strings
            if(0 != *(int*)((byte*)f() + 4))
                Module1.d(*(int*)((byte*)f() + 4));
            ik* data = f();
            if(0 != *(int*)data)
                Module1.d(*(int*)f());
            // destruct the object
            Module1.e(f());
        }

        public new void FinalizeHandle() 
    {
        base.FinalizeHandle();
    }
}
