using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenDiscoverer.Capturer.Image
{
	public partial class ImageFileSettingsPanel
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.gbFilename = new System.Windows.Forms.GroupBox();
			this.m_rbAsk = new System.Windows.Forms.RadioButton();
			this.m_rbFixed = new System.Windows.Forms.RadioButton();
			this.m_rbAuto = new System.Windows.Forms.RadioButton();
			this.m_tbExample = new System.Windows.Forms.TextBox();
			this.m_lExtension = new System.Windows.Forms.Label();
			this.m_tbPath = new System.Windows.Forms.TextBox();
			this.butChoose = new System.Windows.Forms.Button();
			this.gbFormatting = new System.Windows.Forms.GroupBox();
			this.labelFilename1 = new System.Windows.Forms.Label();
			this.tbPrefix = new System.Windows.Forms.TextBox();
			this.ndDigits = new System.Windows.Forms.NumericUpDown();
			this.labelFilename2 = new System.Windows.Forms.Label();
			this.labelFormat = new System.Windows.Forms.Label();
			this.lbFormat = new System.Windows.Forms.ListBox();
			this.buttonOptions = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.ndDigits)).BeginInit();
			this.gbFilename.SuspendLayout();
			this.gbFormatting.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbFilename: folder and naming mode
			// 
			this.m_tbPath.BorderStyle = BorderStyle.FixedSingle;
			this.m_tbPath.Location = new Point(8, 16);
			this.m_tbPath.Name = "m_tbPath";
			this.m_tbPath.Size = new Size(256, 20);
			this.m_tbPath.TabIndex = 1;
			this.toolTip.SetToolTip(this.m_tbPath, "Folder the captures are saved to");
			this.butChoose.FlatStyle = FlatStyle.Popup;
			this.butChoose.Location = new Point(268, 15);
			this.butChoose.Name = "butChoose";
			this.butChoose.Size = new Size(24, 22);
			this.butChoose.TabIndex = 2;
			this.butChoose.Text = "...";
			this.butChoose.Click += new EventHandler(this.OnButtonChooseClick);
			this.toolTip.SetToolTip(this.butChoose, "Choose the folder");
			this.m_rbAsk.Location = new Point(8, 44);
			this.m_rbAsk.Name = "m_rbAsk";
			this.m_rbAsk.Size = new Size(120, 16);
			this.m_rbAsk.TabIndex = 3;
			this.m_rbAsk.Text = "Ask each time";
			this.m_rbFixed.Location = new Point(8, 66);
			this.m_rbFixed.Name = "m_rbFixed";
			this.m_rbFixed.Size = new Size(80, 16);
			this.m_rbFixed.TabIndex = 4;
			this.m_rbFixed.Text = "Fixed:";
			this.m_rbFixed.CheckedChanged += new EventHandler(this.OnRBFixedClick);
			this.m_tbExample.BorderStyle = BorderStyle.FixedSingle;
			this.m_tbExample.Enabled = false;
			this.m_tbExample.Location = new Point(88, 64);
			this.m_tbExample.Name = "m_tbExample";
			this.m_tbExample.Size = new Size(160, 20);
			this.m_tbExample.TabIndex = 5;
			this.toolTip.SetToolTip(this.m_tbExample, "File name used for every capture");
			this.m_lExtension.Location = new Point(252, 66);
			this.m_lExtension.Name = "m_lExtension";
			this.m_lExtension.Size = new Size(40, 16);
			this.m_rbAuto.Location = new Point(8, 90);
			this.m_rbAuto.Name = "m_rbAuto";
			this.m_rbAuto.Size = new Size(200, 16);
			this.m_rbAuto.TabIndex = 6;
			this.m_rbAuto.Text = "Automatic (prefix and number)";
			this.m_rbAuto.CheckedChanged += new EventHandler(this.OnRBAskClick);
			this.gbFilename.Controls.Add(this.m_tbPath);
			this.gbFilename.Controls.Add(this.butChoose);
			this.gbFilename.Controls.Add(this.m_rbAsk);
			this.gbFilename.Controls.Add(this.m_rbFixed);
			this.gbFilename.Controls.Add(this.m_tbExample);
			this.gbFilename.Controls.Add(this.m_lExtension);
			this.gbFilename.Controls.Add(this.m_rbAuto);
			this.gbFilename.Location = new Point(8, 0);
			this.gbFilename.Name = "gbFilename";
			this.gbFilename.Size = new Size(304, 112);
			this.gbFilename.TabIndex = 1;
			this.gbFilename.TabStop = false;
			this.gbFilename.Text = "Folder and file name";
			// 
			// gbFormatting: automatic name
			// 
			this.labelFilename1.Location = new Point(8, 20);
			this.labelFilename1.Name = "labelFilename1";
			this.labelFilename1.Size = new Size(40, 16);
			this.labelFilename1.Text = "Prefix";
			this.tbPrefix.BorderStyle = BorderStyle.FixedSingle;
			this.tbPrefix.Enabled = false;
			this.tbPrefix.Location = new Point(48, 16);
			this.tbPrefix.Name = "tbPrefix";
			this.tbPrefix.Size = new Size(96, 20);
			this.tbPrefix.TabIndex = 1;
			this.toolTip.SetToolTip(this.tbPrefix, "Text put before the number");
			this.ndDigits.Enabled = false;
			this.ndDigits.Location = new Point(152, 16);
			this.ndDigits.Maximum = new decimal(9);
			this.ndDigits.Minimum = new decimal(0);
			this.ndDigits.Name = "ndDigits";
			this.ndDigits.Size = new Size(40, 20);
			this.ndDigits.TabIndex = 2;
			this.ndDigits.Value = new decimal(4);
			this.ndDigits.ValueChanged += new EventHandler(this.digitsChanged);
			this.toolTip.SetToolTip(this.ndDigits, "Digits of the number");
			this.labelFilename2.Location = new Point(200, 20);
			this.labelFilename2.Name = "labelFilename2";
			this.labelFilename2.Size = new Size(96, 16);
			this.gbFormatting.Controls.Add(this.labelFilename1);
			this.gbFormatting.Controls.Add(this.tbPrefix);
			this.gbFormatting.Controls.Add(this.ndDigits);
			this.gbFormatting.Controls.Add(this.labelFilename2);
			this.gbFormatting.Location = new Point(8, 116);
			this.gbFormatting.Name = "gbFormatting";
			this.gbFormatting.Size = new Size(304, 44);
			this.gbFormatting.TabIndex = 2;
			this.gbFormatting.TabStop = false;
			this.gbFormatting.Text = "Automatic name";
			// 
			// format list and options
			// 
			this.labelFormat.Location = new Point(320, 4);
			this.labelFormat.Name = "labelFormat";
			this.labelFormat.Size = new Size(80, 16);
			this.labelFormat.Text = "Format:";
			this.lbFormat.BorderStyle = BorderStyle.FixedSingle;
			this.lbFormat.Items.AddRange(new object[] {
				".BMP (Windows Bitmap)",
				".GIF (CompuServe GIF)",
				".JPG (JPEG Image)",
				".PNG (Portable Network Graphics)",
				".TIF (Tagged Image File)"});
			this.lbFormat.Location = new Point(320, 24);
			this.lbFormat.Name = "lbFormat";
			this.lbFormat.Size = new Size(160, 82);
			this.lbFormat.TabIndex = 3;
			this.lbFormat.SelectedIndexChanged += new EventHandler(this.formatChanged);
			this.toolTip.SetToolTip(this.lbFormat, "Image file format");
			this.buttonOptions.Enabled = false;
			this.buttonOptions.FlatStyle = FlatStyle.Popup;
			this.buttonOptions.Location = new Point(400, 110);
			this.buttonOptions.Name = "buttonOptions";
			this.buttonOptions.Size = new Size(80, 23);
			this.buttonOptions.TabIndex = 4;
			this.buttonOptions.Text = "Options";
			this.buttonOptions.Click += new EventHandler(this.OnButtonOptionsClick);
			this.toolTip.SetToolTip(this.buttonOptions, "Image format options");
			// 
			// ImageFileSettingsPanel
			// 
			this.ClientSize = new Size(488, 164);
			this.Controls.Add(this.gbFilename);
			this.Controls.Add(this.gbFormatting);
			this.Controls.Add(this.labelFormat);
			this.Controls.Add(this.lbFormat);
			this.Controls.Add(this.buttonOptions);
			this.Name = "ImageFileSettingsPanel";
			((System.ComponentModel.ISupportInitialize)(this.ndDigits)).EndInit();
			this.gbFilename.ResumeLayout(false);
			this.gbFormatting.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
