/*
 * Holds the collection and a cursor that starts at -1, before the first element, and Reset moves
 * the cursor back there without touching the collection.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

internal partial class NativeCollectionEnumerator : global::System.Collections.IEnumerator
{
	
    NativeCollection collection;
    int index;

    public NativeCollectionEnumerator(NativeCollection collection) {
        this.collection = collection;
        this.index = -1;
    }
    #region IEnumerator Members

    public virtual void Reset() {
        index = -1;}
    #endregion

}
