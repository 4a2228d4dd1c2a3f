/*
 * Four capturer modes, with None at 0 followed by Image, Text and Video.
 */
namespace ScreenDiscoverer.Capturer
{
	public enum CapturerModes
	{
		None  = 0,
		Image = 1,
		Text  = 2,
		Video = 3
	}
}
