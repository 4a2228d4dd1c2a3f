/*
 * Three image option kinds: Primary 0, Secondary 1, Tertiary 2.
 */
namespace ScreenDiscoverer.Capturer.Image
{
	public enum ImageOptionKind
	{
		Primary   = 0,
		Secondary = 1,
		Tertiary  = 2
	}
}
