/// <summary>
/// Holds shared numeric constants for the native layer. Most are uint values grouped either as
/// small enumerations counting up from zero or as single-bit flags, plus a few byte, ushort and int
/// values. A few are computed: ConstantEt is 64 | 128 = 192, ConstantEu is 256 | 192 = 448, and
/// ConstantE1 is 0xffe with bits 0x1000 and 0x2000 cleared, which leaves 0xffe. ActiveMask and the
/// three label strings are mutable static fields that start as 0 and null. The helpers split a
/// value by shifting and masking: for 0x12345 they return 0x12, 3 and 0x45.
/// </summary>
public sealed class BitFieldConstants
{
	public const uint ConstantWu = 1;
	public const uint ConstantWx = 0x2;

	public const uint ConstantWy = 0x00000001;
	public const uint ConstantD = 0x00000000;
	public const uint ConstantE = 0x00000001;
	public const uint ConstantF = 0x00000002;
	public const uint ConstantG = 0x00000003;
	public const uint ConstantH = 0x00000004;
	public const uint ConstantI = 0x00000005;

	public const uint ConstantJ = 0x00000001;

	public const uint ConstantK = 1;

	public const uint ConstantL = 0x00000064;
	public const uint ConstantM = 0x00000065;
	public const uint ConstantN = 0x00000066;
	public const uint ConstantO = 0x00000067;
	public const uint ConstantP = 0x00000068;
	public const uint ConstantQ = 0x00000020;

	public const uint ConstantR = 0;
	public const uint ConstantS = 0x00000000;
	public const uint ConstantT = 0;
	public const uint ConstantU = 0x00000001;
	public const uint ConstantV = 0;
	public const uint ConstantW = 0x00000001;
	public const uint ConstantX = 0x00000001;
	public const uint ConstantY = 0x00000002;
	public const uint ConstantZ = 0x00000004;
	public const uint ConstantAa = 0x00000008;
	public const uint ConstantAb = 0x00000010;

	public const uint ConstantAc = 0;
	public const uint ConstantAd = 0x00000001;
	public const uint ConstantAe = 0x00000002;
	public const uint ConstantAf = 0x00000003;
	public const uint ConstantAg = 0x00000004;
	public const uint ConstantAh = 0x00000005;

	public const uint ConstantAi = 0x00000001;
	public const uint ConstantAj = 0x00000002;
	public const uint ConstantAk = 0x00000004;
	public const uint ConstantAl = 0x00000008;
	public const uint ConstantAm = 0x00000010;
	public const uint ConstantAn = 0x00000020;

	public const uint ConstantAo = 0x00000007;

	public const uint ConstantAp = 0;
	public const uint ConstantAq = 0x00000001;
	public const uint ConstantAr = 0x00000002;
	public const uint ConstantAs = 0x00000003;
	public const uint ConstantAt = 0x00000004;
	public const uint ConstantAu = 0x00000005;

	public const uint ConstantAv = 0x00000006;

	public const uint ConstantAw = 0x00000008;
	public const uint ConstantAx = 0x00000009;

	public const uint ConstantAy = 0x0000000a;
	public const uint ConstantAz = 0x0000000b;
	public const uint ConstantA0 = 0x0000000c;

	public const uint ConstantA1 = 0x00005761;
	public const uint ConstantA2 = 0x00005764;

	public const uint ConstantA3 = 0x00005784;
	public const uint ConstantA4 = 0x00005785;

	public const uint ConstantA5 = 0x00057780;
	public const uint ConstantA6 = 0x00057785;
	public const uint ConstantA7 = 0x00005717;

	public const uint ConstantA8 = 0;
	public const uint ConstantA9 = 0x00000001;
	public const uint ConstantBa = 0x00000002;

	public const uint ConstantBb = 0x0000000;
	public const uint ConstantBc = 0x00000001;

	public const uint ConstantBd = 0;
	public const uint ConstantBe = 0x00000001;
	public const uint ConstantBf = 0x00000002;

	public const uint ConstantBg = 0x00000000;
	public const uint ConstantBh = 0x00000001;

	public const uint ConstantBi = 0x00000001;
	public const uint ConstantBj = 0x00000002;

	public const uint ConstantBk = 0;
	public const uint ConstantBl = 0x00000001;
	public const uint ConstantBm = 0x00000002;
	public const uint ConstantBn = 0x00000003;

	public const uint ConstantBo = 0;
	public const uint ConstantBp = 0x00000001;
	public const uint ConstantBq = 0x00000002;
	public const uint ConstantBr = 0x00000003;
	public const uint ConstantBs = 0x00000004;
	public const uint ConstantBt = 0x00000005;

	public const uint ConstantBu = 0;
	public const uint ConstantBv = 0x00000001;
	public const uint ConstantBw = 0x00000002;
	public const uint ConstantBx = 0x00000003;
	public const uint ConstantBy = 0x00000004;
	public const uint ConstantBz = 0x00000005;
	public const uint ConstantB0 = 0x00000006;
	public const uint ConstantB1 = 0x00000007;
	public const uint ConstantB2 = 0x00000008;
	public const uint ConstantB3 = 0x00000009;

