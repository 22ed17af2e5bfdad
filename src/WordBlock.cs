/// <summary>
/// Groups eight uint words sequentially in declaration order, 32 bytes in all.
/// </summary>
public struct WordBlock 
{ 
	public uint Word1;
	public uint Word2;
	public uint Word3;
	public uint Word4;
	public uint Word5;
	public uint Word6;
	public uint Word7;
	public uint Word8;
}
