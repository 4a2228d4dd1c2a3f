using System;

namespace ScreenDiscoverer.Capturer.Image
{
	/// <summary>
	/// Main class for storing Image settings
	/// </summary>
	public class ImageSettings : ICloneable
	{
		#region Variables
		/// <summary>
		/// Image capturer input settings
		/// </summary>
		public SettingsInput Input = new SettingsInput();
		/// <summary>
		/// Image capturer output settings
		/// </summary>
		public SettingsOutput Output = new SettingsOutput();
		#endregion
		/// <summary>
		/// Constructor
		/// </summary>
		public ImageSettings() {}
		/// <summary>
		/// Check if all requisites situations of settings are correct
		/// </summary>
		/// <returns>true if everything is well</returns>
		public bool IsConfigured()
		{
			// Both parts must be configured; Input is checked first and short-circuits.
			if(!Input.IsConfigured())
				return false;
			if(!Output.IsConfigured())
				return false;
			return true;
		}
		/// <summary>
		/// Copies these settings (Input and Output) into the given object
		/// </summary>
		/// <param name="settings">object that receives the copy</param>
		public void Configure(ImageSettings settings)
		{
			// Each part copies itself into the matching part of the given settings.
			Input.Configure(settings.Input);
			Output.Configure(settings.Output);
		}
		/// <summary>
		/// Deep cloning settings object
		/// </summary>
		/// <returns>new clone of settings object</returns>
		public object Clone()
		{
			// Input and Output are cloned separately, so changing the clone never affects this
			// object.
			ImageSettings clone = new ImageSettings();
			clone.Input = (SettingsInput)Input.Clone();
			clone.Output = (SettingsOutput)Output.Clone();
			return clone;
		}
	}
}
