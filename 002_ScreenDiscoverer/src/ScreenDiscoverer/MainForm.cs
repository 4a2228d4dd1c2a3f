/*
 * Runs a small caption-bar window that turns three tools on and off: a zoom window, a color picker
 * and a screen-capture controller. Initialize builds the bar, creates the tools, links their
 * events to the bar's toggle buttons, then loads Settings.xml from the startup folder and applies
 * it. Closing saves the same file. Each toggle button and its tool's remembered flag
 * (PreviewVisible or Pinned) change together. SetWindowsVisible and MinimizeToTray hide or restore
 * all windows at once. Global hot keys arrive through WndProc and trigger the same actions as the
 * buttons.
 */
namespace ScreenDiscoverer {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Text;
    using System.Windows.Forms;
    using Xheo;
    using System.Xml.Serialization;
    using ScreenDiscoverer.Utils;
    using ScreenDiscoverer.Zooomer;
    using ScreenDiscoverer.Capturer;
    using ScreenDiscoverer.ColorPicker;
    using BrataRex;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    /// <summary>
    /// The constructor passes this type to LicenseManager.Validate, which uses the provider named
    /// here and throws if no license is granted.
    /// </summary>
    [System.ComponentModel.LicenseProviderAttribute(typeof(Xheo.Licensing.ExtendedLicenseProvider))]
    public class MainForm : System.Windows.Forms.Form {
        
        /// <summary>
        /// The license is kept so Dispose can release it.
        /// </summary>
        private System.ComponentModel.License license;
        
        /// <summary>
        /// Registers AppSettings.HotKeys against this form's handle. ShowSettings unregisters it
        /// and then replaces it with one built from the edited keys.
        /// </summary>
        private HotKeyHandler hotKeyHandler;
        
        /// <summary>
        /// Decides whether the bar itself reappears when SetWindowsVisible or OnTrayIconClick
        /// restores the windows.
        /// </summary>
        private bool isVisibleState;
        
        private bool runAtStartup;
        
        private bool minimizeToTrayAtStartup;
        
        /// <summary>
        /// LoadSettings replaces this whole object, either with the deserialized file or with new
        /// Settings, so later code can assume it is set.
        /// </summary>
        public Settings AppSettings;
        
        private CapturerController capturer;
        
        private System.Windows.Forms.ContextMenu captureContextMenu;
        
        private System.Windows.Forms.MenuItem captureSettingsMenuItem;
        
        private System.ComponentModel.IContainer components;

        private global::BrataRex.CaptionBar titleBar;
        
        private ZooomerForm zooomer;
        
        private global::BrataRex.BitmapButton leftImageButton;
        
        public global::BrataRex.BitmapButton zoomerButton;
        
        public global::BrataRex.BitmapButton pickerButton;
        
        private global::BrataRex.BitmapButton settingsButton;

        private global::BrataRex.BitmapButton helpButton;
        
        private global::BrataRex.BitmapButton centerImageButton;
        
        private global::BrataRex.BitmapButton closeButton;

        private global::BrataRex.BitmapButton minimizeButton;
        
        public global::BrataRex.BitmapButton fixButton;

        private System.Windows.Forms.NotifyIcon trayIcon;
        
        private System.Windows.Forms.HelpProvider helpProvider;
        
        private System.Windows.Forms.ToolTip toolTip;

        private global::BrataRex.BitmapButton previewButton;

        private ColorPickerForm colorPicker;
        
        public MainForm() {
            // Validation runs before Initialize, so a failed license check throws before any
            // control or tool window exists.
            this.license = System.ComponentModel.LicenseManager.Validate(typeof(MainForm), this);
            this.Initialize();
        }

