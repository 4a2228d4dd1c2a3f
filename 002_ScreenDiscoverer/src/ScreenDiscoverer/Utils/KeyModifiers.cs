/*
 * Declares an int flags enum of key modifier bits that can be combined with bitwise OR.
 */
using System;

namespace ScreenDiscoverer.Utils
{
	[Flags]
	public enum KeyModifiers : int
	{
		/// <summary>
		/// Alt and Control combine to 0x0005. The value 0x0002 has no member.
		/// </summary>
		Alt = 0x0001,
		Control = 0x0004,
		Shift = 0x0008,
		Win = 0x0010,
		Bit5 = 0x0020,
		Bit6 = 0x0040,
		Bit7 = 0x0080,
		Bit8 = 0x0100,
		Bit9 = 0x0200,
		Bit10 = 0x0400,
		Bit12 = 0x1000,
		/// <summary>
		/// NoModifiers, NoFlags and NoExtras all equal 0, so they are aliases of each other, and a
		/// HasFlag test against any of them is always true.
		/// </summary>
		NoModifiers = 0x0000,
		Bit13 = 0x2000,
		NoFlags = 0x0000,
		Bit14 = 0x4000,
		NoExtras = 0x0000,
		Bit16 = 0x00010000,
		Bit17 = 0x00020000,
		Bit18 = 0x00040000,
		Bit19 = 0x00080000,
		Bit20 = 0x00100000,
		Bit22 = 0x00400000,
		Bit25 = 0x02000000,
		Bit27 = 0x08000000
	}
}
