/*
 * Names three unit types: pixels 0, inches 1, centimeters 2.
 */
namespace BrataRex
{
	public enum UnitTypes
	{
		utPixels = 0 ,
		utInches = 1,
		utCentimeters = 2
	}


}
