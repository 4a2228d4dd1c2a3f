namespace BrataRex
{
	/// <summary>
	/// Explicit numbering keeps the state values stable when members are reordered.
	/// </summary>
	public enum ControlState : int
	{
		Default = 0,
		Hover = 1,
		Pressed = 2,
		Focused = 3,
		Disabled = 4,
		Selected = 5,
		Checked = 6
	}
}
