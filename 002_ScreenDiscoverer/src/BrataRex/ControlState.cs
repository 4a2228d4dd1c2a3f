/*
 * Declares fifteen control states backed by int, numbered in order from Default at 0 to Flat at
 * 14.
 */
namespace BrataRex
{
	public enum ControlState : int
	{
		Default = 0,
		Hover = 1,
		Pressed = 2,
		Focused = 3,
		Disabled = 4,
		Selected = 5,
		Checked = 6,
		Toggle = 7,
		Static = 8,
		Separator = 9,
		DropDown = 10,
		Custom = 11,
		Image = 12,
		Normal = 13,
		Flat = 14
	}
}
