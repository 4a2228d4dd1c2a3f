/*
 * Builds the settings page for the Image mode from a source list, a fixed-region panel and an
 * output panel, all bound to one ImageSettings object. Picking a source shows the fixed-region
 * panel only for FixedRegion. The output panel then moves below that panel or into its place, and
 * the page is resized to end at the output panel's bottom. ApplySettings, IsActive, TabStopEnabled
 * and TabPosition are passed down to both child panels, and their requests to hide windows go on
 * to this page's host.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenDiscoverer.Capturer.Image
{
	/// <summary>
	/// Settings page of the Image capture mode: the source, the fixed region (shown for that
	/// source) and the output destination.
	/// </summary>
	public class ImageSettingsPanel : CapturerBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label labelSource;
		private System.Windows.Forms.ComboBox cbSource;
		private FixedRegionSettingsPanel fixedRegionPanel;
		private ImageOutputSettingsPanel outputPanel;
		private ImageSettings m_settings;
		private bool m_topMost = false;

		public ImageSettingsPanel(ImageSettings settings)
		{
			// A null argument is replaced by a new ImageSettings, so the child panels built in
			// InitializeComponent always get a non-null object.
			m_settings = settings != null ? settings : new ImageSettings();
			InitializeComponent();
			// The list is ordered like Sources minus None; ApplySettings adds the one back.
			cbSource.SelectedIndex = m_settings.Input.Source != Sources.None ? (int)m_settings.Input.Source - 1 : 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void HideControlWindow(object sender, bool show)
		{
			OnHideAllWindows(this, show);
		}

		private void cbSource_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The index becomes a Sources value by adding one. For example, index 3 gives
			// (Sources)4, and the fixed-region panel shows only when that value is
			// Sources.FixedRegion.
			fixedRegionPanel.Visible = (Sources)cbSource.SelectedIndex + 1 == Sources.FixedRegion;
			outputPanel.Top = fixedRegionPanel.Visible ? fixedRegionPanel.Bottom + 4 : fixedRegionPanel.Top;
			// Setting Top only moves the output panel and does not raise its Resize event, so the
			// page height is recomputed here.
			ImageSettingsPanel_Resize(this, EventArgs.Empty);
		}

		private void ImageSettingsPanel_Resize(object sender, EventArgs e)
		{
			this.Size = new Size(this.Width, outputPanel.Bottom);
		}

		public override void ApplySettings()
		{
			fixedRegionPanel.ApplySettings();
			outputPanel.ApplySettings();
			// The child panels write their part first, then the selected index plus one is stored
			// as the source, which reverses the constructor's mapping.
			m_settings.Input.Source = (Sources)cbSource.SelectedIndex + 1;
		}

		public override string Description
		{
			get { return "Image capturer settings"; }
		}

		public override bool IsActive
		{
			get { return m_topMost; }
			set
			{
				m_topMost = value;
				fixedRegionPanel.IsActive = value;
				outputPanel.IsActive = value;
			}
		}

		public override bool TabStopEnabled
		{
			get { return cbSource.TabStop; }
			set
			{
				cbSource.TabStop = value;
				fixedRegionPanel.TabStopEnabled = value;
				outputPanel.TabStopEnabled = value;
				// The page itself stays out of the tab order, and only its child controls take tab
				// stops.
				base.TabStop = false;
			}
		}

		public override int TabPosition
		{
			get { return base.TabIndex; }
			set
			{
				// Child tab indexes are always 1 to 3, whatever value is given; only the page's
				// own index takes it.
				cbSource.TabIndex = 1;
				fixedRegionPanel.TabPosition = 2;
				outputPanel.TabPosition = 3;
				base.TabIndex = value;
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.labelSource = new System.Windows.Forms.Label();
			this.cbSource = new System.Windows.Forms.ComboBox();
			this.fixedRegionPanel = new FixedRegionSettingsPanel(m_settings.Input);
			this.outputPanel = new ImageOutputSettingsPanel(m_settings);
			this.SuspendLayout();
			// 
			// labelSource
			// 
			this.labelSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelSource.Location = new Point(0, 4);
			this.labelSource.Name = "labelSource";
			this.labelSource.Size = new Size(72, 16);
			this.labelSource.Text = "Source:";
			// 
			// cbSource
			// 
			this.cbSource.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbSource.Items.AddRange(new object[] {
				"Whole screen",
				"Region of the screen",
				"Window",
				"Fixed region"});
			this.cbSource.Location = new Point(76, 0);
			this.cbSource.Name = "cbSource";
			this.cbSource.Size = new Size(200, 21);
			this.cbSource.TabIndex = 1;
			this.cbSource.SelectedIndexChanged += new EventHandler(this.cbSource_SelectedIndexChanged);
			this.toolTip.SetToolTip(this.cbSource, "What is captured");
			// 
			// fixedRegionPanel
			// 
			this.fixedRegionPanel.Location = new Point(0, 28);
			this.fixedRegionPanel.HideAllWindows += new CapturerBase.HideWindowsHandler(HideControlWindow);
			// 
			// outputPanel
			// 
			this.outputPanel.Location = new Point(0, 28);
			this.outputPanel.HideAllWindows += new CapturerBase.HideWindowsHandler(HideControlWindow);
			this.outputPanel.Resize += new EventHandler(this.ImageSettingsPanel_Resize);
			// 
			// ImageSettingsPanel
			// 
			this.ClientSize = new Size(488, 200);
			this.Controls.Add(this.labelSource);
			this.Controls.Add(this.cbSource);
			this.Controls.Add(this.fixedRegionPanel);
			this.Controls.Add(this.outputPanel);
			this.Name = "ImageSettingsPanel";
			this.ResumeLayout(false);
		}
	}
}
