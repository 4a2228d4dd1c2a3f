/*
 * Shows a borderless settings dialog that edits a Settings object in place. The constructor copies
 * values from that object into checkboxes, combo boxes and hotkey boxes. It also embeds a capture
 * settings panel in the Capturer page and selects a tree node to choose the first page. Selecting
 * a node shows one of four panels that share the same bounds. OK copies every control back into
 * the same object and asks the capture panel to apply its settings, while Cancel and the close
 * button skip that copy. When the capture panel asks to hide all windows, the form reports this
 * through VisibilityChanged and hides or shows itself.
 */
using System;
using Microsoft.Win32;
using System.Drawing;
using System.Resources;
using System.Drawing.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BrataRex;
using ScreenDiscoverer.Capturer;
using ScreenDiscoverer.Utils;
namespace ScreenDiscoverer
{
	public class SettingsForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.CheckBox cbRunAtWindowsStartup;
		private HotkeyTextBox hksOnOffColorPicker;
		private HotkeyTextBox hksStartStopTimer;
		private HotkeyTextBox hksOnOffLens;
		private System.Windows.Forms.CheckBox cbMinimizeToTrayAtStartup;
		private HotkeyTextBox hksStartCapture;
		private HotkeyTextBox hksCaptureSettings;
		private System.Windows.Forms.ComboBox cbRulerUnitType;
		private System.Windows.Forms.ComboBox cbRulerPositionType;
		private HotkeyTextBox hksCopyLens;
		private HotkeyTextBox hksCopyLensZoomed;
		private HotkeyTextBox hksZoomTarget;
		private System.Windows.Forms.ComboBox cbCopyToTarget;
		private HotkeyTextBox hksSendColorToPhotoshop;
		private HotkeyTextBox hksColorTarget;
		private HotkeyTextBox hksStoreColor;
		/// <summary>
		/// pGeneral, pCapturer, pZooomer and pColorPicker all sit at (120, 32) with size 496x376,
		/// so only the one made visible by tvSettings_AfterSelect can be seen.
		/// </summary>
		private System.Windows.Forms.Panel pGeneral;
		private System.Windows.Forms.Panel pCapturer;
		private System.Windows.Forms.Panel pZooomer;
		private System.Windows.Forms.Panel pColorPicker;
		/// <summary>
		/// The node order here is what the constructor's iPage indexes into, so reordering nodes
		/// changes which page a caller opens.
		/// </summary>
		private System.Windows.Forms.TreeView tvSettings;
		private CaptionedLineControl hlHotKeysGeneral;
		private GradientLabel glGeneral;
		private System.Windows.Forms.Label lOnOffLens;
		private System.Windows.Forms.Label lOnOffColorPicker;
		private System.Windows.Forms.Label lStartStopTimer;
		private CaptionedLineControl hlHotKeysCapturer;
		private GradientLabel glCapturer;
		private System.Windows.Forms.Label lStartCapture;
		private System.Windows.Forms.Label lCaptureSettings;
		private System.Windows.Forms.Label lRulerUnitType;
		private System.Windows.Forms.Label lRulerPositionType;
		private GradientLabel glZooomer;
		private System.Windows.Forms.Label lZoomTarget;
		private System.Windows.Forms.Label lCopyLens;
		private System.Windows.Forms.Label lCopyLensZoomed;
		private CaptionedLineControl hlHotKeysZooomer;
		private CaptionedLineControl hlHotKeysColorPicker;
		private System.Windows.Forms.Label lCopyToTarget;
		private GradientLabel glColorPicker;
		private System.Windows.Forms.Label lSendColorToPhotoshop;
		private System.Windows.Forms.Label lColorTarget;
		private System.Windows.Forms.Label lStoreColor;
		/// <summary>
		/// Owns imageList1 and toolTip1, which are created with it and released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Built in the constructor rather than in InitializeComponent because it needs the
		/// Capturer part of the settings object.
		/// </summary>
		private ScreenDiscoverer.Capturer.CommonSettingsPanel spCapturerSettings;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private CaptionBar pTitleBar;
		private BitmapButton bitmapButton1;
		private BitmapButton tbbClose;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		/// <summary>
		/// Fallback instance used only when the constructor receives null. Otherwise it is the
		/// caller's own object, and btnOK_Click writes straight into it.
		/// </summary>
		private Settings settings = new Settings();
		
		#region Clase Settings
		// Rutina para inicializar el formulario
		public SettingsForm(bool bTopMost,Settings settings,int iPage)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			// Settings
			if(settings !=null)
				this.settings = settings;
			
			// Procesar información
			InitializeComponent();
			//
			spCapturerSettings = new ScreenDiscoverer.Capturer.CommonSettingsPanel(this.settings.Capturer);
			//
			this.spCapturerSettings.HideAllWindows+=new CapturerBase.HideWindowsHandler(this.ManageWindows);
			// The hotkey rows below this panel follow its Bottom edge, so they move whenever the
			// panel resizes.
			this.spCapturerSettings.Resize+=new System.EventHandler(this.SpSettings_Resize);
			this.spCapturerSettings.Location = new System.Drawing.Point(8, 32);
			this.spCapturerSettings.Name = "spCapturerSettings";
			this.spCapturerSettings.TabPosition = 1;
			this.spCapturerSettings.TabStopEnabled = true;
			this.spCapturerSettings.Text = "";
			//
			this.spCapturerSettings.IsActive=bTopMost;
			//
			SpSettings_Resize(this,new EventArgs());
			//
			this.pCapturer.Controls.Add(spCapturerSettings);
			
