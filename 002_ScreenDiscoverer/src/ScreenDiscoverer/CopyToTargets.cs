/*
 * Three copy targets with the explicit values 0, 1 and 2.
 */
namespace ScreenDiscoverer
{
	public enum CopyToTargets
	{
		AdobePhotoshop = 0,
		AdobeIllustrator = 1,
		QuasaVia = 2
	}
}
