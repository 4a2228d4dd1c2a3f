/*
 * Borderless dialog for choosing a TIFF compression value. The constructor selects the combo entry
 * matching the given value, and clicking OK turns the selected index back into an EncoderValue
 * that GetCompressionValue returns. Both switches depend on the item order None, LZW, CCITT3,
 * CCITT4, RLE. The form draws its own frame because the window border is turned off.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;

namespace ScreenDiscoverer.Capturer.Image
{
	public class TiffSettingsForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox gbCompression;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox cbCompression;
		private global::BrataRex.CaptionBar TitleBar;
		private global::BrataRex.BitmapButton tbbClose;
		private global::BrataRex.BitmapButton tbbImage;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.HelpProvider helpProvider1;
		/// <summary>
		/// Only btnOK_Click changes this, so without OK it stays LZW whatever value the constructor
		/// received.
		/// </summary>
		private System.Drawing.Imaging.EncoderValue selectedCompression = System.Drawing.Imaging.EncoderValue.CompressionLZW;

		public TiffSettingsForm(System.Drawing.Imaging.EncoderValue compression) : base()
		{
			InitializeComponent();

			// A value without a case leaves no item selected.
			switch(compression)
			{
				case EncoderValue.CompressionNone:
					cbCompression.SelectedIndex = 0;
					break;
				case EncoderValue.CompressionLZW:
					cbCompression.SelectedIndex = 1;
					break;
				case EncoderValue.CompressionCCITT3:
					cbCompression.SelectedIndex = 2;
					break;
				case EncoderValue.CompressionCCITT4:
					cbCompression.SelectedIndex = 3;
					break;
				case EncoderValue.CompressionRle:
					cbCompression.SelectedIndex = 4;
					break;
			}
		}

		public System.Drawing.Imaging.EncoderValue GetCompressionValue()
		{
			return selectedCompression;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TiffSettingsForm));
			this.gbCompression = new System.Windows.Forms.GroupBox();
			this.cbCompression = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.TitleBar = new global::BrataRex.CaptionBar();
			this.tbbImage = new global::BrataRex.BitmapButton();
			this.tbbClose = new global::BrataRex.BitmapButton();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.gbCompression.SuspendLayout();
			this.TitleBar.SuspendLayout();
			this.SuspendLayout();
			//
			// gbCompression
			//
			this.gbCompression.Controls.Add(this.cbCompression);
			this.gbCompression.Location = new System.Drawing.Point(8, 32);
			this.gbCompression.Name = "gbCompression";
			this.gbCompression.Size = new System.Drawing.Size(280, 48);
			this.gbCompression.TabIndex = 1;
			this.gbCompression.TabStop = false;
			this.gbCompression.Text = "Compression type";
			//
			// cbCompression
			//
			this.cbCompression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCompression.Items.AddRange(new System.Object[] {
																	  "None",
																	  "LZW",
																	  "CCITT3",
																	  "CCITT4",
																	  "RLE"});
			this.cbCompression.Location = new System.Drawing.Point(8, 16);
			this.cbCompression.Name = "cbCompression";
			this.cbCompression.Size = new System.Drawing.Size(264, 21);
			this.cbCompression.TabIndex = 1;
			this.toolTip.SetToolTip(this.cbCompression, "Select apropriate compression mode");
			//
			// btnOK
			//
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOK.Location = new System.Drawing.Point(136, 88);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.toolTip.SetToolTip(this.btnOK, "Close and Accept settings");
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(216, 88);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.toolTip.SetToolTip(this.btnCancel, "Close and Cancel settings");
			//
			// TitleBar
			//
			this.TitleBar.CaptionImage = ((System.Drawing.Bitmap)(resources.GetObject("TitleBar.BitmapBackGround")));
			this.TitleBar.LeftButtons.Add(this.tbbImage);
			this.TitleBar.RightButtons.Add(this.tbbClose);
			this.TitleBar.AccentColor = System.Drawing.Color.FromArgb(192, 200, 211);
			this.TitleBar.BorderWidth = 256;
			this.TitleBar.ShadowColor = System.Drawing.Color.FromArgb(153, 163, 183);
			this.TitleBar.BorderColor = System.Drawing.Color.Gray;
			this.TitleBar.FillColor = System.Drawing.Color.White;
			this.TitleBar.Controls.Add(this.tbbImage);
			this.TitleBar.Controls.Add(this.tbbClose);
			this.TitleBar.CaptionIcon = null;
			this.TitleBar.Location = new System.Drawing.Point(0, 0);
			this.TitleBar.Name = "TitleBar";
			this.TitleBar.Size = new System.Drawing.Size(296, 24);
			this.TitleBar.TabIndex = 4;
			this.TitleBar.TabStop = false;
			//
			// tbbClose
			//
			this.tbbClose.Style = global::BrataRex.ControlState.Normal;
			this.tbbClose.DisabledBitmap = null;
			this.tbbClose.FocusedMouseOverBitmap = null;
			this.tbbClose.FocusedBitmap = null;
			this.tbbClose.FocusedPushedBitmap = null;
			this.tbbClose.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbClose.Hover")));
			this.tbbClose.Pushed = false;
			this.tbbClose.Location = new System.Drawing.Point(272, 3);
			this.tbbClose.Name = "tbbClose";
			this.tbbClose.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbClose.Normal")));
			this.tbbClose.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbClose.Pushed")));
			this.tbbClose.Size = new System.Drawing.Size(20, 18);
			this.tbbClose.TabIndex = 0;
			this.tbbClose.TabStopRequested = false;
			this.toolTip.SetToolTip(this.tbbClose, "Close and Cancel settings");
			this.tbbClose.Click += new System.EventHandler(this.tbbClose_Click);
			//
			// tbbImage
			//
			this.tbbImage.Style = global::BrataRex.ControlState.Static;
			this.tbbImage.DisabledBitmap = null;
			this.tbbImage.FocusedMouseOverBitmap = null;
			this.tbbImage.FocusedBitmap = null;
			this.tbbImage.FocusedPushedBitmap = null;
			this.tbbImage.MouseOverBitmap = null;
			this.tbbImage.Pushed = false;
			this.tbbImage.Location = new System.Drawing.Point(4, 2);
			this.tbbImage.Name = "tbbImage";
			this.tbbImage.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbImage.Normal")));
			this.tbbImage.PushedBitmap = null;
			this.tbbImage.Size = new System.Drawing.Size(227, 20);
			this.tbbImage.TabIndex = 0;
			this.tbbImage.TabStopRequested = false;
			//
			// FormSettingsOutputTIFF
			//
			this.helpProvider1.HelpNamespace = "help.chm";
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(296, 119);
			this.Controls.Add(this.TitleBar);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gbCompression);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.helpProvider1.SetHelpKeyword(this, "SettingsCapturer");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSettingsOutputTIFF";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "TIFF compressor settings";
			this.Paint += new PaintEventHandler(this.FormSettingsOutputTIFF_Paint);
			this.gbCompression.ResumeLayout(false);
			this.TitleBar.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void btnOK_Click(System.Object sender, System.EventArgs e)
		{
			// Index -1 (nothing selected) matches no case and keeps the previous value.
			switch (cbCompression.SelectedIndex)
			{
				case 0:
					selectedCompression = System.Drawing.Imaging.EncoderValue.CompressionNone;
					break;
				case 1:
					selectedCompression = System.Drawing.Imaging.EncoderValue.CompressionLZW;
					break;
				case 2:
					selectedCompression = System.Drawing.Imaging.EncoderValue.CompressionCCITT3;
					break;
				case 3:
					selectedCompression = System.Drawing.Imaging.EncoderValue.CompressionCCITT4;
					break;
				case 4:
					selectedCompression = System.Drawing.Imaging.EncoderValue.CompressionRle;
					break;
			}
		}

		/// <summary>
		/// Draws a dark outer and a light inner one-pixel rectangle around the edge, since
		/// FormBorderStyle is None.
		/// </summary>
		private void FormSettingsOutputTIFF_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Graphics g = e.Graphics;
			System.Drawing.Pen pen = new Pen(System.Drawing.Color.FromArgb(32, 35, 52));
			g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
			pen = new Pen(System.Drawing.Color.FromArgb(200, 205, 212));
			g.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
		}

		/// <summary>
		/// Closing from the title bar skips btnOK_Click, so the stored compression is unchanged.
		/// </summary>
		private void tbbClose_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}

	}
}
