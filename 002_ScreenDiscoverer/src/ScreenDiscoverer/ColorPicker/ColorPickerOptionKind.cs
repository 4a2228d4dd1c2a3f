namespace ScreenDiscoverer.ColorPicker
{
	/// <summary>
	/// Explicit values keep the picker's option slots stable. ScreenPickerDialog takes it: PickColor picks
	/// a point, Secondary the centre of a rectangle of its SelectionSize (the zoomer).
	/// </summary>
	public enum ColorPickerOptionKind
	{
		Primary  = 0,
		Secondary = 1,
		Tertiary = 2,
		PickColor = 3
	}
}
