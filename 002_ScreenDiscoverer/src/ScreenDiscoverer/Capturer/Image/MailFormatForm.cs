/*
 * Dialog with a format list and OK and Cancel buttons that edits the mailFormat field of the
 * SettingsOutput passed in. The list opens on the current format, or on its first entry when that
 * is ImageFormats.None. OK stores the selected index plus one back as an ImageFormats value, and
 * Cancel has no handler, so the settings stay as they were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenDiscoverer.Capturer.Image
{
	/// <summary>
	/// Asks the image format of the mail attachment; OK writes it to the settings' mailFormat.
	/// </summary>
	public class MailFormatForm : Form
	{
		private ListBox lbFormat;
		private Button btnOK;
		private Button btnCancel;
		private SettingsOutput settings;

		public MailFormatForm(SettingsOutput settings)
		{
			this.settings = settings;
			this.lbFormat = new ListBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.lbFormat.Items.AddRange(new object[] {
				".BMP (Windows Bitmap)",
				".GIF (CompuServe GIF)",
				".JPG (JPEG Image)",
				".PNG (Portable Network Graphics)",
				".TIF (Tagged Image File)"});
			this.lbFormat.Location = new Point(8, 8);
			this.lbFormat.Size = new Size(208, 72);
			// The list is ordered like ImageFormats minus None.
			this.lbFormat.SelectedIndex = settings.mailFormat != ImageFormats.None ? (int)settings.mailFormat - 1 : 0;
			// When the form is shown with ShowDialog, either button ends the dialog with its
			// DialogResult. OK's Click handler still runs first, so the format is written before
			// the caller sees OK.
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.FlatStyle = FlatStyle.Flat;
			this.btnOK.Location = new Point(56, 88);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.FlatStyle = FlatStyle.Flat;
			this.btnCancel.Location = new Point(140, 88);
			this.btnCancel.Text = "Cancel";
			// Enter and Escape act as OK and Cancel, so pressing Enter also runs btnOK_Click and
			// writes the format.
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(224, 120);
			this.Controls.Add(this.lbFormat);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Attachment format";
			this.ResumeLayout(false);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// This reverses the constructor's mapping. For example, the fifth entry, index 4
			// (.TIF), is stored as (ImageFormats)5.
			settings.mailFormat = (ImageFormats)lbFormat.SelectedIndex + 1;
		}
	}
}
