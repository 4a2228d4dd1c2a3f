/*
 * Edits the default e-mail fields and the attachment image format held in a SettingsOutput object.
 * The constructor builds the controls, applies defaults, then loads stored values over them. Edits
 * stay in the controls and in the jpegQuality and tiffCompression fields until ApplySettings
 * copies them back into the same settings object. The format list index maps to an ImageFormats
 * value by adding one, and only the JPG and TIF entries open an options dialog.
 */
namespace ScreenDiscoverer.Capturer.Image
{
	using System;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class MailOutputSettingsPanel : ScreenDiscoverer.Capturer.CapturerBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
	
		private EncoderValue tiffCompression;
		private decimal jpegQuality;

		private System.Windows.Forms.Label addressLabel;
		private System.Windows.Forms.TextBox addressTextBox;
		private System.Windows.Forms.Label subjectLabel;
		private System.Windows.Forms.TextBox subjectTextBox;
		private System.Windows.Forms.Label bodyLabel;
		private System.Windows.Forms.TextBox bodyTextBox;

		private System.Windows.Forms.GroupBox groupBoxMailDefaults;
		private System.Windows.Forms.GroupBox groupBoxMailFormat;
		private System.Windows.Forms.ListBox listBoxMailFormat;
		private System.Windows.Forms.Button buttonMailFormatOptions;

		private System.Windows.Forms.CheckBox cbMailAlwaysPromptFormat;
		private bool isActive = false;

		private SettingsOutput outputSettings = new SettingsOutput();

