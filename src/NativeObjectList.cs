/*
 * Presents a native list block as a non-generic IList of xk items and also keeps a managed
 * ArrayList. The count is read straight from the native block. The explicit IList members cast
 * their argument and forward to single-letter overloads, so passing anything other than an xk
 * throws InvalidCastException. Releasing the list removes the items one by one before handing the
 * block to Module1.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

public sealed partial class NativeObjectList : SafeNativeHandle, IList
{
	private ArrayList items;

    unsafe protected override void ReleaseHandle([MarshalAs(UnmanagedType.U1)]bool mustFree) {
	    // Clear has to run first, because Count reads through h() and the items must be gone
	    // before the block is passed to Module1.e.
	    Clear();
	    sv* data = this.h();
	    if (data != null) {
	        // The word at offset 0 goes to Module1.d only when it is non-zero.
	        uint buffer = (uint)(*(int*)data);
	        if (buffer != 0u)
	            Module1.d(buffer);
	        Module1.e((void*)data);
	    }
    }

    internal NativeObjectList(IntPtr nativeInstance, [MarshalAs(UnmanagedType.U1)]bool isInstanceOwner)
        : base(nativeInstance, isInstanceOwner)
        {
            // If creating the ArrayList throws, the finally block calls FinalizeHandle so the
            // half-built object is not finalized later, and the exception still reaches the
            // caller.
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

    void InsertPadded(int pos, xk item) {
        // Pads with nulls up to pos so an insert past the end still succeeds: with 2 items and pos
        // 5, nulls fill slots 2 to 4, the item lands at 5, and the count becomes 6; a negative pos
        // still throws from ArrayList.
        if(pos > items.Count) {
            while(pos > items.Count) {
                items.Add(null);
            }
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
            return b((xk)value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    bool System.Collections.IList.Contains(object value) {
        return d((xk)value);
    }

    int System.Collections.IList.IndexOf(object value) {
            return this.c((xk) value);
    }

    void System.Collections.IList.Insert(int index, object value) {
        b(index, (xk)value);
    }

    void System.Collections.IList.Remove(object value) {
        a((xk)value);
    }

    public unsafe void  Clear() {
        // Removing from the last index down keeps the indices of the items still to be removed
        // unchanged; an empty list skips the loop.
        for (int j = this.Count - 1; j >= 0; j--) {
            this.RemoveAt(j);
        }
    }

    unsafe public int Count
    {
        get
        {
            // Reads the int at byte offset 8 of the block from h(), so the count reflects the
            // native block and not the items ArrayList.
            return *(int*)((byte*)this.h() + 8);
        }
    }

    public IEnumerator GetEnumerator() {
        // Each call returns a fresh enumerator positioned before the first item.
        return new NativeObjectListEnumerator(this);
    }

    #endregion

    #region IDisposable Members

    /// <summary>
    /// Re-exposes the base's protected FinalizeHandle as public, for the same failed-construction
    /// path.
    /// </summary>
    public new void FinalizeHandle() {
        base.FinalizeHandle();
    }

    #endregion

}

internal partial class NativeObjectListEnumerator : IEnumerator {
	
    NativeObjectList list;
    int index;

    public NativeObjectListEnumerator(NativeObjectList list) {
        this.list = list;
        // A value of -1 means the cursor is before the first item, and Reset returns it there.
        this.index = -1;
    }
    #region IEnumerator Members

    public virtual void Reset() {
        index = -1;}
    #endregion
}
