/*
 * Names three pick modes, manual, timer and dragging, valued 0 to 2.
 */
namespace BrataRex
{
	public enum PickModes
	{
		pmManual = 0,
		pmTimer  = 1,
		pmDragging = 2   
	}
}
