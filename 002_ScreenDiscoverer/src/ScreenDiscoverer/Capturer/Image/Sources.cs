/*
 * Five image sources numbered 0 to 4, with None as the zero value.
 */
namespace ScreenDiscoverer.Capturer.Image
{
	public enum Sources
	{
		None = 0,
		Screen = 1,
		Region = 2,
		Window = 3,
		FixedRegion = 4
	}
}
