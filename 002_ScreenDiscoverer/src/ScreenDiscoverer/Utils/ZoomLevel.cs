/*
 * Declares a single zoom level, Ten, with the value 10. No member equals 0.
 */
namespace ScreenDiscoverer.Utils
{
	public enum ZoomLevel
	{
		Ten = 10
	}
}
