/*
 * Three zoomer option kinds: Primary 0, Secondary 1, Tertiary 2.
 */
namespace ScreenDiscoverer.Zooomer
{
	public enum ZoomerOptionKind
	{
		Primary = 0,
		Secondary = 1,
		Tertiary = 2
	}
}
