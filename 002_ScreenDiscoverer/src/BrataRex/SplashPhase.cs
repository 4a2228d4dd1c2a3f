/*
 * Internal enum of nine splash phases, int values 0 through 8, Unspecified first.
 */
namespace BrataRex
{
	internal enum SplashPhase : int
	{
		Unspecified = 0,
		Initial = 1,
		Loading = 2,
		Showing = 3,
		Closing = 4,
		Plain = 5,
		Halves = 6,
		HalvesCoarse = 7,
		Tenths = 8
	}
}
