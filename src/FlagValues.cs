/*
 * Publishes four byte flag values, 0 to 3, as mutable static fields of a one-byte struct.
 */
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Size = 1 , Pack = 8)]
public struct FlagValues
{
	public static byte FlagA=0;
	public static byte FlagB=1;
	public static byte FlagC=2;
	public static byte FlagD=3;
}
