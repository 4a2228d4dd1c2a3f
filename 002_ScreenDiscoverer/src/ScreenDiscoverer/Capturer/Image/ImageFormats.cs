/*
 * Six image formats: None at 0, then Bmp through Tiff at 1 to 5.
 */
namespace ScreenDiscoverer.Capturer.Image
{
	public enum ImageFormats
	{
		None = 0,
		Bmp  = 1,
		Gif  = 2,
		Jpeg = 3,
		Png  = 4,
		Tiff = 5
	}
}
