/// <summary>
/// Groups four bytes sequentially in declaration order, four bytes in all.
/// </summary>
public struct ByteQuad 
{ 
	public byte FirstByte;
	public byte SecondByte; 
	public byte ThirdByte; 
	public byte FourthByte; 
}
