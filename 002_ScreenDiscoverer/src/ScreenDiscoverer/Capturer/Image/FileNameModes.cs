/*
 * Four file name modes numbered 0 to 3, with None as the zero value.
 */
namespace ScreenDiscoverer.Capturer.Image
{
	public enum FileNameModes
	{
		None = 0,
		Ask  = 1,
		Fixed = 2,
		Auto = 3
	}
}
