/// <summary>
/// Holds fixed uint result codes, among them 0 and the consecutive values 501 to 504; the class has
/// no other members.
/// </summary>
public sealed class ResultCodes
{
	public const uint ConstantA = 0x000000020;

	public const uint ConstantB = 501;
	public const uint ConstantC = 502;
	public const uint ConstantD = 503;

	public const uint ConstantE = 0;
	public const uint ConstantF = 201;
	public const uint ConstantG = 53;
	public const uint ConstantH = 63;

	public const uint ConstantI = 504;
}
