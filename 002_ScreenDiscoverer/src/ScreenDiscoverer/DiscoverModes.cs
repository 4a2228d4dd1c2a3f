/*
 * Two discover modes numbered from 1, so the default value 0 names no member.
 */
namespace ScreenDiscoverer
{
	public enum DiscoverModes
	{
		dmScreen = 1 ,
		dmZoomer = 2
	}
}
