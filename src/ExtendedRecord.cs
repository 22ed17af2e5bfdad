/*
 * Describes a sequential interop record whose three byte arrays are marshaled inline as fixed runs
 * of 17, 65 and 65 bytes, between a leading version field and trailing reserved and status fields.
 */
using System.Runtime.InteropServices;

public struct ExtendedRecord 
{ 
	public uint version;
	[MarshalAs (UnmanagedType.ByValArray, SizeConst = 17)] public byte[] primaryBuffer;
	[MarshalAs (UnmanagedType.ByValArray, SizeConst = 65)] public byte[] secondaryBuffer;
	[MarshalAs (UnmanagedType.ByValArray, SizeConst = 65)] public byte[] tertiaryBuffer;
	public uint reserved;
	public byte status; 
}
