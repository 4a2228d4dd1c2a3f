namespace ScreenDiscoverer.Capturer
{
	using System;
	using System.Windows.Forms;

	public partial class CommonSettingsPanel
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.labelCaptureMode = new System.Windows.Forms.Label();
			this.ListBoxMode = new System.Windows.Forms.ComboBox();
			this.checkShowPreview = new System.Windows.Forms.CheckBox();
			// One settings panel per supported mode, in the order of the mode list; Image is the only one.
			settingsPanelsModes = CapturerBase2.GetSupportedModes();
			modeSettingsPanels = new CapturerBase[settingsPanelsModes.Length];
			for (int i = 0; i < settingsPanelsModes.Length; i++)
			{
				modeSettingsPanels[i] = new ScreenDiscoverer.Capturer.Image.ImageSettingsPanel(_settings.Image);
				modeSettingsPanels[i].Location = new System.Drawing.Point(0, 32);
				modeSettingsPanels[i].HideAllWindows += new CapturerBase.HideWindowsHandler(ManageWindows);
				modeSettingsPanels[i].Resize += new EventHandler(FormSettings_Resize);
				this.ListBoxMode.Items.Add(settingsPanelsModes[i].ToString());
			}
			this.SuspendLayout();
			// 
			// labelCaptureMode
			// 
			this.labelCaptureMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelCaptureMode.Location = new System.Drawing.Point(0, 4);
			this.labelCaptureMode.Name = "labelCaptureMode";
			this.labelCaptureMode.Size = new System.Drawing.Size(96, 16);
			this.labelCaptureMode.TabIndex = 0;
			this.labelCaptureMode.Text = "Capture mode:";
			// 
			// ListBoxMode
			// 
			this.ListBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ListBoxMode.Location = new System.Drawing.Point(100, 0);
			this.ListBoxMode.Name = "ListBoxMode";
			this.ListBoxMode.Size = new System.Drawing.Size(176, 21);
			this.ListBoxMode.TabIndex = 1;
			this.ListBoxMode.SelectedIndexChanged += new System.EventHandler(this.ListBoxMode_SelectedIndexChanged);
			this.toolTip.SetToolTip(this.ListBoxMode, "Capture mode");
			// 
			// checkShowPreview
			// 
			this.checkShowPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.checkShowPreview.Name = "checkShowPreview";
			this.checkShowPreview.Size = new System.Drawing.Size(200, 16);
			this.checkShowPreview.TabIndex = 3;
			this.checkShowPreview.Text = "Show preview";
			this.toolTip.SetToolTip(this.checkShowPreview, "Show each capture in the preview window before it is stored");
			// 
			// CommonSettingsPanel
			// 
			this.ClientSize = new System.Drawing.Size(488, 200);
			this.Controls.Add(this.labelCaptureMode);
			this.Controls.Add(this.ListBoxMode);
			this.Controls.Add(this.checkShowPreview);
			this.Name = "CommonSettingsPanel";
			this.ResumeLayout(false);
		}
	}
}
