using System;
using System.Drawing;

namespace ScreenDiscoverer.Capturer.Image
{
	/// <summary>
	/// Image capturer input settings: the source and the fixed region's rectangle
	/// </summary>
	public class SettingsInput : ICloneable
	{
		public Sources Source = Sources.None;
		public Rectangle Rectangle = Rectangle.Empty;

		public SettingsInput() {}

		/// <summary>
		/// A source is chosen; a fixed region also needs a non-empty rectangle
		/// </summary>
		public bool IsConfigured()
		{
			if (Source == Sources.None)
				return false;
			if (Source == Sources.FixedRegion)
				return Rectangle.Width > 0 && Rectangle.Height > 0;
			return true;
		}

		/// <summary>
		/// Copies these settings into the given object
		/// </summary>
		public void Configure(SettingsInput settings)
		{
			settings.Source = Source;
			settings.Rectangle = Rectangle;
		}

		public object Clone()
		{
			SettingsInput clone = new SettingsInput();
			Configure(clone);
			return clone;
		}
	}
}
