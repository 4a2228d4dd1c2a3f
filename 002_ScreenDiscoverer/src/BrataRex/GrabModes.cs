/*
 * Lists four grab modes, numbered 0 through 3, with manual first.
 */
namespace BrataRex
{
	public enum GrabModes
	{
		gmManual = 0,
		gmTimer  = 1,
		gmDragging = 2,
		gmHover = 3
	}
}