        /// <summary>
        /// The order matters: the buttons must exist before events are wired to them, and the tool
        /// windows must exist before LoadSettings applies saved settings to them.
        /// </summary>
        private void Initialize() {
            this.InitializeComponent();
            this.IsVisibleState = true;
            this.zooomer = new ZooomerForm();
            this.colorPicker = new ColorPickerForm();
            this.capturer = new CapturerController();
            this.colorPicker.Closing += new System.ComponentModel.CancelEventHandler(this.OnColorPickerClosing);
            this.zooomer.Closing += new System.ComponentModel.CancelEventHandler(this.OnZooomerClosing);
            this.zooomer.ActiveChanged += new ZooomerForm.ActiveChangedHandler(this.OnPickModeChanged);
            this.colorPicker.ActiveChanged += new ColorPickerForm.ActiveChangedHandler(this.OnGrabEnabledChanged);
            this.capturer.PreviewVisibilityChanged += new CapturerController.PreviewVisibilityHandler(this.OnCapturerPreviewChanged);
            this.colorPicker.VisibilityChanged += new ColorPickerForm.VisibilityChangedHandler(this.SetWindowsVisible);
            this.zooomer.PreviewVisibilityChanged += new ZooomerForm.VisibilityChangedHandler(this.SetWindowsVisible);
            this.capturer.VisibilityChanged += new CapturerController.VisibilityChangedHandler(this.SetWindowsVisible);
            this.previewButton.Click += new System.EventHandler(this.OnCaptureClick);
            this.previewButton.ContextMenu = this.captureContextMenu;
            // LoadSettings registers hot keys itself when the file exists. It returns false only
            // when the file is missing, so exactly one handler is created either way. Reading
            // base.Handle makes the window handle exist before registration.
            if (!this.LoadSettings(System.Windows.Forms.Application.StartupPath + "\\Settings.xml")) {
                this.hotKeyHandler = new ScreenDiscoverer.Utils.HotKeyHandler(this.AppSettings.HotKeys, base.Handle);
            }
            // Capturer settings are applied here in both cases, because LoadSettings does not
            // apply them.
            this.AppSettings.Capturer.ApplyTo(this.capturer);
            // Minimize to tray at startup: the window goes to the tray once it has been shown.
            if (this.MinimizeToTrayAtStartup) {
                // OnMinimizeClick ignores its sender and arguments, so it also works as a Shown
                // handler.
                this.Shown += new System.EventHandler(this.OnMinimizeClick);
            }
            else {
                // The tool windows open at the last close come back once the bar is shown.
                this.Shown += delegate { this.SetWindowsVisible(this, true, true); };
            }
        }

