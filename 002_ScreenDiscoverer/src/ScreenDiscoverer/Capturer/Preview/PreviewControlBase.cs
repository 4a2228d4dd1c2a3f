using System.Drawing;
using System.Windows.Forms;

namespace ScreenDiscoverer.Capturer.Preview
{
	/// <summary>
	/// Base class for preview control (visual component - view image before/after capturing)
	/// this will be used in Image capturer component
	/// </summary>
    public abstract class PreviewControlBase : System.Windows.Forms.Control
	{
		/// <summary>
		/// Size of image
		/// </summary>
		public abstract System.Drawing.Size ImageSize{get;}
		/// <summary>
		/// Offset of image
		/// </summary>
		public abstract System.Drawing.Point ImageOffset
		{
			// Offset by which the image is shifted from its centered position.
			get;
			set;
		}
		/// <summary>
		/// Current image preview
		/// </summary>
		public abstract object Content{get;}

		/// <summary>
		/// Constructor
		/// </summary>
		public PreviewControlBase()
		{
		}
	}
}
