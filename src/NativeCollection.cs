/*
 * Presents a native collection block as a non-generic IList of ry items, next to a managed
 * ArrayList. Count comes from the native block, and the explicit IList members cast to ry before
 * forwarding, so any other type throws InvalidCastException. ReleaseHandle empties the collection
 * item by item before the block's memory is handed to Module1.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

public sealed partial class NativeCollection : SafeNativeHandle, IList
{

	private ArrayList items;


    unsafe protected override void ReleaseHandle([MarshalAs(UnmanagedType.U1)]bool mustFree) {
	    // Clear reads Count through h(), so it must run while the block is still present, before
	    // Module1.e receives it.
	    Clear();
	    be* data = this.h();
	    if (data != null) {
	        // A zero first word is skipped; only a non-zero one is passed to Module1.d.
	        uint buffer = (uint)(*(int*)data);
	        if (buffer != 0u)
	            Module1.d(buffer);
	        Module1.e((void*)data);
	    }
    }
    internal NativeCollection(IntPtr nativeInstance, [MarshalAs(UnmanagedType.U1)]
    Boolean isInstanceOwner)
        : base(nativeInstance, isInstanceOwner)
        {
            // On a failure while creating the ArrayList, FinalizeHandle in the finally block keeps
            // the incomplete object from being finalized, and the exception still propagates.
            bool initialized = false;
            try
            {
                this.items = new ArrayList();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.FinalizeHandle();
            }
        }

    void InsertPadded(int pos, ry item) {
        // Fills missing slots with null first: with 1 item and pos 3, nulls go into slots 1 and 2
        // and the item lands at 3.
        if(pos > items.Count) {
            while(pos > items.Count)
                items.Add(null);
        }
        items.Insert(pos, item);
    }

    #region IList Members

    object System.Collections.ICollection.SyncRoot {
        get { 
            return null;
        }
    }

    bool System.Collections.ICollection.IsSynchronized {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            return false;
        }
    }

    bool System.Collections.IList.IsFixedSize {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            return false;
        }
    }
    
    bool System.Collections.IList.IsReadOnly {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            return false;
        }
    }

    int System.Collections.IList.Add(object value) {
        return b((ry)value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    bool System.Collections.IList.Contains(object value) {
        return d((ry)value);
    }

    int System.Collections.IList.IndexOf(object value) {
        return this.c((ry) value);
    }

    void System.Collections.IList.Insert(int index, object value) {
        b(index, (ry)value);
    }

    void System.Collections.IList.Remove(object value) {
        a((ry)value);
    }

    public unsafe void  Clear() {
        // Going from the end backwards means each RemoveAt never shifts an index that the loop has
        // yet to visit.
        for (int i = this.Count - 1; i >= 0; i--) {
            this.RemoveAt(i);
        }
    }

    unsafe public int Count
    {
        get
        {
            // The count is the int at byte offset 8 of the native block, independent of how many
            // entries the ArrayList holds.
            return *(int*)((byte*)this.h() + 8);
        }
    }

    public IEnumerator GetEnumerator() {
        return new NativeCollectionEnumerator(this);
    }

    #endregion

    #region IDisposable Members

    public new void FinalizeHandle() {
        base.FinalizeHandle();
    }

    #endregion

}