        /// <summary>
        /// Lays out the bar in a 391x24 client area, which is also the minimum size. The left
        /// buttons are 22 px apart from x=4 (4, 26, 48, 70, 92, 114), then comes a 169 px static
        /// image at 136. Fix, minimize and close sit at 327, 347 and 367. Static-style buttons are
        /// only decoration; the Toggle-style preview, zoomer and picker buttons report changes
        /// through PushedChanged.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.captureContextMenu = new System.Windows.Forms.ContextMenu();
            this.captureSettingsMenuItem = new System.Windows.Forms.MenuItem();
            this.titleBar = new global::BrataRex.CaptionBar();
            this.leftImageButton = new global::BrataRex.BitmapButton();
            this.previewButton = new global::BrataRex.BitmapButton();
            this.zoomerButton = new global::BrataRex.BitmapButton();
            this.pickerButton = new global::BrataRex.BitmapButton();
            this.settingsButton = new global::BrataRex.BitmapButton();
            this.helpButton = new global::BrataRex.BitmapButton();
            this.centerImageButton = new global::BrataRex.BitmapButton();
            this.closeButton = new global::BrataRex.BitmapButton();
            this.minimizeButton = new global::BrataRex.BitmapButton();
            this.fixButton = new global::BrataRex.BitmapButton();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.titleBar.SuspendLayout();
            base.SuspendLayout();
            this.captureContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                        this.captureSettingsMenuItem});
            this.captureSettingsMenuItem.Index = 0;
            this.captureSettingsMenuItem.Text = "Capture settings...";
            this.captureSettingsMenuItem.Click += new System.EventHandler(this.OnCaptureSettingsClick);
            this.titleBar.LeftButtons.Add(this.leftImageButton);
            this.titleBar.LeftButtons.Add(this.previewButton);
            this.titleBar.LeftButtons.Add(this.zoomerButton);
            this.titleBar.LeftButtons.Add(this.pickerButton);
            this.titleBar.LeftButtons.Add(this.settingsButton);
            this.titleBar.LeftButtons.Add(this.helpButton);
            this.titleBar.LeftButtons.Add(this.centerImageButton);
            this.titleBar.RightButtons.Add(this.closeButton);
            this.titleBar.RightButtons.Add(this.minimizeButton);
            this.titleBar.RightButtons.Add(this.fixButton);
            this.titleBar.AccentColor = System.Drawing.Color.FromArgb(188, 196, 207);
            this.titleBar.BorderWidth = 307;
            this.titleBar.ShadowColor = System.Drawing.Color.FromArgb(153, 163, 183);
            this.titleBar.BorderColor = System.Drawing.Color.Gray;
            this.titleBar.FillColor = System.Drawing.Color.White;
            this.titleBar.Controls.Add(this.previewButton);
            this.titleBar.Controls.Add(this.zoomerButton);
            this.titleBar.Controls.Add(this.pickerButton);
            this.titleBar.Controls.Add(this.settingsButton);
            this.titleBar.Controls.Add(this.helpButton);
            this.titleBar.Controls.Add(this.centerImageButton);
            this.titleBar.Controls.Add(this.minimizeButton);
            this.titleBar.Controls.Add(this.closeButton);
            this.titleBar.Controls.Add(this.fixButton);
            this.titleBar.Controls.Add(this.leftImageButton);
            this.titleBar.CaptionIcon = null;
            this.leftImageButton.BackColor = System.Drawing.SystemColors.Control;
            this.titleBar.Location = new System.Drawing.Point(0, 0);
            this.titleBar.Name = "TitleBar";
            this.titleBar.Size = new System.Drawing.Size(391, 24);
            this.titleBar.TabIndex = 0;
            this.titleBar.CaptionImage = ((System.Drawing.Bitmap)(resources.GetObject("TitleBar.BitmapBackGround")));
            this.leftImageButton.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbLeftimage.Normal")));
            this.leftImageButton.PushedBitmap = null;
            this.leftImageButton.MouseOverBitmap = null;
            this.leftImageButton.FocusedBitmap = null;
            this.leftImageButton.FocusedPushedBitmap = null;
            this.leftImageButton.DisabledBitmap = null;
            this.leftImageButton.Style = global::BrataRex.ControlState.Static;
            this.leftImageButton.Pushed = false;
            this.leftImageButton.FocusedMouseOverBitmap = null;
            this.leftImageButton.Location = new System.Drawing.Point(4, 3);
            this.leftImageButton.Name = "tbbLeftimage";
            this.leftImageButton.Size = new System.Drawing.Size(22, 18);
            this.leftImageButton.TabIndex = 0;
            this.leftImageButton.TabStopRequested = false;
            this.leftImageButton.Text = "tbbLeftimage";
            this.previewButton.Style = global::BrataRex.ControlState.Toggle;
            this.previewButton.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbPreview.Normal")));
            this.previewButton.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbPreview.Pushed")));
            this.previewButton.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbPreview.Hover")));
            this.previewButton.FocusedBitmap = null;
            this.previewButton.FocusedPushedBitmap = null;
            this.previewButton.DisabledBitmap = null;
            this.previewButton.FocusedMouseOverBitmap = null;
            this.previewButton.Pushed = false;
            this.previewButton.Location = new System.Drawing.Point(26, 3);
            this.previewButton.Name = "tbbPreview";
            this.previewButton.Size = new System.Drawing.Size(22, 18);
            this.previewButton.TabIndex = 0;
            this.previewButton.TabStopRequested = false;
            this.previewButton.Text = "tbbPreview";
            this.toolTip.SetToolTip(this.previewButton, "Switch on/off Preview");
            this.previewButton.PushedChanged += new global::BrataRex.BitmapButton.PushedChangedHandler(this.OnPreviewButtonPushedChanged);
            this.zoomerButton.Style = global::BrataRex.ControlState.Toggle;
            this.zoomerButton.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbZoomer.Normal")));
            this.zoomerButton.DisabledBitmap = null;
            this.zoomerButton.FocusedMouseOverBitmap = null;
            this.zoomerButton.FocusedBitmap = null;
            this.zoomerButton.FocusedPushedBitmap = null;
            this.zoomerButton.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbZoomer.Hover")));
            this.zoomerButton.Pushed = false;
            this.zoomerButton.Location = new System.Drawing.Point(48, 3);
            this.zoomerButton.Name = "tbbZoomer";
            this.zoomerButton.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbZoomer.Pushed")));
            this.zoomerButton.Size = new System.Drawing.Size(22, 18);
            this.zoomerButton.TabIndex = 0;
            this.zoomerButton.TabStopRequested = false;
            this.zoomerButton.Text = "tbbZoomer";
            this.toolTip.SetToolTip(this.zoomerButton, "Switch on/off Zooomer");
            this.zoomerButton.PushedChanged += new global::BrataRex.BitmapButton.PushedChangedHandler(this.OnZoomerButtonPushedChanged);
            this.pickerButton.Style = global::BrataRex.ControlState.Toggle;
            this.pickerButton.DisabledBitmap = null;
            this.pickerButton.FocusedMouseOverBitmap = null;
            this.pickerButton.FocusedBitmap = null;
            this.pickerButton.FocusedPushedBitmap = null;
            this.pickerButton.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbPicker.Hover")));
            this.pickerButton.Pushed = false;
            this.pickerButton.Location = new System.Drawing.Point(70, 3);
            this.pickerButton.Name = "tbbPicker";
            this.pickerButton.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbPicker.Normal")));
            this.pickerButton.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbPicker.Pushed")));
            this.pickerButton.Size = new System.Drawing.Size(22, 18);
            this.pickerButton.TabIndex = 0;
            this.pickerButton.TabStopRequested = false;
            this.pickerButton.Text = "tbbPicker";
            this.toolTip.SetToolTip(this.pickerButton, "Switch on/off ColorPicker");
            this.pickerButton.PushedChanged += new global::BrataRex.BitmapButton.PushedChangedHandler(this.OnPickerButtonPushedChanged);
            this.settingsButton.DisabledBitmap = null;
            this.settingsButton.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbSettings.Normal")));
            this.settingsButton.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbSettings.Pushed")));
            this.settingsButton.FocusedMouseOverBitmap = null;
            this.settingsButton.FocusedBitmap = null;
            this.settingsButton.FocusedPushedBitmap = null;
            this.settingsButton.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbSettings.Hover")));
            this.settingsButton.Style = global::BrataRex.ControlState.Default;
            this.settingsButton.Pushed = false;
            this.settingsButton.Location = new System.Drawing.Point(92, 3);
            this.settingsButton.Name = "tbbSettings";
            this.settingsButton.Size = new System.Drawing.Size(22, 18);
            this.settingsButton.TabIndex = 0;
            this.settingsButton.TabStopRequested = false;
            this.settingsButton.Text = "tbbSettings";
            this.toolTip.SetToolTip(this.settingsButton, "Main settings");
            this.settingsButton.Click += new System.EventHandler(this.OnSettingsClick);
            this.helpButton.Style = global::BrataRex.ControlState.Default;
            this.helpButton.DisabledBitmap = null;
            this.helpButton.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbHelp.Normal")));
            this.helpButton.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbHelp.Pushed")));
            this.helpButton.FocusedMouseOverBitmap = null;
            this.helpButton.FocusedBitmap = null;
            this.helpButton.FocusedPushedBitmap = null;
            this.helpButton.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbHelp.Hover")));
            this.helpButton.Pushed = false;
            this.helpButton.Location = new System.Drawing.Point(114, 3);
            this.helpButton.Name = "tbbHelp";
            this.helpButton.Size = new System.Drawing.Size(22, 18);
            this.helpButton.TabIndex = 0;
            this.helpButton.TabStopRequested = false;
            this.helpButton.Text = "tbbHelp";
            this.toolTip.SetToolTip(this.helpButton, "Help");
            this.helpButton.Click += new System.EventHandler(this.OnHelpClick);
            this.centerImageButton.Style = global::BrataRex.ControlState.Static;
            this.centerImageButton.FocusedPushedBitmap = null;
            this.centerImageButton.FocusedBitmap = null;
            this.centerImageButton.DisabledBitmap = null;
            this.centerImageButton.MouseOverBitmap = null;
            this.centerImageButton.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbCenterImage.Normal")));
            this.centerImageButton.PushedBitmap = null;
            this.centerImageButton.FocusedMouseOverBitmap = null;
            this.centerImageButton.Pushed = false;
            this.centerImageButton.Location = new System.Drawing.Point(136, 3);
            this.centerImageButton.Name = "tbbCenterImage";
            this.centerImageButton.Size = new System.Drawing.Size(169, 18);
            this.centerImageButton.TabIndex = 0;
            this.centerImageButton.TabStopRequested = false;
            this.centerImageButton.Text = "tbbCenterImage";
            this.closeButton.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbClose.Hover")));
            this.closeButton.Style = global::BrataRex.ControlState.Default;
            this.closeButton.FocusedMouseOverBitmap = null;
            this.closeButton.FocusedBitmap = null;
            this.closeButton.FocusedPushedBitmap = null;
            this.closeButton.DisabledBitmap = null;
            this.closeButton.Pushed = false;
            this.closeButton.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbClose.Normal")));
            this.closeButton.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbClose.Pushed")));
            this.closeButton.Location = new System.Drawing.Point(367, 3);
            this.closeButton.Name = "tbbClose";
            this.closeButton.Size = new System.Drawing.Size(20, 18);
            this.closeButton.TabIndex = 0;
            this.closeButton.TabStopRequested = false;
            this.closeButton.Text = "tbbClose";
            this.toolTip.SetToolTip(this.closeButton, "Exit ScreenDiscoverer");
            this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
            this.minimizeButton.Style = global::BrataRex.ControlState.Default;
            this.minimizeButton.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbMinimize.Normal")));
            this.minimizeButton.DisabledBitmap = null;
            this.minimizeButton.FocusedBitmap = null;
            this.minimizeButton.FocusedMouseOverBitmap = null;
            this.minimizeButton.FocusedPushedBitmap = null;
            this.minimizeButton.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbMinimize.Hover")));
            this.minimizeButton.Pushed = false;
            this.minimizeButton.Location = new System.Drawing.Point(347, 3);
            this.minimizeButton.Name = "tbbMinimize";
            this.minimizeButton.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbMinimize.Pushed")));
            this.minimizeButton.Size = new System.Drawing.Size(20, 18);
            this.minimizeButton.TabIndex = 0;
            this.minimizeButton.TabStopRequested = false;
            this.minimizeButton.Text = "tbbMinimize";
            this.toolTip.SetToolTip(this.minimizeButton, "Minimize to tray");
            this.minimizeButton.Click += new System.EventHandler(this.OnMinimizeClick);
            this.fixButton.Style = global::BrataRex.ControlState.Toggle;
            this.fixButton.DisabledBitmap = null;
            this.fixButton.FocusedMouseOverBitmap = null;
            this.fixButton.FocusedBitmap = null;
            this.fixButton.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbFix.Normal")));
            this.fixButton.FocusedPushedBitmap = null;
            this.fixButton.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbFix.Hover")));
            this.fixButton.Pushed = false;
            this.fixButton.Location = new System.Drawing.Point(327, 3);
            this.fixButton.Name = "tbbFix";
            this.fixButton.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbFix.Pushed")));
            this.fixButton.Size = new System.Drawing.Size(20, 18);
            this.fixButton.TabIndex = 0;
            this.fixButton.TabStopRequested = false;
            this.fixButton.Text = "tbbFix";
            this.toolTip.SetToolTip(this.fixButton, "Always on the top");
            this.fixButton.Click += new System.EventHandler(this.OnFixClick);
            this.trayIcon.Text = "niTrayIcon";
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.trayIcon.Click += new System.EventHandler(this.OnTrayIconClick);
            this.helpProvider.HelpNamespace = "Help.chm";
            this.helpProvider.SetHelpKeyword(this, "CommandBar");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.toolTip.ShowAlways = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(391, 24);
            this.ControlBox = false;
            this.Controls.Add(this.titleBar);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            base.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(391, 24);
            base.MinimizeBox = false;
            base.Name = "FormMain";
            this.helpProvider.SetShowHelp(this, true);
            base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ScreenDiscoverer";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnMainFormClosing);
            this.titleBar.ResumeLayout(false);
            base.ResumeLayout(false);
        }
        
        /// <summary>
        /// Windows Forms needs a single-threaded apartment. Application.Run keeps the message loop
        /// going until this form closes.
        /// </summary>
        [System.STAThreadAttribute()]
        private static void Main() {
            System.Windows.Forms.Application.Run(new MainForm());
        }
        
        /// <summary>
        /// When the zoom window reports a mode change, the color picker switches between timer and
        /// manual picking to match.
        /// </summary>
        private void OnPickModeChanged(object sender, bool timerMode) {
            if (timerMode) {
                this.colorPicker.PickMode = global::BrataRex.PickModes.pmTimer;
                return;
            }
            this.colorPicker.PickMode = global::BrataRex.PickModes.pmManual;
        }
        
        /// <summary>
        /// The link runs the other way too: the picker's ActiveChanged event turns the zoom
        /// window's grabbing on or off.
        /// </summary>
        private void OnGrabEnabledChanged(object sender, bool enabled) {
            this.zooomer.GrabEnabled = enabled;
        }
        
        private void OnMainFormClosing(object sender, System.ComponentModel.CancelEventArgs e) {
            // Only when the capturer agrees to close are the settings saved. Otherwise the close
            // is cancelled, the app keeps running and nothing is written.
            if (this.capturer.ConfirmClose()) {
                string path = (System.Windows.Forms.Application.StartupPath + "\\Settings.xml");
                this.SaveSettings(path);
                return;
            }
            e.Cancel = true;
        }
        
        /// <summary>
        /// Shared handler for the three tools' VisibilityChanged events, also used by ShowSettings
        /// and the Shown event. A show request does nothing while the tray icon is visible, so
        /// windows stay hidden while minimized. Showing uses each tool's remembered flag rather
        /// than true. Passing false for includeCapturer leaves the capturer alone.
        /// </summary>
        private void SetWindowsVisible(object sender, bool show, bool includeCapturer) {
            if (show) {
                if (this.trayIcon.Visible == false) {
                    base.Visible = this.IsVisibleState;
                    this.zooomer.Visible = this.zooomer.PreviewVisible;
                    this.colorPicker.Visible = this.colorPicker.Pinned;
                    if (includeCapturer) {
                        this.capturer.IsVisible = this.capturer.PreviewVisible;
                    }
                }
            }
            else {
                base.Visible = false;
                this.zooomer.Visible = false;
                this.colorPicker.Visible = false;
                if (includeCapturer) {
                    this.capturer.IsVisible = false;
                }
            }
        }

        protected override void WndProc(ref System.Windows.Forms.Message m) {
            int keyCode;
            int modifiers;
            int lParam;
            // 0x312 is WM_HOTKEY. Its lParam holds the modifier flags in the low 16 bits and the
            // virtual-key code in the high 16 bits. For example, 0x00410003 gives keyCode 0x41 and
            // modifiers 3.
            if ((m.Msg == 0x312)) {
                lParam = ((int)(m.LParam));
                keyCode = (lParam / 0x10000);
                modifiers = (lParam % 0x10000);
                // Each check is separate rather than else-if. If two entries share one key
                // combination, both actions run, in this order.
                if (this.AppSettings.HotKeys.CaptureSettings.SameAs(modifiers, keyCode)) {
                    this.capturer.ShowSettingsDialog(base.TopMost);
                }
                // Because of the short-circuit, PickColorFromScreen runs only on a matching key,
                // and the button is pushed only if the pick succeeds.
                if (this.AppSettings.HotKeys.ColorTarget.SameAs(modifiers, keyCode)
                            && this.colorPicker.PickColorFromScreen()) {
                    this.pickerButton.Pushed = true;
                }
                if (this.AppSettings.HotKeys.CopyLensZoomed.SameAs(modifiers, keyCode)) {
                    this.zooomer.CopyZoomerImage();
                }
                if (this.AppSettings.HotKeys.CopyLens.SameAs(modifiers, keyCode)) {
                    this.zooomer.CopyZoomerFrame();
                }
                if (this.AppSettings.HotKeys.OnOffColorPicker.SameAs(modifiers, keyCode)) {
                    // The hot key toggles the button rather than the window, so button state and
                    // window visibility keep following one path.
                    this.pickerButton.ChangeState();
                }
                if (this.AppSettings.HotKeys.OnOffLens.SameAs(modifiers, keyCode)) {
                    this.zoomerButton.ChangeState();
                }
                if (this.AppSettings.HotKeys.StartCapture.SameAs(modifiers, keyCode)) {
                    this.StartCapture();
                }
                if (this.AppSettings.HotKeys.StartStopTimer.SameAs(modifiers, keyCode)) {
                    this.zooomer.grabEnabledToggle.ChangeState();
                }
                if (this.AppSettings.HotKeys.ZoomTarget.SameAs(modifiers, keyCode)) {
                    if (this.zooomer.TryCapture()) {
                        this.zoomerButton.Pushed = true;
                    }
                }
                if (this.AppSettings.HotKeys.SendColorToPhotoshop.SameAs(modifiers, keyCode)
                            && this.colorPicker.PickColorFromScreen()) {
                    this.colorPicker.CopyColorToTarget();
                }
                if (this.AppSettings.HotKeys.StoreColor.SameAs(modifiers, keyCode)
                            && this.colorPicker.PickColorFromScreen()) {
                    this.colorPicker.Colors.AddColor(this.colorPicker.Picker.PickedColor);
                }
            }
            else {
                // A message with id 3072 also sends every window to the tray. Every message,
                // handled or not, still goes on to base.WndProc.
                if ((m.Msg == 3072)) {
                    this.MinimizeToTray();
                }
            }
            base.WndProc(ref m);
        }
        
        private void OnPickerTimer(object state) {
            // Copies the current cursor position into the picker. The object parameter matches the
            // System.Threading.TimerCallback signature.
            this.colorPicker.PickerLocation = new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
        }
        
        private void OnCaptureClick(object sender, System.EventArgs e) {
            this.StartCapture();
        }
        
        /// <summary>
        /// Turns closing into hiding: the cancel keeps the form alive so it can be shown again.
        /// Clearing Pinned stops SetWindowsVisible from bringing it back, and the button is
        /// released to match.
        /// </summary>
        private void OnColorPickerClosing(object sender, System.ComponentModel.CancelEventArgs e) {
            this.colorPicker.Pinned = false;
            this.colorPicker.Visible = false;
            this.pickerButton.Pushed = false;
            e.Cancel = true;
        }
        
        /// <summary>
        /// Same hide-instead-of-close handling for the zoom window, using PreviewVisible as its
        /// remembered flag.
        /// </summary>
        private void OnZooomerClosing(object sender, System.ComponentModel.CancelEventArgs e) {
            this.zooomer.PreviewVisible = false;
            this.zooomer.Visible = false;
            this.zoomerButton.Pushed = false;
            e.Cancel = true;
        }
        
        private void OnCapturerPreviewChanged(object sender, bool pushed) {
            // Copies the capturer's preview state onto the button. OnPreviewButtonPushedChanged
            // then finds no difference and writes nothing back.
            this.previewButton.Pushed = pushed;
        }
        
        private void OnZoomerButtonPushedChanged(object sender, bool pushed) {
            // The flag always follows the button, but the window only appears while the bar is
            // visible. Pushing while the bar is hidden records true and waits for a restore.
            this.zooomer.PreviewVisible = pushed;
            this.zooomer.Visible = (pushed 
                        && base.Visible);
        }
        
        private void OnPickerButtonPushedChanged(object sender, bool pushed) {
            // Pinned plays the role for the picker that PreviewVisible plays for the zoom window.
            this.colorPicker.Pinned = pushed;
            this.colorPicker.Visible = (pushed 
                        && base.Visible);
        }
        
        private void OnPreviewButtonPushedChanged(object sender, bool pushed) {
            // The check skips the write when the capturer already has this state, for example when
            // the change came from OnCapturerPreviewChanged.
            if ((this.capturer.PreviewVisible != pushed)) {
                this.capturer.PreviewVisible = pushed;
                this.capturer.IsVisible = (pushed 
                            && base.Visible);
            }
        }
        
        private void OnCaptureSettingsClick(object sender, System.EventArgs e) {
            // The bar's TopMost is passed on so the dialog matches the bar's always-on-top state.
            this.capturer.ShowSettingsDialog(base.TopMost);
        }
        
        private void OnCloseClick(object sender, System.EventArgs e) {
            base.Close();
        }
        
        private void StartCapture() {
            // Capture also receives TopMost, for the same reason.
            this.capturer.Capture(base.TopMost);
        }
        
        /// <summary>
        /// Unlike SetWindowsVisible(false), this leaves PreviewVisible and Pinned unchanged, so
        /// OnTrayIconClick can restore the same set of windows. The visible tray icon is what
        /// blocks SetWindowsVisible from showing anything.
        /// </summary>
        private void MinimizeToTray() {
            base.Visible = false;
            this.zooomer.Visible = false;
            this.colorPicker.Visible = false;
            this.capturer.IsVisible = false;
            this.trayIcon.Visible = true;
        }
        
        private void OnMinimizeClick(object sender, System.EventArgs e) {
            this.MinimizeToTray();
        }
        
        private void OnFixClick(object sender, System.EventArgs e) {
            // Always-on-top follows the fix button's pushed state.
            base.TopMost = this.fixButton.Pushed;
        }
        
        /// <summary>
        /// TopMost is set to true and then to the fix (always-on-top) button's state. Each window is
        /// raised above the others once and then keeps its user-chosen z-order. Calling the second
        /// assignment alone would not raise a window whose TopMost is already false.
        /// </summary>
        private void OnTrayIconClick(object sender, System.EventArgs e) {
            base.Visible = this.IsVisibleState;
            base.TopMost = true;
            base.TopMost = this.fixButton.Pushed;
            this.colorPicker.Visible = this.colorPicker.Pinned;
            this.colorPicker.TopMost = true;
            this.colorPicker.TopMost = this.colorPicker.FixButton.Pushed;
            this.zooomer.Visible = this.zooomer.PreviewVisible;
            this.zooomer.TopMost = true;
            this.zooomer.TopMost = this.zooomer.TopMostCheck.Pushed;
            // Like the zooomer and picker, the capturer is shown only if its remembered flag is
            // set: the IsVisible setter shows the preview only when PreviewVisible is set.
            this.capturer.IsVisible = true;
            this.trayIcon.Visible = false;
        }
        
        /// <summary>
        /// Example: in Image mode the text reads "Start capturing Image ( &lt;source&gt; -&gt;
        /// &lt;destination&gt; )", using the enum names. Other modes show only "Start capturing
        /// &lt;mode&gt;".
        /// </summary>
        private void UpdatePreviewToolTip() {
            string text = ("Start capturing " 
                        + this.AppSettings.Capturer.CapturerMode.ToString());
            if ((this.AppSettings.Capturer.CapturerMode == ScreenDiscoverer.Capturer.CapturerModes.Image)) {
                text = (text + " ( ");
                text = (text + this.AppSettings.Capturer.Image.Input.Source.ToString());
                text = (text + " -> ");
                text = (text + this.AppSettings.Capturer.Image.Output.Destination.ToString());
                text = (text + " )");
            }
            this.toolTip.SetToolTip(this.previewButton, text);
        }
        
        /// <summary>
        /// Hot keys are switched off for the whole modal dialog. The current window states are
        /// first copied into AppSettings so the dialog opens with live values. All windows are
        /// hidden while it is open and restored afterwards. Settings are applied again whatever the
        /// dialog result. Only the return value reports whether OK was pressed. page selects the
        /// dialog's first page.
        /// </summary>
        private bool ShowSettings(int page) {
            this.hotKeyHandler.Unregister();
            this.AppSettings.FormColorPicker = new ScreenDiscoverer.ColorPicker.FormColorPickerSettings(this.colorPicker);
            this.AppSettings.FormLens = new ScreenDiscoverer.Zooomer.FormZooomerSettings(this.zooomer);
            this.AppSettings.FormMain = new FormMainSettings(this);
            SettingsForm settingsForm = new SettingsForm(base.TopMost, this.AppSettings, page);
            this.SetWindowsVisible(this, false, true);
            System.Windows.Forms.DialogResult result = settingsForm.ShowDialog();
            this.SetWindowsVisible(this, true, true);
            settingsForm.Dispose();
            this.AppSettings.FormMain.ApplySettings(this);
            this.AppSettings.FormLens.ApplyTo(this.zooomer);
            this.AppSettings.FormColorPicker.ApplyTo(this.colorPicker);
            this.AppSettings.Capturer.ApplyTo(this.capturer);
            // A new handler is built from the hot keys as the dialog left them, replacing the one
            // unregistered above.
            this.hotKeyHandler = new ScreenDiscoverer.Utils.HotKeyHandler(this.AppSettings.HotKeys, base.Handle);
            this.UpdatePreviewToolTip();
            return (result == (System.Windows.Forms.DialogResult.OK));
        }
        
        private void OnSettingsClick(object sender, System.EventArgs e) {
            this.ShowSettings(0);
        }
        
        /// <summary>
        /// The live window states are copied into AppSettings first, so the file records the
        /// windows as they are now. FileMode.Create overwrites any existing file. The parameterless
        /// UTF8Encoding writes no byte-order mark. Closing the writer also closes the stream.
        /// </summary>
        private void SaveSettings(string path) {
            this.AppSettings.FormColorPicker = new ScreenDiscoverer.ColorPicker.FormColorPickerSettings(this.colorPicker);
            this.AppSettings.FormLens = new ScreenDiscoverer.Zooomer.FormZooomerSettings(this.zooomer);
            this.AppSettings.FormMain = new FormMainSettings(this);
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Settings));
            System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
            // This prefix and namespace are written into the root element.
            namespaces.Add("Settings", "ScreenDiscoverer");
            System.IO.Stream stream = new System.IO.FileStream(path, System.IO.FileMode.Create);
            System.Xml.XmlWriter writer = new System.Xml.XmlTextWriter(stream, new System.Text.UTF8Encoding());
            serializer.Serialize(writer, this.AppSettings, namespaces);
            writer.Close();
        }
        
        /// <summary>
        /// Returns whether the file existed. DTDs are ignored and the resolver is null, so reading
        /// never fetches external content. Saved settings go to the picker, the zoom window and the
        /// bar, in that order, then hot keys are registered and the tooltip is refreshed.
        /// </summary>
        private bool LoadSettings(string path) {
            System.IO.FileInfo file = new System.IO.FileInfo(path);
            if (file.Exists) {
                System.IO.FileStream stream = file.OpenRead();
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Settings));
                System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                readerSettings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                readerSettings.XmlResolver = null;
                System.Xml.XmlReader reader = System.Xml.XmlReader.Create(stream, readerSettings);
                this.AppSettings = ((Settings)(serializer.Deserialize(reader)));
                stream.Close();
                this.AppSettings.FormColorPicker.ApplyTo(this.colorPicker);
                this.AppSettings.FormLens.ApplyTo(this.zooomer);
                this.AppSettings.FormMain.ApplySettings(this);
                this.hotKeyHandler = new ScreenDiscoverer.Utils.HotKeyHandler(this.AppSettings.HotKeys, base.Handle);
                this.UpdatePreviewToolTip();
            }
            else {
                this.AppSettings = new Settings();
                // InitializeComponent sets Manual placement so saved positions apply. With no
                // file, all three windows fall back to the system's default location.
                base.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
                this.zooomer.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
                this.colorPicker.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            }
            return file.Exists;
        }
        
        private void OnHelpClick(object sender, System.EventArgs e) {
            // The HelpProvider set up in InitializeComponent answers this request by opening
            // Help.chm at its "CommandBar" keyword-index entry.
            base.OnHelpRequested(new System.Windows.Forms.HelpEventArgs(new System.Drawing.Point(0, 0)));
        }
        
        public bool IsVisibleState {
            get {
                return this.isVisibleState;
            }
            set {
                this.isVisibleState = value;
            }
        }
        
        /// <summary>
        /// Read only once, in Initialize after LoadSettings, so a change takes effect at the next
        /// start.
        /// </summary>
        public bool MinimizeToTrayAtStartup {
            get {
                return this.minimizeToTrayAtStartup;
            }
            set {
                this.minimizeToTrayAtStartup = value;
            }
        }
        
        /// <summary>
        /// Stores the flag and keeps the per-user Windows Run key in step. CreateSubKey opens the
        /// key or creates it.
        /// </summary>
        public bool RunAtStartup {
            get {
                return this.runAtStartup;
            }
            set {
                this.runAtStartup = value;
                if (value) {
                    Microsoft.Win32.RegistryKey runKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
                    runKey.SetValue("ScreenDiscoverer", (System.Windows.Forms.Application.StartupPath + "\\ScreenDiscoverer.exe"));
                    return;
                }
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
                // Passing false means no exception is thrown if the value is already absent.
                key.DeleteValue("ScreenDiscoverer", false);
            }
        }
        
        protected override void Dispose(bool disposing) {
            // components owns the tray icon and tooltip, which were created with it.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
            // The license is released after the base dispose and set to null, so a second Dispose
            // does not release it twice.
            if ((this.license != null)) {
                this.license.Dispose();
                this.license = null;
            }
        }
    }
}