	public const uint ConstantB4 = 0;
	public const uint ConstantB5 = 0x00000019;

	public const uint ConstantB6 = 0x00000000 + 8;

	public static uint ActiveMask;

	public const uint ConstantB8 = 0;
	public const uint ConstantB9 = 0x00000001;
	public const uint ConstantCa = 0x00000002;
	public const uint ConstantCb = 0x00000003;
	public const uint ConstantCc = 0x00000004;

	public const uint ConstantCd = 0x00000000;
	public const uint ConstantCe = 0x00000001;
	public const uint ConstantCf = 0x00000002;

	public const uint ConstantCg = 0;
	public const uint ConstantCh = 0x00000001;

	public const uint ConstantCi = 0x00000000;
	public const uint ConstantCj = 0x00000001;
	public const uint ConstantCk = 0x00000002;

	public const uint ConstantCl = 0x00000000;
	public const uint ConstantCm = 0x00000001;

	public const uint ConstantCn = 0x00000001;

	public const uint ConstantCo = 0x00000000 + 8;

	public const uint ConstantCp = 0x00000001;
	public const uint ConstantCq = 0x00000001;

	public const uint ConstantCr = 0;
	public const uint ConstantCs = 0x0001;
	public const uint ConstantCt = 0x0002;
	public const uint ConstantCu = 0x0004;
	public const uint ConstantCv = 0x0008;
	public const uint ConstantCw = 0x0010;

	public const uint ConstantCx = 0xffffff9d;
	public const uint ConstantCy = 0x00000004;
	public const uint ConstantCz = 0x00000001;

	public const uint ConstantC0 = 0x0000;
	public const uint ConstantC1 = 0x0001;
	public const uint ConstantC2 = 0x0002;
	public const uint ConstantC3 = 0x0003;
	public const uint ConstantC4 = 0x0004;
	public const uint ConstantC5 = 0x0005;

	public const uint ConstantC6 = 0;
	public const uint ConstantC7 = 0xffffffff;
	public const uint ConstantC8 = 0xfffffffe;

	public const uint ConstantC9 = 0x0004;
	public const uint ConstantDa = 0x0008;
	public const uint ConstantDb = 0x0400;
	public const uint ConstantDc = 0x80000000;

	public const uint ConstantDd = 0xdf;
	public const uint ConstantDe = 0xe0;
	public const uint ConstantDf = 0xe1;
	public const uint ConstantDg = 0xe2;
	public const uint ConstantDh = 0xe3;
	public const uint ConstantDi = 0xe4;
	public const uint ConstantDj = 0xe5;
	public const uint ConstantDk = 0x0000007d;

	public const uint ConstantDl = 0x00000000;
	public const uint ConstantDm = 0x00000001;
	public const uint ConstantDn = 0x00000002;
	public const uint ConstantDo = 0x00000003;

	public const uint ConstantDp = 0x0;
	public const uint ConstantDq = 0x0003;
	public const uint ConstantDr = 0x0002;

	public const uint ConstantDs = 0x00000000;
	public const uint ConstantDt = 0x00000001;
	public const uint ConstantDu = 0x00000002;
	public const uint ConstantDv = 0x00000004;

	public const uint ConstantDw = 0xFFFFFFFF;

	public const uint ConstantDx = 0x00000000;
	public const uint ConstantDy = 0x00000001;
	public const uint ConstantDz = 0x00000002;

	public const uint ConstantD0 = 6;

	public const uint ConstantD1 = 0x02;
	public const uint ConstantD2 = 0x01;
	public const uint ConstantD3 = 0x04;
	public const uint ConstantD4 = 0x08;
	public const uint ConstantD5 = 0x10;

	public const uint ConstantD6 = 0x0000FFFFu;
	public const uint ConstantD7 = 0x80000000u;
	public const uint ConstantD8 = 0x00000001u;

	public const uint ConstantD9 = 0;
	public const uint ConstantEa = 0x00000080;
	public const uint ConstantEb = 0x00000800;
	public const uint ConstantEc = 0x00000002;
	public const uint ConstantEd = 0x00000000;
	public const uint ConstantEe = 0x00000001;
	public const uint ConstantEf = 0x00000002;
	public const uint ConstantEg = 0x00000003;
	public const uint ConstantEh = 0x00000004;

	public static string DefaultLabel;

	public const uint ConstantEj = 2904;
	public const uint ConstantEk = 128;

	public const ushort ConstantEl = 2;
	public const ushort ConstantEm = 23;

	public const uint ConstantEn = 20;

	public const uint ConstantEo = 20;

	public const uint ConstantEp =	12;

	public const uint ConstantEq = 4;

    public const uint ConstantEr = 128;
    public const uint ConstantEs = 64;
    public const uint ConstantEt = ConstantEs | ConstantEr;
    public const uint ConstantEu = (256 | ConstantEt);
    public const uint ConstantEv = 16;

