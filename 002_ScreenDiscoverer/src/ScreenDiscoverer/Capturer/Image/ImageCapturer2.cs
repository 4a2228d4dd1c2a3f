/*
 * Captures a bitmap according to the source in the input settings: the full primary screen, a
 * stored fixed rectangle, or a region or window chosen in a picker dialog. Capture keeps the
 * bitmap for Image and Preview. A picker selection is written back into the settings rectangle, so
 * a later fixed-region capture can reuse it.
 */
using System.Drawing;
using ScreenDiscoverer.Utils;

namespace ScreenDiscoverer.Capturer.Image
{
	public class ImageCapturer2 : CapturerBase2
	{
		//FIELDS
		private System.Drawing.Bitmap capturedBitmap = null;
		private SettingsInput inputSettings = null;

		//PROPERTIES
		public override string SourceName 
		{ 
			get 
			{
				// Sources without a case give an empty name.
				string name = "";

				switch (inputSettings.Source)
				{
					case Sources.Region:
					{
						name = "Region";
						break;
					}
					case Sources.Screen:
					{
						name = "Screen";
						break;
					}
					case Sources.FixedRegion:
					{
						name = "F.Region";
						break;
					}
					case Sources.Window:
					{
						name = "Window";
						break;
					}
				}
				return name;
			} 
		}	

		public override CapturerModes Mode
		{
			get
			{
				return CapturerModes.Image;
			}
		}

		public override object Image
		{
			get
			{
				return capturedBitmap;
			}
		}

		public override ScreenDiscoverer.Capturer.Preview.PreviewControlBase Preview 
		{
			get
			{
				// Each read builds a new preview over the same bitmap, or returns null before any
				// successful capture; the setter discards values.
				if (capturedBitmap != null)
				{
					return new ScreenDiscoverer.Capturer.Image.ImagePreview(capturedBitmap);
				}
				else
				{
					return null;
				}
			}
			set
			{
			}
		}

		
		//CONSTRUCTORS
		public ImageCapturer2(SettingsInput settings )
		{
			// A null argument is replaced by default settings, so later reads of inputSettings
			// never see null.
			if (settings != null)
			{
				inputSettings = settings;
			}
			else
			{
				inputSettings = new SettingsInput();
			}
		}
		

		//METHODS
		public override bool IsConfigured()
		{
			return inputSettings.IsConfigured();
		}

		public override bool Capture()
		{
			RegionSelector picker = null;
			bool result = false;

			CaptureHelper.PrepareCapture();

			switch (inputSettings.Source)
			{
				case Sources.Window:
				{
					picker = new WindowPicker();
					break;
				}
				case Sources.FixedRegion:
				{
					capturedBitmap = CaptureHelper.CaptureScreenArea(inputSettings.Rectangle);
					if (capturedBitmap != null)
					{
						result = true;
					}
					break;
				}
				case Sources.Region:
				{
					picker = new RegionPicker();
					break;
				}
				case Sources.Screen:
				{
					capturedBitmap = CaptureHelper.CaptureScreenArea(System.Windows.Forms.Screen.PrimaryScreen.Bounds);
					if (capturedBitmap != null)
					{
						result = true;
					}
					break;
				}
			}

			// Only Window and Region create a picker; a cancelled dialog leaves result false and
			// keeps any bitmap from an earlier capture.
			if (picker != null)
			{
				if (picker.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					capturedBitmap = picker.GetCapturedImage();
					inputSettings.Rectangle = picker.GetSelection(); 
					result = true;
				}
				picker.Dispose();
			}

			// A null bitmap forces false even if the picker returned OK.
			if (capturedBitmap != null)
			{
				return result;
			}
			return false;
		}

		public override bool SupportsRepeat()
		{
			return false;
		}
	}
}
