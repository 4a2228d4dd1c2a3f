/*
 * Internal enum of three layout modes: Automatic 0, Manual 1, Percent 2.
 */
namespace BrataRex
{
	internal enum LayoutMode : int
    {
        Automatic = 0,
		Manual = 1,
		Percent = 2
    }
}
