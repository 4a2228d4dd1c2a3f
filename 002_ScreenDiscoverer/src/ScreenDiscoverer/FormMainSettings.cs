/*
 * Holds a snapshot of the main form's toggle buttons, startup options, position, size and
 * visibility: the form-taking constructor reads them, and ApplySettings writes the same values
 * back onto a form.
 */
namespace ScreenDiscoverer
{
	using System.Drawing;
	using System.Windows.Forms;

	public class FormMainSettings
	{
		public bool Zoomer;

		public bool ColorPicker;

		public Point Location;

		public Size Size;

		public bool Visible;

		public bool TopMost;

		public bool RunAtWindowsStartup;

		public bool MinimizeToTrayAtStartup;

		public void ApplySettings(MainForm form)
		{
			form.zoomerButton.Pushed = this.Zoomer;

			form.pickerButton.Pushed = this.ColorPicker;

			// One TopMost value drives both the fix button and form.TopMost, so the two stay in
			// step.
			form.fixButton.Pushed = this.TopMost;

			form.RunAtStartup = this.RunAtWindowsStartup;

			form.MinimizeToTrayAtStartup = this.MinimizeToTrayAtStartup;

			form.Location = this.Location;

			form.Size = this.Size;

			form.TopMost = this.TopMost;

			form.IsVisibleState = this.Visible;
		}

		public FormMainSettings()
		{
		}

		/// <summary>
		/// Takes a snapshot of what ApplySettings writes back onto the main form.
		/// </summary>
		public FormMainSettings(MainForm form)
		{
			this.Zoomer = form.zoomerButton.Pushed;
			this.ColorPicker = form.pickerButton.Pushed;
			// TopMost is read from the fix button's state, not from form.TopMost.
			this.TopMost = form.fixButton.Pushed;
			this.RunAtWindowsStartup = form.RunAtStartup;
			this.MinimizeToTrayAtStartup = form.MinimizeToTrayAtStartup;
			this.Location = form.Location;
			this.Size = form.Size;
			this.Visible = form.IsVisibleState;
		}
	}
}