		public MailOutputSettingsPanel(SettingsOutput settings)
		{
			if (settings != null)
				this.outputSettings = settings;
			else
				this.outputSettings = new SettingsOutput();

			InitializeComponent();
            // SetDefaults must run after InitializeComponent, since it sets the list and check
            // box. It must also run before LoadSettings, which overwrites those values only when
            // stored settings exist.
            SetDefaults();
			LoadSettings();
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
				components.Dispose();

			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cbMailAlwaysPromptFormat = new System.Windows.Forms.CheckBox();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.bodyTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxMailDefaults = new System.Windows.Forms.GroupBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.subjectLabel = new System.Windows.Forms.Label();
            this.subjectTextBox = new System.Windows.Forms.TextBox();
            this.bodyLabel = new System.Windows.Forms.Label();
            this.groupBoxMailFormat = new System.Windows.Forms.GroupBox();
            this.listBoxMailFormat = new System.Windows.Forms.ListBox();
            this.buttonMailFormatOptions = new System.Windows.Forms.Button();
            this.groupBoxMailDefaults.SuspendLayout();
            this.groupBoxMailFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbAlwaysPromptMailFormat
            // 
            this.cbMailAlwaysPromptFormat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbMailAlwaysPromptFormat.Location = new System.Drawing.Point(320, 124);
            this.cbMailAlwaysPromptFormat.Name = "cbAlwaysPromptMailFormat";
            this.cbMailAlwaysPromptFormat.Size = new System.Drawing.Size(136, 16);
            this.cbMailAlwaysPromptFormat.TabIndex = 3;
            this.cbMailAlwaysPromptFormat.Text = "Always prompt format";
            this.toolTip.SetToolTip(this.cbMailAlwaysPromptFormat, "Always ask image file format before creating E-mail message");
            // 
            // tbAddress
            // 
            this.addressTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addressTextBox.Location = new System.Drawing.Point(56, 16);
            this.addressTextBox.Name = "tbAddress";
            this.addressTextBox.Size = new System.Drawing.Size(240, 20);
            this.addressTextBox.TabIndex = 1;
            this.addressTextBox.Text = "";
            this.toolTip.SetToolTip(this.addressTextBox, "Default E-mail address used as TO field");
            // 
            // tbBody
            // 
            this.bodyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bodyTextBox.Location = new System.Drawing.Point(8, 80);
            this.bodyTextBox.Multiline = true;
            this.bodyTextBox.Name = "tbBody";
            this.bodyTextBox.Size = new System.Drawing.Size(288, 56);
            this.bodyTextBox.TabIndex = 3;
            this.bodyTextBox.Text = "";
            this.toolTip.SetToolTip(this.bodyTextBox, "Default E-mail message body");
            // 
            // gbMailDefaults
            // 
            this.groupBoxMailDefaults.Controls.Add(this.addressLabel);
            this.groupBoxMailDefaults.Controls.Add(this.addressTextBox);
            this.groupBoxMailDefaults.Controls.Add(this.subjectLabel);
            this.groupBoxMailDefaults.Controls.Add(this.subjectTextBox);
            this.groupBoxMailDefaults.Controls.Add(this.bodyLabel);
            this.groupBoxMailDefaults.Controls.Add(this.bodyTextBox);
            this.groupBoxMailDefaults.Location = new System.Drawing.Point(8, 0);
            this.groupBoxMailDefaults.Name = "gbMailDefaults";
            this.groupBoxMailDefaults.Size = new System.Drawing.Size(304, 144);
            this.groupBoxMailDefaults.TabIndex = 1;
            this.groupBoxMailDefaults.TabStop = false;
            this.groupBoxMailDefaults.Text = "Mail defaults";
            // 
            // lAddress
            // 
            this.addressLabel.Location = new System.Drawing.Point(8, 20);
            this.addressLabel.Name = "lAddress";
            this.addressLabel.Size = new System.Drawing.Size(48, 16);
            this.addressLabel.TabIndex = 7;
            this.addressLabel.Text = "Address";
            // 
            // lSubject
            // 
            this.subjectLabel.Location = new System.Drawing.Point(8, 44);
            this.subjectLabel.Name = "lSubject";
            this.subjectLabel.Size = new System.Drawing.Size(48, 16);
            this.subjectLabel.TabIndex = 7;
            this.subjectLabel.Text = "Subject";
            // 
            // tbSubject
            // 
            this.subjectTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.subjectTextBox.Location = new System.Drawing.Point(56, 40);
            this.subjectTextBox.Name = "tbSubject";
            this.subjectTextBox.Size = new System.Drawing.Size(240, 20);
            this.subjectTextBox.TabIndex = 2;
            this.subjectTextBox.Text = "";
            this.toolTip.SetToolTip(this.subjectTextBox, "Default E-mail message subject");
            // 
            // lBody
            // 
            this.bodyLabel.Location = new System.Drawing.Point(8, 64);
            this.bodyLabel.Name = "label1";
            this.bodyLabel.Size = new System.Drawing.Size(48, 16);
            this.bodyLabel.TabIndex = 7;
            this.bodyLabel.Text = "Body";
            // 
            // gbMailFormat
            // 
            this.groupBoxMailFormat.Controls.Add(this.listBoxMailFormat);
            this.groupBoxMailFormat.Controls.Add(this.buttonMailFormatOptions);
            this.groupBoxMailFormat.Location = new System.Drawing.Point(320, 0);
            this.groupBoxMailFormat.Name = "gbMailFormat";
            this.groupBoxMailFormat.Size = new System.Drawing.Size(160, 120);
            this.groupBoxMailFormat.TabIndex = 2;
            this.groupBoxMailFormat.TabStop = false;
            this.groupBoxMailFormat.Text = "Format options";
            // 
            // lbMailFormat
            // 
            this.listBoxMailFormat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBoxMailFormat.Items.AddRange(new object[] {
			".BMP (Windows Bitmap)",
			".GIF (CompuServe GIF)",
			".JPG (JPEG Image)",
			".PNG (Portable Network Graphics)",
			".TIF (Tagged Image File)"});
            this.listBoxMailFormat.Location = new System.Drawing.Point(8, 16);
            this.listBoxMailFormat.Name = "lbMailFormat";
            this.listBoxMailFormat.Size = new System.Drawing.Size(144, 67);
            this.listBoxMailFormat.TabIndex = 1;
            this.toolTip.SetToolTip(this.listBoxMailFormat, "Attachment image file format");
            this.listBoxMailFormat.SelectedIndexChanged += new System.EventHandler(this.MailFormatListBox_SelectedIndexChanged);
            // 
            // buttonMailFormatOptions
            // 
            this.buttonMailFormatOptions.Enabled = false;
            this.buttonMailFormatOptions.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonMailFormatOptions.Location = new System.Drawing.Point(72, 88);
            this.buttonMailFormatOptions.Name = "btnMailFormatOptions";
            this.buttonMailFormatOptions.Size = new System.Drawing.Size(80, 23);
            this.buttonMailFormatOptions.TabIndex = 2;
            this.buttonMailFormatOptions.Text = "Options";
            this.toolTip.SetToolTip(this.buttonMailFormatOptions, "Image format options");
            this.buttonMailFormatOptions.Click += new System.EventHandler(this.MailFormatOptionsButton_Click);
            // 
            // SetupPanelOutputMail
            // 
            this.ClientSize = new System.Drawing.Size(488, 144);
            this.Controls.Add(this.cbMailAlwaysPromptFormat);
            this.Controls.Add(this.groupBoxMailFormat);
            this.Controls.Add(this.groupBoxMailDefaults);
            this.Name = "SetupPanelOutputMail";
            this.Text = "Output settings";
            this.groupBoxMailDefaults.ResumeLayout(false);
            this.groupBoxMailFormat.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		private void SetDefaults()
		{
			jpegQuality		 = 75;
			tiffCompression = EncoderValue.CompressionLZW;

			listBoxMailFormat.SelectedIndex = 0;
			cbMailAlwaysPromptFormat.Checked = true;
		}

		private void LoadSettings()
		{
			// A saveFormat of None is taken to mean nothing was stored, so the defaults are kept.
			if (outputSettings.saveFormat != ImageFormats.None)
			{
				addressTextBox.Text = outputSettings.mailTo;
				subjectTextBox.Text = outputSettings.mailSubject;
				bodyTextBox.Text = outputSettings.mailBody;
				cbMailAlwaysPromptFormat.Checked = outputSettings.mailAskFileFormat;
			    
				jpegQuality		 = outputSettings.mailJPEGQuality;
				tiffCompression = outputSettings.mailTIFFCompression;

				// Subtracting one turns the enum value into a list index, so a stored value of 3
				// selects index 2, the .JPG entry.
				listBoxMailFormat.SelectedIndex = (int)outputSettings.mailFormat - 1;
			}
		}

		public override void ApplySettings()
		{
			// Values chosen in the options dialogs reach outputSettings only here.
			outputSettings.mailJPEGQuality	 = jpegQuality;
			outputSettings.mailTIFFCompression = tiffCompression;
			
			outputSettings.mailAskFileFormat = cbMailAlwaysPromptFormat.Checked;
			outputSettings.mailTo = addressTextBox.Text;
			outputSettings.mailSubject = subjectTextBox.Text;
			outputSettings.mailBody = bodyTextBox.Text;

			// Adds one back to the list index, so index 4, the .TIF entry, is stored as 5.
			outputSettings.mailFormat = (ScreenDiscoverer.Capturer.Image.ImageFormats)listBoxMailFormat.SelectedIndex + 1;
		}

		private void MailFormatListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Indexes 2 and 4 are the .JPG and .TIF entries, the only formats with an options
			// dialog. Selecting index 0 in SetDefaults therefore leaves the button disabled.
			switch (listBoxMailFormat.SelectedIndex)
			{
				case 2://JPG
				case 4://TIF
					buttonMailFormatOptions.Enabled = true;
					break;

				default:
					buttonMailFormatOptions.Enabled = false;
					break;
			}
		}

