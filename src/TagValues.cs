/*
 * Publishes five byte tag values, 0 to 4, as mutable static fields of a one-byte struct.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 1 , Pack = 8)]
public struct TagValues
{
	public static byte TagA=0;
	public static byte TagB=1;
	public static byte TagC=2;
	public static byte TagD=3;
	public static byte TagE=4;

}