	public const uint ConstantEw = 512;

    public const uint ConstantEx = 32;
    public const uint ConstantEy = 0x40000000;
    public const uint ConstantEz = 0x1000;
    public const uint ConstantE0 = 0x2000;
    public const uint ConstantE1 = 0xffe & ~(ConstantEz | ConstantE0);

    public const uint ConstantE2 = 3;

    public const uint ConstantE3 = 8;
    public const int ConstantE4 = 80;
    public const int ConstantE5 = 80;
    public const int ConstantE6 = 40;
    public const int ConstantE7 = 40;
    public const int ConstantE8 = 16;
    public const int ConstantE9 = 20;
    public const int ConstantFa = 80;
    public const int ConstantFb = 20;
	public const int ConstantFc = 80;
	public const int ConstantFd = 80;
	public const int ConstantFe = 32;
	public const int ConstantFf = 16;
	public const int ConstantFg = 40;

	public const uint ConstantFh = 1;
	public const uint ConstantFi = 2;

	public const uint ConstantFj = 0x00000001;
	public const uint ConstantFk = 0x00000002;
	public const uint ConstantFl = 0x00000004;
	public const uint ConstantFm = 0x00000008;
	public const uint ConstantFn = 0x00000010;

	public const byte ConstantFo = 0;
	public const byte ConstantFp = 1;
	public const byte ConstantFq = 2;
	public const byte ConstantFr = 3;
	public const byte ConstantFs = 4;

	public const byte ConstantFt = 0;
    public const byte ConstantFu = 1;
    public const byte ConstantFv = 2;

    public const byte ConstantFw = 1;
    public const byte ConstantFx = 2;
    public const byte ConstantFy = 4;
    public const byte ConstantFz = 8;

	public static string PrimaryLabel;

	public static string SecondaryLabel;

	public const int ConstantF2 = -2;

	public const uint ConstantF3 = 0x000000000 + 64;

	public const uint ConstantF4 = 0x000000010;
	public const uint ConstantF5 = 0x000000020;

	public const uint ConstantF6 = 0x000000001;
	public const uint ConstantF7 = 0x000000002;
	public const uint ConstantF8 = 0x000000004;
	public const uint ConstantF9 = 0x000000008;
	public const uint ConstantGa = 0x000000010;
	public const uint ConstantGb = 0x000000020;
	public const uint ConstantGc = 0x000000040;
	public const uint ConstantGd = 0x000000080;

	public const uint ConstantGe = 0x000008000;
	public const uint ConstantGf = 0x000010000;
	public const uint ConstantGg = 0x000020000;
	public const uint ConstantGh = 0x000040000;
	public const uint ConstantGi = 0x000080000;

	public const uint ConstantGj = 0x001000000;
	public const uint ConstantGk = 0x002000000;
	public const uint ConstantGl = 0xFF0200A3;

	public const uint ConstantGm = 0x000000000;
	public const uint ConstantGn = 0x000000001;
	public const uint ConstantGo = 0x000000002;
	public const uint ConstantGp = 0x000000003;
	public const uint ConstantGq = 0x000000004;

	public const uint ConstantGr = 7;

	public const uint ConstantGs = 0x00000020;
	public const uint ConstantGt = 0x00000040;
	public const uint ConstantGu = 0x00000080;

	public const uint ConstantGv = 1;
	public const uint ConstantGw = 2;
	public const uint ConstantGx = 4;
	public const uint ConstantGy = 8;

	public const uint ConstantGz = 0x1;
	public const uint ConstantG0 = 0x2;
	public const uint ConstantG1 = 0x4;

	public const uint ConstantG2 = 0x00000001;
	public const uint ConstantG3 = 0x00000002;

	public const uint ConstantG4 = 0x00000001;

	public const uint ConstantG5 = 0x00000001;
	public const uint ConstantG6 = 0x00000002;

	public const uint ConstantG7 = 1;
	public const uint ConstantG8 = 2;
	public const uint ConstantG9 = 4;
	public const uint ConstantHa = 8;
	public const uint ConstantHb = 0x0F;

	public const uint ConstantHc = 0x01;
	public const uint ConstantHd = 0x04;

	public const uint ConstantHe = 0x80000000;
	public const uint ConstantHf = 0xFFFFFFFF;

	public const uint ConstantHg = 0xFFFFFFFF;
	public const uint ConstantHh = 0x000000FF;

	public const int ConstantHi = -1;

	public const uint ConstantHj = 0;

	public const uint ConstantHk = 0;
	public const uint ConstantHl = 1;
	public const uint ConstantHm = 2;
	public const uint ConstantHn = 4;
	public const uint ConstantHo = 8;
	public const uint ConstantHp = 16;

	public static uint ExtractHighBits(uint value) { return value >> 12; }
	public static uint ExtractMiddleBits(uint value) { return (value >> 8) & 0x0F; }
	public static uint ExtractLowByte(uint value) { return value & 0xFF; }
}
