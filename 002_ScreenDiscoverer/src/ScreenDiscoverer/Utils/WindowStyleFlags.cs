/*
 * Declares a uint flags enum that names each of the upper sixteen bits, from 31 down to 16, with
 * None as zero.
 */
using System;

namespace ScreenDiscoverer.Utils
{
	[Flags]
	public enum WindowStyleFlags : uint
	{
		None       = 0x00000000,
		/// <summary>
		/// The uint backing type lets Bit31 hold 0x80000000, which does not fit in a signed int.
		/// </summary>
		Bit31      = 0x80000000,
		Bit30      = 0x40000000,
		Bit29      = 0x20000000,
		Bit28      = 0x10000000,
		Bit27      = 0x08000000,
		Bit26      = 0x04000000,
		Bit25      = 0x02000000,
		Bit24      = 0x01000000,
		Bit23      = 0x00800000,
		Bit22      = 0x00400000,
		Bit21      = 0x00200000,
		Bit20      = 0x00100000,
		Bit19      = 0x00080000,
		Bit18      = 0x00040000,
		Bit17      = 0x00020000,
		Bit16      = 0x00010000,
		/// <summary>
		/// Bit17Alias and Bit16Alias share their values with Bit17 and Bit16, so ToString on those
		/// values may return either name.
		/// </summary>
		Bit17Alias = 0x00020000,
		Bit16Alias = 0x00010000
	}
}
