/*
 * Internal enum of four item kinds with explicit int values 0 to 3.
 */
namespace BrataRex
{
	internal enum ItemKind : int
	{
		Simple = 0,
		Compound = 1,
		Horizontal = 2,
		Vertical = 3
	}
}
