/*
 * Groups the capturer, hot key and three per-form settings objects under one root Settings class.
 * Each field is created by its initializer, so none is null when a Settings object is constructed,
 * although the public fields can be reassigned later.
 */
using System.Windows.Forms;
using ScreenDiscoverer.Capturer;
using ScreenDiscoverer.Utils;

namespace ScreenDiscoverer
{
	public class Settings
	{
		public CapturerSettings        Capturer       = new CapturerSettings();
		public HotKeysDefinitions      HotKeys        = new HotKeysDefinitions();
		public Zooomer.FormZooomerSettings         FormLens       = new Zooomer.FormZooomerSettings();
		public ColorPicker.FormColorPickerSettings FormColorPicker= new ColorPicker.FormColorPickerSettings();
		public FormMainSettings                    FormMain       = new FormMainSettings();
		public Settings()
		{
		}
	}
}
