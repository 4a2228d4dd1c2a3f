/*
 * Provides three WinForms settings panels, all derived from CapturerBase, for an image capturer:
 * one picks a fixed screen rectangle, one picks the output destination, and one configures saving
 * to files. The region panel shows its rectangle as four digit boxes. It fills them from a
 * SettingsInput, or from the picker dialog the user opens. The output panel clones its
 * ImageSettings and gives the clone's Output object to every destination child panel. The children
 * write into that shared object before the output panel sets the destination and calls Configure.
 * Each child's HideAllWindows event is forwarded up through the output panel, so hiding requests
 * reach the outer listeners.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using BrataRex;
using System.Xml.Serialization;
using Xheo.Licensing;
using ScreenDiscoverer.Utils;

namespace ScreenDiscoverer.Capturer.Image
{
	/// <summary>
	/// Class that allows selection of rectangle
	/// for registering Image screen image capturer.
	/// </summary>
	public partial class FixedRegionSettingsPanel : CapturerBase
	{
		#region Private Members
		#region System.ComponentModel
		/// <summary>
		/// Designer container; it is disposed only when Dispose runs with disposing set to true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion
	
		#region Controls
        private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private DigitOnlyTextBox refTop;
		private DigitOnlyTextBox refWidth;
		private DigitOnlyTextBox refHeight;
		private DigitOnlyTextBox refLeft;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonSelect;
		private System.Windows.Forms.Button buttonHelp;
		#endregion
		/// <summary>
		/// Never null after construction, because the constructor substitutes a fresh SettingsInput
		/// for a null argument.
		/// </summary>
		private SettingsInput m_settings = null;
        /// <summary>
        /// Backing flag for IsActive; this panel only stores it.
        /// </summary>
        private bool m_topMost = false;
		#endregion		

		/// <summary>
		/// A null settings argument is allowed and yields a default SettingsInput, so the rectangle
		/// read below always has an object behind it.
		/// </summary>
		public FixedRegionSettingsPanel(SettingsInput settings)
		{
			if(settings != null)
			{
				m_settings = settings;
			}
			else
			{
				m_settings = new SettingsInput();
			}
            // The text boxes are created here, so the assignments that follow must come after this
            // call or they would hit null fields.
            InitializeComponent();
            //Set controls
            refTop.Text = m_settings.Rectangle.Top.ToString();
            refWidth.Text = m_settings.Rectangle.Width.ToString();
            refHeight.Text = m_settings.Rectangle.Height.ToString();
            refLeft.Text = m_settings.Rectangle.Left.ToString();
        }

        #region IDisposable Members

        /// <summary>
        /// Releases designer components only on an explicit dispose; the base class then finishes
        /// its own cleanup.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}			
			}

			base.Dispose( disposing );
		}

        #endregion
		

		#region Form Envents

		/// <summary>
		/// Asks all windows to hide (false) so they don't cover the screen, then shows a
		/// WindowPicker modally. Only an OK result copies the chosen rectangle into the four boxes;
		/// on Cancel the old values stay.
		/// </summary>
		private void m_buttonApply_Click(object sender, System.EventArgs e)
		{
            OnHideAllWindows(this, false);

            CaptureHelper.PrepareCapture();
            // Create Instance oForm
            WindowPicker rs = new WindowPicker();

            // Get Dialog Result
            DialogResult dr = rs.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Load from resulting form ...
                Rectangle rect = rs.GetSelection();
                refLeft.Text = rect.Left.ToString();
                refTop.Text = rect.Top.ToString();
                refHeight.Text = rect.Height.ToString();
                refWidth.Text = rect.Width.ToString();
            }

            // Windows are shown again whatever the dialog returned, so a cancelled pick still
            // restores the UI.
            OnHideAllWindows(this, true);
		}

        /// <summary>
        /// Same sequence as the handler above, but the selection comes from a RegionPicker instead
        /// of a WindowPicker.
        /// </summary>
        private void m_buttonPreview_Click(object sender, System.EventArgs e)
        {
            OnHideAllWindows(this, false);

            CaptureHelper.PrepareCapture();
            // Create Instance oForm
            RegionPicker rs = new RegionPicker();

            // Get Dialog Result
            DialogResult dr = rs.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Load from resulting form ...
                Rectangle rect = rs.GetSelection();
                refLeft.Text = rect.Left.ToString();
                refTop.Text = rect.Top.ToString();
                refHeight.Text = rect.Height.ToString();
                refWidth.Text = rect.Width.ToString();
            }

            OnHideAllWindows(this, true);
        }
		#endregion

        public override string Description
        {
            get
            {
                return "Image capturer fixed region settings";
            }
        }

        public override bool IsActive
        {
            get
            {
                return m_topMost;
            }
            set
            {
                m_topMost = value;
            }
        }

        /// <summary>
        /// The setter enables tab stops on the four boxes and both buttons and clears the panel's
        /// own tab stop, so Tab moves through the child controls. The getter reports the Left box's
        /// state.
        /// </summary>
        public override bool TabStopEnabled
        {
            get
            {
                return refLeft.TabStop;
            }
            set
            {
                buttonSelect.TabStop = true;
                buttonHelp.TabStop = true;
                refTop.TabStop = refWidth.TabStop = refHeight.TabStop = refLeft.TabStop = true;
                base.TabStop = false;
            }
        }

        /// <summary>
        /// Fixes the inner tab order as Left, Top, Width, Height, Select, Help (1 to 6). The given
        /// value places the whole panel within its parent's order.
        /// </summary>
        public override int TabPosition
        {
            get
            {
                return base.TabIndex;
            }
            set
            {
                refLeft.TabIndex = 1;
                refTop.TabIndex = 2;
                refWidth.TabIndex = 3;
                refHeight.TabIndex = 4;
                buttonSelect.TabIndex = 5;
                buttonHelp.TabIndex = 6;
                base.TabIndex = value;
            }
        }

    }

    /// <summary>
	/// Class that is used to implement UI for Image
	/// Capturer's output destination.
	/// It consist of combobox listing all possible destinations
	/// and place holder for destination specific controls.
	/// </summary>
	public class ImageOutputSettingsPanel : CapturerBase
	{
		#region Private Members
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// The item order gives the index mapping used throughout: index 0 clipboard, 1 file, 2
		/// printer, 3 mail. The stored Destination is always index + 1.
		/// </summary>
		private System.Windows.Forms.ComboBox cbDestination;
		private System.Windows.Forms.ToolTip toolTip;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The destination child panel currently placed in Controls, or null while the clipboard
		/// entry (index 0) is selected.
		/// </summary>
		private CapturerBase m_ctrlContainer = null;
		/// <summary>
		/// Child panels indexed by combo index; slot 0 stays null because the clipboard destination
		/// has no extra options.
		/// </summary>
		private CapturerBase[] m_controls = null;
		/// <summary>
		/// The caller's settings object; it is only touched by ApplySettings through Configure.
		/// </summary>
		private ImageSettings m_settings = new ImageSettings();
		/// <summary>
		/// A working copy that all child panels edit, so UI changes stay off m_settings until
		/// ApplySettings.
		/// </summary>
		private ImageSettings m_tempSettings = new ImageSettings();
		private bool m_topMost = false;
		#endregion

		#region Constructors
		/// <summary>
		/// With null settings, both fields keep their fresh defaults and Initialize is skipped, so
		/// the combo stays on the clipboard entry.
		/// </summary>
		public ImageOutputSettingsPanel(ImageSettings settings)
		{
			if(settings != null)
			{
				//Initialize class members
				m_settings = settings;
				// The clone must exist before InitializeComponent, because the child panels are
				// built on m_tempSettings.Output there.
				m_tempSettings = (ImageSettings)settings.Clone();
			}
            InitializeComponent();
			// Setting the index fires SelectedIndexChanged, which needs m_controls already filled
			// by InitializeComponent. Index 0 installs no child and shrinks the panel to the combo
			// row.
			cbDestination.SelectedIndex = 0;
            if (settings != null)
            {
                Initialize();
            }
		}
		#endregion

        /// <summary>
        /// Converts the stored destination to a combo index by subtracting 1. For example, a
        /// Destination with numeric value 2 selects index 1, "Save as image file". None leaves
        /// index 0 selected.
        /// </summary>
        private void Initialize()
        {
            if (m_settings.Output.Destination != Destinations.None)
            {
                cbDestination.SelectedIndex = ((int)m_settings.Output.Destination) - 1;
            }
        }

        #region Forms Events
		/// <summary>
		/// Re-raises a child's hide or show request as this panel's own event, passing this panel
		/// as the sender.
		/// </summary>
		private void HideControlWindow(object sender, bool show)
		{
			OnHideAllWindows(this,show);
		}

        /// <summary>
        /// Keeps the width and sets the height to the bottom of the visible child panel, or to the
        /// combo's bottom when no child is shown.
        /// </summary>
        private void ImageOutputSettingsPanel_Resize(object sender, System.EventArgs e)
        {
            if (m_ctrlContainer != null)
            {
                this.Size = new Size(this.Width, m_ctrlContainer.Bottom);
            }
            else
            {
                this.Size = new Size(this.Width, this.cbDestination.Bottom);
            }
        }

        /// <summary>
        /// The old child is removed before the new one is added, so only one destination panel is
        /// ever in Controls.
        /// </summary>
        private void cbDestination_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //Remove current control from list and from Controls collection
            if (m_ctrlContainer != null)
            {
                this.Controls.Remove(m_ctrlContainer);
            }
            m_ctrlContainer = m_controls[cbDestination.SelectedIndex];
            if (m_ctrlContainer != null)
            {
                this.Controls.Add(m_ctrlContainer);
            }
            // Called directly so the height follows the newly shown child at once.
            this.ImageOutputSettingsPanel_Resize(this, new EventArgs());
        }
        #endregion

        #region Abstract Override
        /// <summary>
        /// Record UI state on our temp settings object.
        /// All child controls recording would be called inside it
        /// </summary>
        public override void ApplySettings()
        {
            // Children record first, because they write into m_tempSettings.Output, which
            // Configure then reads along with the destination.
            for (int i = 0; i < m_controls.Length; i++)
            {
                if (m_controls[i] != null)
                {
                    m_controls[i].ApplySettings();
                }
            }
            // Inverse of Initialize: index + 1. For example, selecting index 3 (E-Mail) stores the
            // Destination whose numeric value is 4.
            m_tempSettings.Output.Destination = (Destinations)this.cbDestination.SelectedIndex + 1;
            m_tempSettings.Output.Configure(m_settings.Output);
        }

        public override string Description
        {
            get
            {
                return "Image capturer. Output settings";
            }
        }

        public override bool IsActive
        {
            get
            {
                return m_topMost;
            }
            set
            {
                // Propagates the active flag to every child panel, including the hidden ones, so a
                // child that is shown later already has the current value.
                for (int i = 0; i < m_controls.Length; i++)
                {
                    if (m_controls[i] != null)
                    {
                        m_controls[i].IsActive = value;
                    }
                }
                m_topMost = value;
            }
        }

        public override bool TabStopEnabled
        {
            get
            {
                return cbDestination.TabStop;
            }
            set
            {
                cbDestination.TabStop = value;
                // Applies the same tab-stop setting to every child panel, then clears the panel's
                // own tab stop so focus goes into its controls.
                for (int i = 0; i < m_controls.Length; i++)
                {
                    if (m_controls[i] != null)
                    {
                        m_controls[i].TabStopEnabled = value;
                    }
                }
                base.TabStop = false;
            }
        }

        public override int TabPosition
        {
            get
            {
                return base.TabIndex;
            }
            set
            {
                cbDestination.TabIndex = 1;
                // Every child gets tab index 2, so whichever child is shown follows the combo in
                // tab order.
                for (int i = 0; i < m_controls.Length; i++)
                {
                    if (m_controls[i] != null)
                    {
                        m_controls[i].TabPosition = 2;
                    }
                }
                base.TabIndex = value;
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Builds the child panels before layout starts; each is placed at y = 24, below the combo
        /// row, and its hide requests are routed through HideControlWindow.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.cbDestination = new System.Windows.Forms.ComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            //Destination specific controls
            m_controls = new CapturerBase[4];
            m_controls[0] = null;
            m_controls[1] = new ImageFileSettingsPanel(m_tempSettings.Output);
            m_controls[2] = new PrinterOutputPanel(m_tempSettings.Output);
            m_controls[3] = new MailOutputSettingsPanel(m_tempSettings.Output);
            for (int i = 0; i < m_controls.Length; i++)
            {
                if (m_controls[i] != null)
                {
                    m_controls[i].Location = new Point(0, 24);
                    m_controls[i].HideAllWindows += new CapturerBase.HideWindowsHandler(HideControlWindow);
                }
            }
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Destination:";
            // 
            // cbDestination
            // 
            this.cbDestination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDestination.Items.AddRange(new object[] {
                "Copy to clipboard",
                "Save as image file",
                "Print by printer",
                "Send as image attachment by E-Mail"});
            this.cbDestination.Location = new System.Drawing.Point(76, 0);
            this.cbDestination.Name = "cbDestination";
            this.cbDestination.Size = new System.Drawing.Size(200, 21);
            this.cbDestination.TabIndex = 1;
            this.cbDestination.SelectedIndexChanged += new System.EventHandler(this.cbDestination_SelectedIndexChanged);
            this.toolTip.SetToolTip(this.cbDestination, "Capture destination");
            // 
            // ImageOutputSettingsPanel
            // 
            this.ClientSize = new System.Drawing.Size(488, this.cbDestination.Bottom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbDestination);
            this.ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
	/// Class that implements settings UI page for ImageCapturer Screen Image Capturer,
	/// when it saves captured Image to a file.
	/// </summary>
	public partial class ImageFileSettingsPanel : CapturerBase
	{
		/// <summary>
		/// Falls back to a new SettingsOutput when none is given. Initialize sets the defaults
		/// first, and FillWithSettings then overwrites them from any stored format.
		/// </summary>
		public ImageFileSettingsPanel(SettingsOutput settings)
		{
			if(settings != null)
			{
				// Keeps the caller's object rather than a copy, so RecordInternal writes straight
				// into the output settings it was given.
				m_settings = settings;
			}
			else
			{
				m_settings = new SettingsOutput();
			}
			InitializeComponent();
            Initialize();
            FillWithSettings(m_settings);
		}

        #region IDisposable

        protected override void Dispose( bool disposing )
        {
            if(disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Private Members

        #region System.ComponentModel
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Controls
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.GroupBox gbFilename;
        private System.Windows.Forms.TextBox m_tbExample;
        private System.Windows.Forms.TextBox m_tbPath;
        private System.Windows.Forms.Button butChoose;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.GroupBox gbFormatting;
		private System.Windows.Forms.Label labelFilename2;
        private System.Windows.Forms.NumericUpDown ndDigits;
		private System.Windows.Forms.Label labelFilename1;
		private System.Windows.Forms.Label m_lExtension;
        private System.Windows.Forms.TextBox tbPrefix;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.ListBox lbFormat;
        private System.Windows.Forms.Button buttonOptions;
        private System.Windows.Forms.RadioButton m_rbAsk;
        private System.Windows.Forms.RadioButton m_rbFixed;
        private System.Windows.Forms.RadioButton m_rbAuto;
        /// <summary>
        /// TIFF compression choice, held here until RecordInternal stores it; set by Initialize,
        /// FillWithSettings or the TIFF options dialog.
        /// </summary>
        private EncoderValue encoderValue;
        /// <summary>
        /// JPEG quality, held here the same way; 75 by default.
        /// </summary>
        private decimal quality;
        #endregion

        /// <summary>
        /// Replaced in the constructor; this initializer only covers the time before the
        /// constructor body runs.
        /// </summary>
        private SettingsOutput m_settings = new SettingsOutput();
        private bool m_topMost = false;
        #endregion

        #region Forms Events
		/// <summary>
		/// Copies every control's state into m_settings. The stored format is the list index + 1;
		/// for example, index 2 stores format value 3. If several radio buttons were checked, the
		/// last test would win, leaving Auto over Fixed over Ask.
		/// </summary>
		private void RecordInternal(object sender, bool show)
		{
            //Path
            m_settings.saveFileName = m_tbExample.Text;

            //Format
            switch (lbFormat.SelectedIndex)
            {
                default:
                    m_settings.saveTIFFCompression = encoderValue;
                    m_settings.saveFormat = (ImageFormats)lbFormat.SelectedIndex + 1;
                    break;
            }

            if (m_rbAsk.Checked)
            {
                m_settings.saveFileNameMode = FileNameModes.Ask;
            }
            if (m_rbFixed.Checked)
            {
                m_settings.saveFileNameMode = FileNameModes.Fixed;
            }
            if (m_rbAuto.Checked)
            {
                m_settings.saveFileNameMode = FileNameModes.Auto;
            }

            //Format
            m_settings.savePrefix = tbPrefix.Text;
            m_settings.saveIndexDigits = ndDigits.Value;
            m_settings.saveSaveFolder = m_tbPath.Text;

            // Quality and TIFF compression are both stored whatever format is selected, so
            // switching formats later keeps the earlier choices.
            m_settings.saveJPEGQuality = quality;
		}

        /// <summary>
        /// Builds the auto-name preview: one '#' per index digit, then the extension of the
        /// selected format. For example, 4 digits give "####" followed by that extension; 0 digits
        /// give the extension alone.
        /// </summary>
        private string recalculateFilename()
        {
            string result = "";
            decimal digits = ndDigits.Value;
            while (digits > 0)
            {
                result += "#";
                --digits;
            }
            result += m_settings.GetExtension((ImageFormats)lbFormat.SelectedIndex + 1);
            return result;
        }

        private void digitsChanged(object sender, System.EventArgs e)
        {
            labelFilename2.Text = recalculateFilename();
        }

        /// <summary>
        /// Refreshes the preview and extension label. It enables the Options button only for list
        /// index 2 (JPG) and 4 (TIFF), the two formats OnButtonOptionsClick handles.
        /// </summary>
        private void formatChanged(object sender, EventArgs e)
        {
            labelFilename2.Text = recalculateFilename();
            m_lExtension.Text = m_settings.GetExtension((ImageFormats)lbFormat.SelectedIndex+1);
            switch (lbFormat.SelectedIndex)
            {
                //JPG
                case 2:
                    this.buttonOptions.Enabled = true;
                    break;
                //TIFF
                case 4:
                    this.buttonOptions.Enabled = true;
                    break;
                default:
                    this.buttonOptions.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Opens the folder browser at the current path; only OK replaces the path text.
        /// </summary>
        private void OnButtonChooseClick(object sender, System.EventArgs e)
        {
            folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.SelectedPath = m_tbPath.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                m_tbPath.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Opens the modal options dialog for the selected format, kept on top when the panel is
        /// active. The value is taken only on OK, and the dialog is disposed either way. Other
        /// indices do nothing.
        /// </summary>
        private void OnButtonOptionsClick(object sender, System.EventArgs e)
        {
            switch (lbFormat.SelectedIndex)
            {
                //JPG
                case 2:
                {
                    JpegSettingsForm settingsJPG = new JpegSettingsForm(quality);
                    settingsJPG.TopMost = IsActive;
                    if (settingsJPG.ShowDialog() == DialogResult.OK)
                    {
                        quality = settingsJPG.GetCompression();
                    }
                    settingsJPG.Dispose();
                    break;
                }
                //TIFF
                case 4:
                {
                    TiffSettingsForm settingsTIFF = new TiffSettingsForm(encoderValue);
                    settingsTIFF.TopMost = IsActive;
                    if (settingsTIFF.ShowDialog() == DialogResult.OK)
                    {
                        encoderValue = settingsTIFF.GetCompressionValue();
                    }
                    settingsTIFF.Dispose();
                    break;
                }
            }
        }

        /// <summary>
        /// The fixed filename box is editable only while the Fixed mode is checked.
        /// </summary>
        private void OnRBFixedClick(object sender, System.EventArgs e)
        {
            m_tbExample.Enabled = m_rbFixed.Checked;
        }

        /// <summary>
        /// The prefix and digit count apply only to the Auto mode, so they are enabled exactly when
        /// Auto is checked.
        /// </summary>
        private void OnRBAskClick(object sender, System.EventArgs e)
        {
            tbPrefix.Enabled = m_rbAuto.Checked;
            ndDigits.Enabled = m_rbAuto.Checked;
        }
        #endregion

        /// <summary>
        /// Defaults used when no format is stored: LZW compression, 4 index digits, the first
        /// format, quality 75 and the Ask mode.
        /// </summary>
        void Initialize()
        {
            encoderValue = EncoderValue.CompressionLZW;
            ndDigits.Value = 4;
            lbFormat.SelectedIndex = 0;
            quality = 75;
            m_rbAsk.Checked = true;
        }

        #region Implement Capturer
        /// <summary>
        /// Writes the current UI state into the shared output settings.
        /// </summary>
        public override void ApplySettings()
        {
            RecordInternal(this,true);
        }

        //Fill UI with values from settings object
        void FillWithSettings(SettingsOutput settings)
        {
            // A stored format of None means nothing was saved yet, so the defaults from Initialize
            // stay. Otherwise the list index is the format - 1, the inverse of RecordInternal.
            if (settings.saveFormat != ImageFormats.None)
            {
                //format
                lbFormat.SelectedIndex = (int)settings.saveFormat - 1;
                //JPEG,TIFF
                quality = settings.saveJPEGQuality;
                encoderValue = settings.saveTIFFCompression;
                //filename
                m_tbExample.Text = settings.saveFileName;


                // A mode outside the three known values leaves the radio buttons as Initialize set
                // them, with Ask checked.
                switch (settings.saveFileNameMode)
                {
                    case FileNameModes.Ask:
                        m_rbAsk.Checked = true;
                        break;
                    case FileNameModes.Fixed:
                        m_rbFixed.Checked = true;
                        break;
                    case FileNameModes.Auto:
                        m_rbAuto.Checked = true;
                        break;
                    default:
                        break;
                }
                tbPrefix.Text = settings.savePrefix;
                // NumericUpDown throws ArgumentOutOfRangeException when the value lies outside its
                // Minimum to Maximum range, so the stored digit count must fit that range.
                ndDigits.Value = settings.saveIndexDigits;
                m_tbPath.Text = settings.saveSaveFolder;
            }
        }

        public override string Description
        {
            get
            {
                return "Image capturer. Output settings. Printer.";
            }
        }

        public override bool IsActive
        {
            get
            {
                return m_topMost;
            }
            set
            {
                m_topMost = value;
            }
        }

        /// <summary>
        /// Always reports false; the setter only clears the panel's own tab stop and leaves the
        /// child controls as they are.
        /// </summary>
        public override bool TabStopEnabled
        {
            get
            {
                return false;
            }
            set
            {
                base.TabStop = false;
            }
        }

        public override int TabPosition
        {
            get
            {
                return base.TabIndex;
            }
            set
            {
                base.TabIndex = value;
            }
        }
        #endregion
    }
}
