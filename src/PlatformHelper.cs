/*
 * Offers static byte-order helpers and a lazily created single instance of an otherwise empty
 * class. ConvertUInt and ConvertUShort only use bNativeOrder to choose which Module1 routine to
 * call, while SwapBytes and GetHighestByteIndex work on the bits directly.
 */
using System.Runtime.InteropServices;

public sealed class PlatformHelper
	{
		static PlatformHelper instance;

		private PlatformHelper()
		{
		}

		public static PlatformHelper Instance() 
		{
			if (null == instance) 
			{
				instance = new PlatformHelper();
			}
						
			return instance;
		}

		public static uint ConvertUInt(uint value, [MarshalAs(UnmanagedType.U1)]bool bNativeOrder)
		{
			uint nNet;
			if (bNativeOrder)
				nNet = Module1.ack(value);
			else
				nNet = Module1.acj(value);

			return nNet;
		}

		public static ushort ConvertUShort(ushort value, [MarshalAs(UnmanagedType.U1)]bool bNativeOrder)
		{
			ushort nNet;
			if (bNativeOrder)
				nNet = Module1.a(value);
			else
				nNet = Module1.b(value);

			return nNet;
		}

		public static int GetHighestByteIndex(uint value)
		{ 
			// Scanning from bit 0, the loop starts counting at the first set bit or at bit 23,
			// stops at the next clear bit, and drops index by one per completed byte: 0x1 gives 3,
			// 0xFF gives 2 and 0 gives 0.
			int index = 3;
			bool started = false;
			uint mask = 1u;
			for (int bit = 0; bit < 32; bit++) {
				if (started && (mask & value) == 0u)
					break;
				if ((mask & value) != 0u || bit >= 23)
					started = true;
				mask <<= 1;
				if ((bit + 1) % 8 == 0)
					index--;
			}
			return index;
		}

		public static uint SwapBytes(uint value) 
		{
			// Reverses the four bytes, so 0x11223344 becomes 0x44332211: the left half moves the
			// low two bytes to the top and the right half moves the high two to the bottom.
			return (((value & 0x0000ff00) | ( value << 16)) << 8 )|
					( ((value & 0x00ff0000) | (value >> 16)) >> 8 );
		}

	}
