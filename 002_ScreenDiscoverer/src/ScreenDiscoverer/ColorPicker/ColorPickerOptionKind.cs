namespace ScreenDiscoverer.ColorPicker
{
	/// <summary>
	/// Explicit values keep the picker's option slots stable.
	/// </summary>
	public enum ColorPickerOptionKind
	{
		Primary  = 0,
		Secondary = 1,
		Tertiary = 2
	}
}
