namespace ScreenDiscoverer.Capturer
{
	using System.Windows.Forms;

	/// <summary>
	/// Base of the capture settings panels: a control that records its edits with ApplySettings and
	/// asks its host to hide or show every window (while an area is picked on the screen).
	/// </summary>
	public abstract class CapturerBase : UserControl
	{
		public delegate void HideWindowsHandler(object sender, bool bShow);

		public event HideWindowsHandler HideAllWindows;

		protected void OnHideAllWindows(object sender, bool bShow)
		{
			if (HideAllWindows != null)
				HideAllWindows(sender, bShow);
		}

		public abstract void ApplySettings();

		public abstract string Description { get; }

		public abstract bool IsActive { get; set; }

		public abstract bool TabStopEnabled { get; set; }

		public abstract int TabPosition { get; set; }
	}
}
