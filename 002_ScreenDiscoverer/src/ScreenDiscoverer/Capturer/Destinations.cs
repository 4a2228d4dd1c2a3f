/*
 * Five capture destinations numbered 0 to 4, with None as zero.
 */
namespace ScreenDiscoverer.Capturer
{
	public enum Destinations
	{
		None      = 0,
		Clipboard = 1,
		File      = 2,
		Printer   = 3,
		Mail      = 4
	}
}
