using System.Drawing;
using BrataRex;

namespace ScreenDiscoverer.ColorPicker
{
	/// <summary>
	/// Snapshot of the colour picker window that MainForm saves with the other settings and applies back.
	/// CopyToTarget is the settings name for ColorPickerForm.CopyTarget.
	/// </summary>
	public class FormColorPickerSettings
	{
		public Point Location;
		public bool TopMost;
		public PickModes PickMode = PickModes.pmDragging;
		public CopyToTargets CopyToTarget = CopyToTargets.AdobePhotoshop;
		public bool LaunchTarget;

		public FormColorPickerSettings()
		{
		}

		public FormColorPickerSettings(ColorPickerForm picker)
		{
			Location = picker.Location;
			TopMost = picker.FixButton.Pushed;
			PickMode = picker.PickMode;
			CopyToTarget = picker.CopyTarget;
		}

		/// <summary>
		/// The fix button is set with TopMost, so the window and its button match after applying.
		/// </summary>
		public void ApplyTo(ColorPickerForm picker)
		{
			picker.Location = Location;
			picker.FixButton.Pushed = TopMost;
			picker.TopMost = TopMost;
			picker.PickMode = PickMode;
			picker.CopyTarget = CopyToTarget;
		}
	}
}
