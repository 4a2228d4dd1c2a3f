/*
 * Abstract contract for where a captured object goes: subclasses say which actions (copy, save as,
 * print, mail) they allow and perform them on the object passed in. The Saved field lets
 * subclasses record a completed store, which IsSaved exposes read-only. CreateOutput builds the
 * image output from the output settings and the preview form.
 */
namespace ScreenDiscoverer.Capturer
{
	public abstract class CapturerOutputBase
	{
		//FIELDS
		protected bool Saved = false;

		//PROPERTIES
		public bool IsSaved
		{
			get
			{
				return Saved;
			}
		}

		public abstract bool CanCopy 
		{ 
			get; 
		}	

		public abstract bool CanSaveAs 
		{ 
			get; 
		}	

		public abstract bool CanPrint
		{ 
			get; 
		}	

		public abstract bool CanMail 
		{ 
			get; 
		}	

		public abstract string FileName 
		{ 
			get; 
		}	

		public abstract string DisplayName 
		{ 
			get; 
		}	

		public abstract CapturerModes Mode
		{
			get;
		}

		public abstract Destinations Destination
		{
			get;
		}

		//CONSTRUCTORS
		public CapturerOutputBase()
		{
		}

		//METHODS
		public abstract bool IsConfigured();

		public abstract bool CanSave();

		public abstract bool Store(object data);

		public abstract bool CopyToClipboard(object data);

		public abstract bool SaveAs(object data);

		public abstract bool Print(object data);

		public abstract bool SendMail(object data);

		static public CapturerOutputBase CreateOutput(CapturerModes mode, CapturerSettings settings, ScreenDiscoverer.Capturer.Preview.CapturePreviewForm view)
		{
			switch (mode)
			{
				case CapturerModes.Image:
				{
					return new ScreenDiscoverer.Capturer.Image.ImageCapturer3(settings.Image.Output, view);
				}
				default:
				{
					break;
				}
			}
			// Modes other than Image fall through to a null result, which callers must handle.
			return null;
		}
	}
}
