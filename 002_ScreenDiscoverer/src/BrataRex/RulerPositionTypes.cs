/*
 * Two ruler position types: absolute at 0 and relative at 1.
 */
namespace BrataRex
{
	public enum RulerPositionTypes
	{
		ptAbsolute = 0,
		ptRelative = 1
	}
}
