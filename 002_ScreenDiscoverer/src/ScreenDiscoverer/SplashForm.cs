/*
 * Builds a borderless 350 by 250 splash form that opens centred on screen and stays off the
 * taskbar. Its background image is loaded from the resources tied to the SplashForm type.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ScreenDiscoverer
{
	public class SplashForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public SplashForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit dispose, not during
			// finalization, and only when it is not null.
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SplashForm));
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(350, 250);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormSplash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormSplash";

		}
		#endregion
	}
}
