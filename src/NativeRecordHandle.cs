/*
 * Wraps a native record block whose first five 32-bit words hold pointers, the first two of which
 * are read as null-terminated strings on each property access.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Security.Permissions;

public partial class NativeRecordHandle : SafeNativeHandle
{

	internal NativeRecordHandle(IntPtr handle, [MarshalAs(UnmanagedType.U1)]bool fOwner)
        : base(handle, fOwner)
        {
        }

        unsafe ll* g() { return (ll*)Pointer; }

        unsafe public virtual string FirstText 
        {
            
            get 
            {
				return new String((char*)*(int*)g());
            }
        }
        unsafe public virtual string SecondText 
        {
            
            get 
            {
				// The second string pointer is the word at byte offset 4.
				return new String((char*)*(int*)((byte*)g() + 4));
            }
        }

        unsafe protected override void ReleaseHandle([MarshalAs(UnmanagedType.U1)]bool del)
        {
            // free the strings
            ll* data = g();
            // Each of the five words at offsets 0x00 to 0x10 is passed to Module1.d only when it
            // is non-zero, and the block goes to Module1.e after all of them, because those words
            // are read from the block itself.
            if(0 != *(int*)data)
                Module1.d(*(int*)g());
            if(0 != *(int*)((byte*)g() + 4))
                Module1.d(*(int*)((byte*)g() + 4));
            if(0 != *(int*)((byte*)g() + 0x08))
                Module1.d(*(int*)((byte*)g() + 0x08));
            if(0 != *(int*)((byte*)g() + 0x0C))
                Module1.d(*(int*)((byte*)g() + 0x0C));
            if(0 != *(int*)((byte*)g() + 0x10))
                Module1.d(*(int*)((byte*)g() + 0x10));

            // destruct the object
            Module1.e(g());
        }

        public new void FinalizeHandle()
    {
        base.FinalizeHandle();
    }
}