			// Render
			this.TopMost=bTopMost;
			if (this.settings!=null)
			{
				// General
				this.cbRunAtWindowsStartup.Checked = this.settings.FormMain.RunAtWindowsStartup;
				// Each control is loaded from the matching settings property, and btnOK_Click
				// writes the same properties back in the same way.
				this.cbMinimizeToTrayAtStartup.Checked = this.settings.FormMain.MinimizeToTrayAtStartup;
				// General: HotKeys
				this.hksOnOffColorPicker.Hotkey = this.settings.HotKeys.OnOffColorPicker.GetKeys();
				this.hksOnOffLens.Hotkey = this.settings.HotKeys.OnOffLens.GetKeys();
				this.hksStartStopTimer.Hotkey = this.settings.HotKeys.StartStopTimer.GetKeys();
				
				// Zooomer
				this.cbRulerPositionType.SelectedIndex = (int)this.settings.FormLens.RulersPositionType;
				// The enum value is used directly as an item index, so enum order must match the
				// item lists: position Absolute/Relative and unit Pixels/Inches/Centimeters. A
				// value past the last item makes SelectedIndex throw.
				this.cbRulerUnitType.SelectedIndex = (int)this.settings.FormLens.RulersUnitsType;
				// Zooomer: HotKeys
				this.hksZoomTarget.Hotkey = this.settings.HotKeys.ZoomTarget.GetKeys();
				this.hksCopyLensZoomed.Hotkey = this.settings.HotKeys.CopyLensZoomed.GetKeys();
				this.hksCopyLens.Hotkey = this.settings.HotKeys.CopyLens.GetKeys();
				
				// ColorPicker
				this.cbCopyToTarget.SelectedIndex = (int)this.settings.FormColorPicker.CopyToTarget;
				// ColorPicker: HotKeys
				this.hksColorTarget.Hotkey = this.settings.HotKeys.ColorTarget.GetKeys();
				// CopyToTarget is cast the same way, so its enum order must match the three items
				// in cbCopyToTarget.
				this.hksSendColorToPhotoshop.Hotkey = this.settings.HotKeys.SendColorToPhotoshop.GetKeys();
				this.hksStoreColor.Hotkey = this.settings.HotKeys.StoreColor.GetKeys();
				
				// Capturer
				// Capturer: HotKeys
				this.hksStartCapture.Hotkey = this.settings.HotKeys.StartCapture.GetKeys();
				this.hksCaptureSettings.Hotkey = this.settings.HotKeys.CaptureSettings.GetKeys();
			}
			// Seleccionamos los settings (cuidado al cambiar el orden de TreeView en el Designer
			this.tvSettings.SelectedNode = this.tvSettings.Nodes[iPage];
		}
		#endregion
		#region Events
		/// <summary>
		/// Raised when the capture settings panel asks for the windows to be hidden or shown
		/// again.
		/// </summary>
		public event VisibilityChangedHandler VisibilityChanged;
		#endregion
		
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose(System.Boolean disposing) 
		{
			if( disposing )
			{
				// components is set in InitializeComponent. A form whose construction failed
				// before that point still reaches here, so the null check matters.
				if (this.components != null) 
					this.components.Dispose();
			}
			// The base call disposes the child controls, including the embedded capture panel.
			base.Dispose( disposing );
		}
		
		#region Código generado por el Diseñador de Windows Forms
		
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SettingsForm));
			this.tvSettings = new TreeView();
			this.imageList1 = new ImageList(this.components);
			this.pGeneral = new System.Windows.Forms.Panel();
			this.hlHotKeysGeneral = new CaptionedLineControl();
			this.glGeneral = new GradientLabel();
			this.cbRunAtWindowsStartup = new CheckBox();
			this.cbMinimizeToTrayAtStartup = new CheckBox();
			this.hksStartStopTimer = new HotkeyTextBox();
			this.hksOnOffLens = new HotkeyTextBox();
			this.lOnOffLens = new System.Windows.Forms.Label();
			this.lOnOffColorPicker = new System.Windows.Forms.Label();
			this.lStartStopTimer = new System.Windows.Forms.Label();
			this.hksOnOffColorPicker = new HotkeyTextBox();
			this.pCapturer = new System.Windows.Forms.Panel();
			this.hlHotKeysCapturer = new CaptionedLineControl();
			this.glCapturer = new GradientLabel();
			this.lStartCapture = new System.Windows.Forms.Label();
			this.hksStartCapture = new HotkeyTextBox();
			this.lCaptureSettings = new System.Windows.Forms.Label();
			this.hksCaptureSettings = new HotkeyTextBox();
			this.pZooomer = new System.Windows.Forms.Panel();
			this.cbRulerUnitType = new System.Windows.Forms.ComboBox();
			this.lRulerUnitType = new System.Windows.Forms.Label();
			this.lRulerPositionType = new System.Windows.Forms.Label();
			this.cbRulerPositionType = new System.Windows.Forms.ComboBox();
			this.glZooomer = new GradientLabel();
			this.lZoomTarget = new System.Windows.Forms.Label();
			this.hksCopyLens = new HotkeyTextBox();
			this.lCopyLens = new System.Windows.Forms.Label();
			this.hksCopyLensZoomed = new HotkeyTextBox();
			this.lCopyLensZoomed = new System.Windows.Forms.Label();
			this.hksZoomTarget = new HotkeyTextBox();
			this.hlHotKeysZooomer = new CaptionedLineControl();
			this.pColorPicker = new System.Windows.Forms.Panel();
			this.hlHotKeysColorPicker = new CaptionedLineControl();
			this.lCopyToTarget = new System.Windows.Forms.Label();
			this.cbCopyToTarget = new System.Windows.Forms.ComboBox();
			this.glColorPicker = new GradientLabel();
			this.lSendColorToPhotoshop = new System.Windows.Forms.Label();
			this.hksSendColorToPhotoshop = new HotkeyTextBox();
			this.lColorTarget = new System.Windows.Forms.Label();
			this.hksColorTarget = new HotkeyTextBox();
			this.lStoreColor = new System.Windows.Forms.Label();
			this.hksStoreColor = new HotkeyTextBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.pTitleBar = new CaptionBar();
			this.bitmapButton1 = new BitmapButton();
			this.tbbClose = new BitmapButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.pGeneral.SuspendLayout();
			this.pCapturer.SuspendLayout();
			this.pZooomer.SuspendLayout();
			this.pColorPicker.SuspendLayout();
			this.pTitleBar.SuspendLayout();
			this.SuspendLayout();
			this.tvSettings.HideSelection = false;
			this.tvSettings.ImageList = this.imageList1;
			this.tvSettings.Location = new System.Drawing.Point(8, 32);
			this.tvSettings.Name = "tvSettings";
			this.tvSettings.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
																				   new System.Windows.Forms.TreeNode("General", 0, 0),
																				   new System.Windows.Forms.TreeNode("Capturer", 1, 1),
																				   new System.Windows.Forms.TreeNode("Zooomer", 2, 2),
																				   new System.Windows.Forms.TreeNode("ColorPicker", 3, 3)});
			this.tvSettings.ShowRootLines = false;
			this.tvSettings.Size = new System.Drawing.Size(104, 408);
			this.tvSettings.TabIndex = 0;
			this.toolTip1.SetToolTip(this.tvSettings,"Select settings section");
			this.tvSettings.AfterSelect+=new System.Windows.Forms.TreeViewEventHandler(this.tvSettings_AfterSelect);
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream"));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.pGeneral.Controls.Add(this.hlHotKeysGeneral);
			this.pGeneral.Controls.Add(this.glGeneral);
			this.pGeneral.Controls.Add(this.cbRunAtWindowsStartup);
			this.pGeneral.Controls.Add(this.cbMinimizeToTrayAtStartup);
			this.pGeneral.Controls.Add(this.hksStartStopTimer);
			this.pGeneral.Controls.Add(this.hksOnOffLens);
			this.pGeneral.Controls.Add(this.lOnOffLens);
			this.pGeneral.Controls.Add(this.lOnOffColorPicker);
			this.pGeneral.Controls.Add(this.lStartStopTimer);
			this.pGeneral.Controls.Add(this.hksOnOffColorPicker);
			this.helpProvider1.SetHelpKeyword(this.pGeneral,"SettingsMain");
			this.helpProvider1.SetHelpNavigator(this.pGeneral,System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.pGeneral.Location = new System.Drawing.Point(120, 32);
			this.pGeneral.Name = "pGeneral";
			this.helpProvider1.SetShowHelp(this.pGeneral,true);
			this.pGeneral.Size = new System.Drawing.Size(496, 376);
			this.pGeneral.TabIndex = 1;
			this.hlHotKeysGeneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.hlHotKeysGeneral.Location = new System.Drawing.Point(9, 80);
			this.hlHotKeysGeneral.Name = "hlHotKeysGeneral";
			this.hlHotKeysGeneral.Size = new System.Drawing.Size(479, 16);
			this.hlHotKeysGeneral.TabIndex = 17;
			this.hlHotKeysGeneral.TabStop = false;
			this.hlHotKeysGeneral.Text = "HotKeys";
			this.glGeneral.BackColor = System.Drawing.Color.MediumBlue;
			this.glGeneral.Dock = System.Windows.Forms.DockStyle.Top;
			this.glGeneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.glGeneral.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.glGeneral.GradientEnd = System.Drawing.Color.DimGray;
			this.glGeneral.GradientStart = System.Drawing.Color.LightGray;
			this.glGeneral.Location = new System.Drawing.Point(0, 0);
			this.glGeneral.Name = "glGeneral";
			this.glGeneral.Size = new System.Drawing.Size(496, 24);
			this.glGeneral.TabIndex = 16;
			this.glGeneral.TabStop = false;
			this.glGeneral.Text = "General settings";
			this.cbRunAtWindowsStartup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbRunAtWindowsStartup.Location = new System.Drawing.Point(8, 26);
			this.cbRunAtWindowsStartup.Name = "cbRunAtWindowsStartup";
			this.cbRunAtWindowsStartup.Size = new System.Drawing.Size(152, 24);
			this.cbRunAtWindowsStartup.TabIndex = 1;
			this.cbRunAtWindowsStartup.Text = "Run at Windows startup";
			this.toolTip1.SetToolTip(this.cbRunAtWindowsStartup,"Run ScreenDiscoverer at Windows startup");
			this.cbMinimizeToTrayAtStartup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbMinimizeToTrayAtStartup.Location = new System.Drawing.Point(8, 46);
			this.cbMinimizeToTrayAtStartup.Name = "cbMinimizeToTrayAtStartup";
			this.cbMinimizeToTrayAtStartup.Size = new System.Drawing.Size(160, 24);
			this.cbMinimizeToTrayAtStartup.TabIndex = 2;
			this.cbMinimizeToTrayAtStartup.Text = "Minimize to tray on startup";
			this.toolTip1.SetToolTip(this.cbMinimizeToTrayAtStartup,"Minimize ScreenDiscoverer to tray when started");
			this.hksStartStopTimer.AutoSize = false;
			this.hksStartStopTimer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.hksStartStopTimer.Hotkey = System.Windows.Forms.Keys.None;
			this.hksStartStopTimer.Location = new System.Drawing.Point(384, 138);
			this.hksStartStopTimer.Name = "hksStartStopTimer";
			this.hksStartStopTimer.Size = new System.Drawing.Size(100,18);
			this.hksStartStopTimer.TabIndex = 5;
			this.hksStartStopTimer.Text = "None";
			this.toolTip1.SetToolTip(this.hksStartStopTimer,"Start/Stop timer mode");
			this.hksOnOffLens.AutoSize = false;
			this.hksOnOffLens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.hksOnOffLens.Hotkey = System.Windows.Forms.Keys.None;
			this.hksOnOffLens.Location = new System.Drawing.Point(384, 98);
			this.hksOnOffLens.Name = "hksOnOffLens";
			this.hksOnOffLens.Size = new System.Drawing.Size(100,18);
			this.hksOnOffLens.TabIndex = 3;
			this.hksOnOffLens.Text = "None";
			this.toolTip1.SetToolTip(this.hksOnOffLens,"Show/Hide Zoomer window");
			this.lOnOffLens.Location = new System.Drawing.Point(8, 98);
			this.lOnOffLens.Name = "lOnOffLens";
			this.lOnOffLens.Size = new System.Drawing.Size(80,16);
			this.lOnOffLens.TabIndex = 10;
			this.lOnOffLens.Text = "On/Off Zoomer";
			this.lOnOffColorPicker.Location = new System.Drawing.Point(8, 118);
			this.lOnOffColorPicker.Name = "lOnOffColorPicker";
			this.lOnOffColorPicker.Size = new System.Drawing.Size(104,16);
			this.lOnOffColorPicker.TabIndex = 10;
			this.lOnOffColorPicker.Text = "On/Off ColorPicker";
			this.lStartStopTimer.Location = new System.Drawing.Point(8, 138);
			this.lStartStopTimer.Name = "lStartStopTimer";
			this.lStartStopTimer.Size = new System.Drawing.Size(120,16);
			this.lStartStopTimer.TabIndex = 10;
			this.lStartStopTimer.Text = "Start/Stop Timer mode";
			this.hksOnOffColorPicker.AutoSize = false;
			this.hksOnOffColorPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.hksOnOffColorPicker.Hotkey = System.Windows.Forms.Keys.None;
			this.hksOnOffColorPicker.Location = new System.Drawing.Point(384, 118);
			this.hksOnOffColorPicker.Name = "hksOnOffColorPicker";
			this.hksOnOffColorPicker.Size = new System.Drawing.Size(100,18);
			this.hksOnOffColorPicker.TabIndex = 4;
			this.hksOnOffColorPicker.Text = "None";
			this.toolTip1.SetToolTip(this.hksOnOffColorPicker,"Show/Hide ColorPicker window");
			this.pCapturer.Controls.Add(this.hlHotKeysCapturer);
			this.pCapturer.Controls.Add(this.glCapturer);
			this.pCapturer.Controls.Add(this.lStartCapture);
			this.pCapturer.Controls.Add(this.hksStartCapture);
			this.pCapturer.Controls.Add(this.lCaptureSettings);
			this.pCapturer.Controls.Add(this.hksCaptureSettings);
			this.helpProvider1.SetHelpKeyword(this.pCapturer,"SettingsCapturer");
			this.helpProvider1.SetHelpNavigator(this.pCapturer,System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.pCapturer.Location = new System.Drawing.Point(120, 32);
			this.pCapturer.Name = "pCapturer";
			this.helpProvider1.SetShowHelp(this.pCapturer,true);
			this.pCapturer.Size = new System.Drawing.Size(496, 376);
			this.pCapturer.TabIndex = 2;
			this.hlHotKeysCapturer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.hlHotKeysCapturer.Location = new System.Drawing.Point(8, 304);
			this.hlHotKeysCapturer.Name = "hlHotKeysCapturer";
			this.hlHotKeysCapturer.Size = new System.Drawing.Size(480, 16);
			this.hlHotKeysCapturer.TabIndex = 19;
			this.hlHotKeysCapturer.TabStop = false;
			this.hlHotKeysCapturer.Text = "HotKeys";
			this.glCapturer.BackColor = System.Drawing.Color.MediumBlue;
			this.glCapturer.Dock = System.Windows.Forms.DockStyle.Top;
			this.glCapturer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.glCapturer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.glCapturer.GradientEnd = System.Drawing.Color.DimGray;
			this.glCapturer.GradientStart = System.Drawing.Color.Gainsboro;
			this.glCapturer.Location = new System.Drawing.Point(0, 0);
			this.glCapturer.Name = "glCapturer";
			this.glCapturer.Size = new System.Drawing.Size(496, 24);
			this.glCapturer.TabIndex = 17;
			this.glCapturer.TabStop = false;
			this.glCapturer.Text = "Capturer settings";
			this.lStartCapture.Location = new System.Drawing.Point(8, 322);
			this.lStartCapture.Name = "lStartCapture";
			this.lStartCapture.Size = new System.Drawing.Size(72,16);
			this.lStartCapture.TabIndex = 10;
			this.lStartCapture.Text = "Start capture";
			this.hksStartCapture.AutoSize = false;
			this.hksStartCapture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.hksStartCapture.Hotkey = System.Windows.Forms.Keys.None;
			this.hksStartCapture.Location = new System.Drawing.Point(384, 322);
			this.hksStartCapture.Name = "hksStartCapture";
			this.hksStartCapture.Size = new System.Drawing.Size(100,18);
			this.hksStartCapture.TabIndex = 2;
			this.hksStartCapture.Text = "None";
			this.toolTip1.SetToolTip(this.hksStartCapture,"HotKey to start capture");
			this.lCaptureSettings.Location = new System.Drawing.Point(8, 342);
			this.lCaptureSettings.Name = "lCaptureSettings";
			this.lCaptureSettings.Size = new System.Drawing.Size(96,16);
			this.lCaptureSettings.TabIndex = 10;
			this.lCaptureSettings.Text = "Capturing settings";
			this.hksCaptureSettings.AutoSize = false;
			this.hksCaptureSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.hksCaptureSettings.Hotkey = System.Windows.Forms.Keys.None;
			this.hksCaptureSettings.Location = new System.Drawing.Point(384, 342);
			this.hksCaptureSettings.Name = "hksCaptureSettings";
			this.hksCaptureSettings.Size = new System.Drawing.Size(100,18);
			this.hksCaptureSettings.TabIndex = 3;
			this.hksCaptureSettings.Text = "None";
			this.toolTip1.SetToolTip(this.hksCaptureSettings,"HotKey to launch capturing settings");
			this.pZooomer.Controls.Add(this.cbRulerUnitType);
			this.pZooomer.Controls.Add(this.lRulerUnitType);
			this.pZooomer.Controls.Add(this.lRulerPositionType);
			this.pZooomer.Controls.Add(this.cbRulerPositionType);
			this.pZooomer.Controls.Add(this.glZooomer);
			this.pZooomer.Controls.Add(this.lZoomTarget);
			this.pZooomer.Controls.Add(this.hksCopyLens);
			this.pZooomer.Controls.Add(this.lCopyLens);
			this.pZooomer.Controls.Add(this.hksCopyLensZoomed);
			this.pZooomer.Controls.Add(this.lCopyLensZoomed);
			this.pZooomer.Controls.Add(this.hksZoomTarget);
			this.pZooomer.Controls.Add(this.hlHotKeysZooomer);
			this.helpProvider1.SetHelpKeyword(this.pZooomer,"SettingsZooomer");
			this.helpProvider1.SetHelpNavigator(this.pZooomer,System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.pZooomer.Location = new System.Drawing.Point(120, 32);
			this.pZooomer.Name = "pZooomer";
			this.helpProvider1.SetShowHelp(this.pZooomer,true);
			this.pZooomer.Size = new System.Drawing.Size(496, 376);
			this.pZooomer.TabIndex = 3;
			this.cbRulerUnitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRulerUnitType.Items.AddRange(new object[] {
																												 "Pixels",
																												 "Inches",
																												 "Centimeters"});
			this.cbRulerUnitType.Location = new System.Drawing.Point(160, 56);
			this.cbRulerUnitType.Name = "cbRulerUnitType";
			this.cbRulerUnitType.Size = new System.Drawing.Size(280,21);
			this.cbRulerUnitType.TabIndex = 2;
			this.toolTip1.SetToolTip(this.cbRulerUnitType,"Units to be used by ruler");
			this.lRulerUnitType.Location = new System.Drawing.Point(72, 58);
			this.lRulerUnitType.Name = "lRulerUnitType";
			this.lRulerUnitType.Size = new System.Drawing.Size(80,16);
			this.lRulerUnitType.TabIndex = 21;
			this.lRulerUnitType.Text = "Ruler unit type";
			this.lRulerPositionType.Location = new System.Drawing.Point(72, 36);
			this.lRulerPositionType.Name = "lRulerPositionType";
			this.lRulerPositionType.Size = new System.Drawing.Size(80,16);
			this.lRulerPositionType.TabIndex = 20;
			this.lRulerPositionType.Text = "Ruler type";
			this.cbRulerPositionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRulerPositionType.Items.AddRange(new object[] {
																													 "Absolute",
																													 "Relative"});
			this.cbRulerPositionType.Location = new System.Drawing.Point(160, 32);
			this.cbRulerPositionType.Name = "cbRulerPositionType";
			this.cbRulerPositionType.Size = new System.Drawing.Size(280,21);
			this.cbRulerPositionType.TabIndex = 1;
			this.toolTip1.SetToolTip(this.cbRulerPositionType,"Ruler type (enable/disable dinamic ruler)");
			this.glZooomer.BackColor = System.Drawing.Color.MediumBlue;
			this.glZooomer.Dock = System.Windows.Forms.DockStyle.Top;
			this.glZooomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.glZooomer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.glZooomer.GradientEnd = System.Drawing.Color.DimGray;
			this.glZooomer.GradientStart = System.Drawing.Color.Gainsboro;
			this.glZooomer.Location = new System.Drawing.Point(0, 0);
			this.glZooomer.Name = "glZooomer";
			this.glZooomer.Size = new System.Drawing.Size(496, 24);
			this.glZooomer.TabIndex = 17;
			this.glZooomer.TabStop = false;
			this.glZooomer.Text = "Zooomer settings";
			this.lZoomTarget.Location = new System.Drawing.Point(8, 106);
			this.lZoomTarget.Name = "lZoomTarget";
			this.lZoomTarget.Size = new System.Drawing.Size(150,16);
			this.lZoomTarget.TabIndex = 10;
			this.lZoomTarget.Text = "Zooming center selection";
			this.hksCopyLens.AutoSize = false;
			this.hksCopyLens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.hksCopyLens.Hotkey = System.Windows.Forms.Keys.None;
			this.hksCopyLens.Location = new System.Drawing.Point(384, 126);
			this.hksCopyLens.Name = "hksCopyLens";
			this.hksCopyLens.Size = new System.Drawing.Size(100,18);
			this.hksCopyLens.TabIndex = 4;
			this.hksCopyLens.Text = "None";
			this.toolTip1.SetToolTip(this.hksCopyLens,"Copy visible zoomer area to clipboard");
			this.lCopyLens.Location = new System.Drawing.Point(8, 126);
			this.lCopyLens.Name = "lCopyLens";
			this.lCopyLens.Size = new System.Drawing.Size(72,16);
			this.lCopyLens.TabIndex = 10;
			this.lCopyLens.Text = "Copy zoomer";
			this.hksCopyLensZoomed.AutoSize = false;
			this.hksCopyLensZoomed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.hksCopyLensZoomed.Hotkey = System.Windows.Forms.Keys.None;
			this.hksCopyLensZoomed.Location = new System.Drawing.Point(384, 146);
			this.hksCopyLensZoomed.Name = "hksCopyLensZoomed";
			this.hksCopyLensZoomed.Size = new System.Drawing.Size(100,18);
			this.hksCopyLensZoomed.TabIndex = 5;
			this.hksCopyLensZoomed.Text = "None";
			this.toolTip1.SetToolTip(this.hksCopyLensZoomed,"Copy visible zoomer area to clipboard as is");
			this.lCopyLensZoomed.Location = new System.Drawing.Point(8, 146);
			this.lCopyLensZoomed.Name = "lCopyLensZoomed";
			this.lCopyLensZoomed.Size = new System.Drawing.Size(128,16);
			this.lCopyLensZoomed.TabIndex = 11;
			this.lCopyLensZoomed.Text = "Copy zoomer (zoomed)";
			this.hksZoomTarget.AutoSize = false;
			this.hksZoomTarget.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.hksZoomTarget.Hotkey = System.Windows.Forms.Keys.None;
			this.hksZoomTarget.Location = new System.Drawing.Point(384, 106);
			this.hksZoomTarget.Name = "hksZoomTarget";
			this.hksZoomTarget.Size = new System.Drawing.Size(100,18);
			this.hksZoomTarget.TabIndex = 3;
			this.hksZoomTarget.Text = "None";
			this.toolTip1.SetToolTip(this.hksZoomTarget,"Select region to zoomer");
			this.hlHotKeysZooomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.hlHotKeysZooomer.Location = new System.Drawing.Point(8, 88);
			this.hlHotKeysZooomer.Name = "hlHotKeysZooomer";
			this.hlHotKeysZooomer.Size = new System.Drawing.Size(480, 16);
			this.hlHotKeysZooomer.TabIndex = 23;
			this.hlHotKeysZooomer.TabStop = false;
			this.hlHotKeysZooomer.Text = "HotKeys";
			this.pColorPicker.Controls.Add(this.hlHotKeysColorPicker);
			this.pColorPicker.Controls.Add(this.lCopyToTarget);
			this.pColorPicker.Controls.Add(this.cbCopyToTarget);
			this.pColorPicker.Controls.Add(this.glColorPicker);
			this.pColorPicker.Controls.Add(this.lSendColorToPhotoshop);
			this.pColorPicker.Controls.Add(this.hksSendColorToPhotoshop);
			this.pColorPicker.Controls.Add(this.lColorTarget);
			this.pColorPicker.Controls.Add(this.hksColorTarget);
			this.pColorPicker.Controls.Add(this.lStoreColor);
			this.pColorPicker.Controls.Add(this.hksStoreColor);
			this.helpProvider1.SetHelpKeyword(this.pColorPicker,"SettingsColorPicker");
			this.helpProvider1.SetHelpNavigator(this.pColorPicker,System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.pColorPicker.Location = new System.Drawing.Point(120, 32);
			this.pColorPicker.Name = "pColorPicker";
			this.helpProvider1.SetShowHelp(this.pColorPicker,true);
			this.pColorPicker.Size = new System.Drawing.Size(496, 376);
			this.pColorPicker.TabIndex = 4;
			this.hlHotKeysColorPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.hlHotKeysColorPicker.Location = new System.Drawing.Point(8, 72);
			this.hlHotKeysColorPicker.Name = "hlHotKeysColorPicker";
			this.hlHotKeysColorPicker.Size = new System.Drawing.Size(480, 16);
			this.hlHotKeysColorPicker.TabIndex = 22;
			this.hlHotKeysColorPicker.TabStop = false;
			this.hlHotKeysColorPicker.Text = "HotKeys";
			this.lCopyToTarget.Location = new System.Drawing.Point(48, 40);
			this.lCopyToTarget.Name = "lCopyToTarget";
			this.lCopyToTarget.Size = new System.Drawing.Size(176,16);
			this.lCopyToTarget.TabIndex = 21;
			this.lCopyToTarget.Text = "Target program to send color info";
			this.cbCopyToTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCopyToTarget.Items.AddRange(new object[] {
																												"Adobe PhotoShop",
																												"Adobe Illustrator",
																												"QuasaVia"});
			this.cbCopyToTarget.Location = new System.Drawing.Point(224, 36);
			this.cbCopyToTarget.Name = "cbCopyToTarget";
			this.cbCopyToTarget.Size = new System.Drawing.Size(224, 21);
			this.cbCopyToTarget.TabIndex = 1;
			this.toolTip1.SetToolTip(this.cbCopyToTarget, "Select a default program to copy color info to");
			this.glColorPicker.BackColor = System.Drawing.Color.MediumBlue;
			this.glColorPicker.Dock = System.Windows.Forms.DockStyle.Top;
			this.glColorPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.glColorPicker.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.glColorPicker.GradientEnd = System.Drawing.Color.DimGray;
			this.glColorPicker.GradientStart = System.Drawing.Color.Gainsboro;
			this.glColorPicker.Location = new System.Drawing.Point(0, 0);
			this.glColorPicker.Name = "glColorPicker";
			this.glColorPicker.Size = new System.Drawing.Size(496, 24);
			this.glColorPicker.TabIndex = 17;
			this.glColorPicker.TabStop = false;
			this.glColorPicker.Text = "ColorPicker settings";
			this.lSendColorToPhotoshop.Location = new System.Drawing.Point(8, 130);
			this.lSendColorToPhotoshop.Name = "lSendColorToPhotoshop";
			this.lSendColorToPhotoshop.Size = new System.Drawing.Size(80,16);
			this.lSendColorToPhotoshop.TabIndex = 13;
			this.lSendColorToPhotoshop.Text = "Send color info";
			this.hksSendColorToPhotoshop.AutoSize = false;
			this.hksSendColorToPhotoshop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.hksSendColorToPhotoshop.Hotkey = System.Windows.Forms.Keys.None;
			this.hksSendColorToPhotoshop.Location = new System.Drawing.Point(384, 130);
			this.hksSendColorToPhotoshop.Name = "hksSendColorToPhotoshop";
			this.hksSendColorToPhotoshop.Size = new System.Drawing.Size(100,18);
			this.hksSendColorToPhotoshop.TabIndex = 4;
			this.hksSendColorToPhotoshop.Text = "None";
			this.toolTip1.SetToolTip(this.hksSendColorToPhotoshop,"Copy selected color info to target program (select above)");
			this.lColorTarget.Location = new System.Drawing.Point(8, 90);
			this.lColorTarget.Name = "lColorTarget";
			this.lColorTarget.Size = new System.Drawing.Size(72,16);
			this.lColorTarget.TabIndex = 10;
			this.lColorTarget.Text = "Pick color";
			this.hksColorTarget.AutoSize = false;
			this.hksColorTarget.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.hksColorTarget.Hotkey = System.Windows.Forms.Keys.None;
			this.hksColorTarget.Location = new System.Drawing.Point(384, 90);
			this.hksColorTarget.Name = "hksColorTarget";
			this.hksColorTarget.Size = new System.Drawing.Size(100,18);
			this.hksColorTarget.TabIndex = 2;
			this.hksColorTarget.Text = "None";
			this.toolTip1.SetToolTip(this.hksColorTarget,"Pick color from screen");
			this.lStoreColor.Location = new System.Drawing.Point(8, 110);
			this.lStoreColor.Name = "lStoreColor";
			this.lStoreColor.Size = new System.Drawing.Size(72,16);
			this.lStoreColor.TabIndex = 15;
			this.lStoreColor.Text = "Store color";
			this.hksStoreColor.AutoSize = false;
			this.hksStoreColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.hksStoreColor.Hotkey = System.Windows.Forms.Keys.None;
			this.hksStoreColor.Location = new System.Drawing.Point(384, 110);
			this.hksStoreColor.Name = "hksStoreColor";
			this.hksStoreColor.Size = new System.Drawing.Size(100,18);
			this.hksStoreColor.TabIndex = 3;
			this.hksStoreColor.Text = "None";
			this.toolTip1.SetToolTip(this.hksStoreColor,"Store picked color in palette");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(536, 416);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.toolTip1.SetToolTip(this.btnCancel,"Close and Cancel changes");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOK.Location = new System.Drawing.Point(448, 416);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.toolTip1.SetToolTip(this.btnOK,"Close and Accept changes");
			this.btnOK.Click+=new System.EventHandler(this.btnOK_Click);
			this.pTitleBar.CaptionImage = ((System.Drawing.Bitmap)(resources.GetObject("TitleBar.BitmapBackGround")));
			this.pTitleBar.LeftButtons.Add(this.bitmapButton1);
			this.pTitleBar.RightButtons.Add(this.tbbClose);
			this.pTitleBar.AccentColor = System.Drawing.Color.FromArgb(((System.Byte)(188)), ((System.Byte)(196)), ((System.Byte)(207)));
			this.pTitleBar.BorderWidth = 144;
			this.pTitleBar.ShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(153)), ((System.Byte)(163)), ((System.Byte)(183)));
			this.pTitleBar.BorderColor = System.Drawing.Color.Gray;
			this.pTitleBar.FillColor = System.Drawing.Color.White;
			this.pTitleBar.Controls.Add(this.tbbClose);
			this.pTitleBar.Controls.Add(this.bitmapButton1);
			this.pTitleBar.CaptionIcon = null;
			this.pTitleBar.Location = new System.Drawing.Point(0, 0);
			this.pTitleBar.Name = "TitleBar";
			this.pTitleBar.Size = new System.Drawing.Size(626, 24);
			this.pTitleBar.TabIndex = 6;
			this.pTitleBar.TabStop = false;
			this.bitmapButton1.Style = ControlState.Static;
			this.bitmapButton1.DisabledBitmap = null;
			this.bitmapButton1.FocusedMouseOverBitmap = null;
			this.bitmapButton1.FocusedBitmap = null;
			this.bitmapButton1.FocusedPushedBitmap = null;
			this.bitmapButton1.MouseOverBitmap = null;
			this.bitmapButton1.Pushed = false;
			this.bitmapButton1.Location = new System.Drawing.Point(4, 2);
			this.bitmapButton1.Name = "tbbImage";
			this.bitmapButton1.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbImage.Normal")));
			this.bitmapButton1.PushedBitmap = null;
			this.bitmapButton1.Size = new System.Drawing.Size(200,20);
			this.bitmapButton1.TabIndex = 0;
			this.bitmapButton1.TabStopRequested = false;
			this.bitmapButton1.Text = "bitmapButton1";
			this.tbbClose.Style = ControlState.Default;
			this.tbbClose.DisabledBitmap = null;
			this.tbbClose.FocusedMouseOverBitmap = null;
			this.tbbClose.FocusedBitmap = null;
			this.tbbClose.FocusedPushedBitmap = null;
			this.tbbClose.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbClose.Hover")));
			this.tbbClose.Pushed = false;
			this.tbbClose.Location = new System.Drawing.Point(602, 3);
			this.tbbClose.Name = "tbbClose";
			this.tbbClose.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbClose.Normal")));
			this.tbbClose.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbClose.Pushed")));
			this.tbbClose.Size = new System.Drawing.Size(20,18);
			this.tbbClose.TabIndex = 0;
			this.tbbClose.TabStopRequested = false;
			this.tbbClose.Text = "bitmapButton1";
			this.toolTip1.SetToolTip(this.tbbClose,"Close and Cancel changes");
			this.tbbClose.Click+=new System.EventHandler(this.tbbClose_Click);
			this.helpProvider1.HelpNamespace = "help.chm";
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(626, 448);
			this.Controls.Add(this.pTitleBar);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.tvSettings);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.pCapturer);
			this.Controls.Add(this.pGeneral);
			this.Controls.Add(this.pColorPicker);
			this.Controls.Add(this.pZooomer);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.helpProvider1.SetHelpKeyword(this,"Settings");
			this.helpProvider1.SetHelpNavigator(this,System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.Name = "FormSettings2";
			this.helpProvider1.SetShowHelp(this,true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ScreenDiscoverer Settings";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormSettings_Paint);
			this.pGeneral.ResumeLayout(false);
			this.pCapturer.ResumeLayout(false);
			this.pZooomer.ResumeLayout(false);
			this.pColorPicker.ResumeLayout(false);
			this.pTitleBar.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		#region private void tvSettings_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		/// <summary>
		/// Picks the panel by the node's ImageIndex, not its position. This works because each node
		/// was created with an image index equal to its place: General 0, Capturer 1, Zooomer 2,
		/// ColorPicker 3.
		/// </summary>
		private void tvSettings_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// General panel
			this.pGeneral.Visible = this.tvSettings.SelectedNode.ImageIndex == 0; // General
			// Capturer panel
			this.pCapturer.Visible = this.tvSettings.SelectedNode.ImageIndex == 1; // Capturer
			// Zooomer panel
			this.pZooomer.Visible = this.tvSettings.SelectedNode.ImageIndex == 2; // Zooomer
			// ColorPicker panel
			this.pColorPicker.Visible = this.tvSettings.SelectedNode.ImageIndex == 3; // ColorPicker
		}
		#endregion
		#region private void FormSettings_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		/// <summary>
		/// FormBorderStyle is None, so this draws the frame itself: a dark outer line and a lighter
		/// line one pixel inside.
		/// </summary>
		private void FormSettings_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Ponemos bordes
			Graphics g = e.Graphics;
			// DrawRectangle with a 1-pixel pen covers width+1 pixels, so on a 626-wide form
			// Width-1 keeps the outer line within x 0..625.
			g.DrawRectangle(new Pen(Color.FromArgb(32,35,52)),0 ,0 ,Width-1 ,Height-1);
			g.DrawRectangle(new Pen(Color.FromArgb(200,205,212)),1 ,1 ,Width-3 ,Height-3);
      
		}
		#endregion
		#region private void SpSettings_Resize(object sender, System.EventArgs e)
		/// <summary>
		/// Positions the Capturer hotkey header and rows just below the embedded panel. With a
		/// Bottom of 296, the header lands at 304 and the rows at 322 and 342, which are the
		/// designer's values. Rows are 20 pixels apart.
		/// </summary>
		private void SpSettings_Resize(object sender, System.EventArgs e)
		{
			// Locations
			this.hlHotKeysCapturer.Location = new Point(8,this.spCapturerSettings.Bottom+8);
			this.hksStartCapture.Location = new Point(384,this.spCapturerSettings.Bottom+26);
			this.lStartCapture.Location = new Point(8,this.spCapturerSettings.Bottom+26);
			this.lCaptureSettings.Location = new Point(8,this.spCapturerSettings.Bottom+46);
			this.hksCaptureSettings.Location = new Point(384,this.spCapturerSettings.Bottom+46);
		}
		#endregion
		/// <summary>
		/// Handler for the capture panel's HideAllWindows request. Listeners are told first, with
		/// bHidePreview always true, and only then does this form change its own visibility.
		/// </summary>
		private void ManageWindows(object sender, bool bShow)
		{
			if(this.VisibilityChanged!=null)
				VisibilityChanged(this,bShow,true);
			//
			this.Visible=bShow;
			
		}
		#region private void btnOK_Click(object sender, System.EventArgs e)
		/// <summary>
		/// Runs before the dialog closes with DialogResult.OK. It replaces each hotkey with a new
		/// HotKeyProp built from the box's current Keys value.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Pasamos los Settings
			if (this.settings !=null)
			{
				// General
				this.settings.FormMain.RunAtWindowsStartup = this.cbRunAtWindowsStartup.Checked;
				this.settings.FormMain.MinimizeToTrayAtStartup = this.cbMinimizeToTrayAtStartup.Checked;
				// HotKeys
				// ColorPicker
				this.settings.HotKeys.OnOffColorPicker = new  ScreenDiscoverer.Utils.HotKeyProp(this.hksOnOffColorPicker.Hotkey);
				// Zooomer
				this.settings.HotKeys.ZoomTarget = new ScreenDiscoverer.Utils.HotKeyProp(this.hksZoomTarget.Hotkey);
				// Lens
				this.settings.HotKeys.OnOffLens = new ScreenDiscoverer.Utils.HotKeyProp(this.hksOnOffLens.Hotkey);
				this.settings.HotKeys.StartStopTimer = new ScreenDiscoverer.Utils.HotKeyProp(this.hksStartStopTimer.Hotkey);
				
				this.settings.HotKeys.CopyLensZoomed  = new ScreenDiscoverer.Utils.HotKeyProp(this.hksCopyLensZoomed.Hotkey);
				this.settings.HotKeys.CopyLens = new ScreenDiscoverer.Utils.HotKeyProp(this.hksCopyLens.Hotkey);
				
				// The combos are DropDownList and the constructor gives them an index, so
				// SelectedIndex is never -1 here unless the user cleared it some other way.
				this.settings.FormColorPicker.CopyToTarget = (CopyToTargets)this.cbCopyToTarget.SelectedIndex;
				// Reset to false on every OK, whatever value it held before.
				this.settings.FormColorPicker.LaunchTarget = false;
				
				// ColorPicker
				this.settings.HotKeys.ColorTarget = new ScreenDiscoverer.Utils.HotKeyProp(this.hksColorTarget.Hotkey);
				
				// A aplicar
				this.settings.HotKeys.SendColorToPhotoshop = new ScreenDiscoverer.Utils.HotKeyProp(this.hksSendColorToPhotoshop.Hotkey);
				this.settings.HotKeys.StoreColor = new ScreenDiscoverer.Utils.HotKeyProp(this.hksStoreColor.Hotkey);
				
				// Ruler
				this.settings.FormLens.RulersPositionType = (RulerPositionTypes)this.cbRulerPositionType.SelectedIndex;
				this.settings.FormLens.RulersUnitsType = (UnitTypes)this.cbRulerUnitType.SelectedIndex;
				
				// A aplicar
				// Capturer
				this.settings.HotKeys.StartCapture = new ScreenDiscoverer.Utils.HotKeyProp(this.hksStartCapture.Hotkey);
				// Every field the constructor loaded has now been written back, so the capture
				// panel is told last.
				this.settings.HotKeys.CaptureSettings = new ScreenDiscoverer.Utils.HotKeyProp(this.hksCaptureSettings.Hotkey);
				
				// Notify modification
				this.spCapturerSettings.ApplySettings();
			}
		}
		#endregion
		#region private void tbbClose_Click(object sender, System.EventArgs e)
		/// <summary>
		/// Cerrar el formulario
		/// </summary>
		private void tbbClose_Click(object sender, System.EventArgs e)
		{
			// Closes without running btnOK_Click, so the settings object is not written from the
			// controls. A modal form closed this way reports DialogResult.Cancel.
			this.Close();
		}
		#endregion
		
		/// <summary>
		/// bShow is the requested visibility, and bHidePreview asks to hide or show the capture
		/// preview as well.
		/// </summary>
		public delegate void VisibilityChangedHandler(object sender, bool bShow, bool bHidePreview);
	}
}
