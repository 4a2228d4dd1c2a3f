/*
 * Abstract contract for a capture source: subclasses report their name, mode and captured object,
 * build a preview, and capture on demand. GetSupportedModes lists only Image, and CreateCapturer
 * builds the matching capturer from the input settings.
 */
namespace ScreenDiscoverer.Capturer
{
	public abstract class CapturerBase2
	{
		//PROPERTIES
		public abstract string SourceName 
		{ 
			get; 
		}	

		public abstract CapturerModes Mode
		{
			get;
		}

		public abstract object Image
		{
			get;
		}

		public abstract ScreenDiscoverer.Capturer.Preview.PreviewControlBase Preview
		{
			get;
			set;
		}


		//CONSTRUCTORS
		public CapturerBase2()
		{
		}


		//METHODS
		public abstract bool IsConfigured();

		public abstract bool Capture();

		public abstract bool SupportsRepeat();

		static public CapturerModes[] GetSupportedModes()
		{
			return new CapturerModes[] { CapturerModes.Image };
		}

		static public CapturerBase2 CreateCapturer(CapturerModes mode, CapturerSettings settings)
		{
			switch (mode)
			{
				case CapturerModes.Image:
				{
					return new ScreenDiscoverer.Capturer.Image.ImageCapturer2(settings.Image.Input);
				}
				default:
				{
					break;
				}
			}
			// Any mode without a case yields null, so callers must check the result.
			return null;
		}
	}
}
