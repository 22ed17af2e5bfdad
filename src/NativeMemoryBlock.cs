/*
 * Declares a native-layout struct whose CopyFrom hands both pointers, target first, to Module1.a.
 */
using System.Runtime.CompilerServices;

[NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct NativeMemoryBlock 
{
    unsafe public static void CopyFrom(NativeMemoryBlock *target, NativeMemoryBlock *source)
    {
        Module1.a(target, source);
    }
}
