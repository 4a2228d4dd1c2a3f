/*
 * Six hot key actions: None at 0, then three captures, a zoomer toggle and opening settings.
 */
namespace ScreenDiscoverer.Utils
{
	public enum HotKeyAction
	{
		None = 0,
		CaptureScreen = 1,
		CaptureRegion = 2,
		CaptureWindow = 3,
		ToggleZoomer = 4,
		OpenSettings = 5
	}
}