		private void MailFormatOptionsButton_Click(object sender, EventArgs e)
		{
			switch (listBoxMailFormat.SelectedIndex)
			{
				case 2://JPG
				{
					using (JpegSettingsForm fJPGOptions = new JpegSettingsForm(jpegQuality))
					{
						// The dialog stays on top only while the panel is marked active. A
						// cancelled dialog leaves jpegQuality unchanged.
						fJPGOptions.TopMost = this.IsActive;
						
						if (fJPGOptions.ShowDialog() == DialogResult.OK)
							jpegQuality = fJPGOptions.GetCompression();
					}
					break;
				}
				case 4://TIF
				{
					using (TiffSettingsForm fTIFFOptions = new TiffSettingsForm(tiffCompression))
					{
						fTIFFOptions.TopMost = this.IsActive;
					
						if (fTIFFOptions.ShowDialog() == DialogResult.OK)
							tiffCompression = fTIFFOptions.GetCompressionValue();
					}
					break;
				}
			}
		}

		public override string Description         { get{ return "Image capturer. Output settings. Mail."; } }
		public override bool IsActive      { get{ return isActive; }     set { isActive = value; } }

		/// <summary>
		/// Can this Setup panel be focused.</summary>
		public override bool TabStopEnabled  { get{ return false; }  set { TabStop = false; } }
		/// <summary>
		/// Tab order of setup panel.</summary>
		public override int TabPosition    { get{ return TabIndex; }  set { TabIndex = value; } }
	}
}
