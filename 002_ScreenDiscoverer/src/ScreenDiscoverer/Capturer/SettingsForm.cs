/*
 * Shows a borderless modal dialog that hosts a CommonSettingsPanel between a custom caption bar
 * and OK/Cancel buttons. The constructor builds the fixed controls, then creates the panel, wires
 * its Resize and HideAllWindows events, and sizes the form around it. OK pushes the panel's edits
 * into the CapturerSettings object through ApplySettings. Cancel and the caption close button
 * close the form without calling it. Hide and show requests from the panel are passed on through
 * VisibilityChanged and also toggle the form's own visibility.
 */
namespace ScreenDiscoverer.Capturer
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class SettingsForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Заголовок панели настроек
        /// </summary>		
        global::BrataRex.GradientLabel titleLabel;
		/// <summary>
        /// Кнопка закрытия формы без сохранения
        /// </summary>
		System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Кнопка закрытия формы с сохранением
        /// </summary>
		System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Титульная полоска окна
        /// </summary>
		global::BrataRex.CaptionBar titleBar;
		/// <summary>
        /// Значок в титульной полоске окна
        /// </summary>
		global::BrataRex.BitmapButton nameTitleBar;
        /// <summary>
        /// Кнопка закрытия окна
        /// </summary>
		global::BrataRex.BitmapButton btnCloseWindow;
        /// <summary>
        /// Набор настроек
        /// </summary>
        CommonSettingsPanel frameSettingsPanel;
        /// <summary>
        /// Компоненты формы
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Signature of VisibilityChanged; bHidePreview is always true when this form raises it.
        /// </summary>
        public delegate void WindowVisibilityHandler(object sender, bool bShow, bool bHidePreview);
        public event WindowVisibilityHandler VisibilityChanged;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="settings"></param>
        public SettingsForm(CapturerSettings settings)
        {
            // The fixed controls must exist before the panel is sized, because FormSettings_Resize
            // moves btnOK and btnCancel.
            InitializeElements();

            // The panel keeps the settings reference it is given, so ApplySettings writes into the
            // caller's object. On null it makes its own CapturerSettings, and the caller never
            // sees those changes.
            frameSettingsPanel = new CommonSettingsPanel(settings);
            frameSettingsPanel.Location = new System.Drawing.Point(16, 64);
            // Passes TabStop down to the mode combo box, the preview check box and every mode
            // panel. The panel container itself is left out of the tab order.
            frameSettingsPanel.TabStopEnabled = true;
            // Sets the panel's own TabIndex to 0 and fixes the order inside it: combo box 1, mode
            // panels 2, preview check box 3.
            frameSettingsPanel.TabPosition = 0;

            // When the panel changes size, for example after a mode switch, the form height and
            // button positions are recomputed.
            frameSettingsPanel.Resize += new EventHandler(FormSettings_Resize);
            // Hide and show requests raised by the panel are routed to ManageWindows below.
            frameSettingsPanel.HideAllWindows += new CapturerBase.HideWindowsHandler(ManageWindows);
            // Runs the layout once by hand, since no panel Resize has fired yet. It must follow
            // the assignment of frameSettingsPanel, which the handler reads.
            FormSettings_Resize(this, new EventArgs());
            Controls.Add(frameSettingsPanel);
        }

        #region Designer generated code
        /// <summary>
        /// Инициализация компонента
        /// </summary>
        private void InitializeElements()
        {
            // Looks up the bitmaps embedded for this form type: the caption background and the
            // close and title button images.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SettingsForm));
            this.titleLabel = new global::BrataRex.GradientLabel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.titleBar = new global::BrataRex.CaptionBar();
            this.nameTitleBar = new global::BrataRex.BitmapButton();
            this.btnCloseWindow = new global::BrataRex.BitmapButton();

            // Layout is suspended while children are configured and added, so no layout pass runs
            // on half-set controls.
            this.titleBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleBar
            // 
            this.titleBar.CaptionImage = (System.Drawing.Bitmap)(resources.GetObject("TitleBar.BitmapBackGround"));
            // Each caption button is registered twice: in the bar's button list and, further down,
            // in its Controls collection.
            this.titleBar.LeftButtons.Add(this.nameTitleBar);
            this.titleBar.RightButtons.Add(this.btnCloseWindow);
            this.titleBar.AccentColor = System.Drawing.Color.LightSkyBlue;
            this.titleBar.BorderWidth = 1;
            this.titleBar.ShadowColor = System.Drawing.Color.MidnightBlue;
            this.titleBar.BorderColor = System.Drawing.Color.Gray;
            this.titleBar.FillColor = System.Drawing.Color.White;
            this.titleBar.Controls.Add(this.btnCloseWindow);
            this.titleBar.Controls.Add(this.nameTitleBar);
            this.titleBar.CaptionIcon = null;
            this.titleBar.Location = new System.Drawing.Point(0, 0);
            this.titleBar.Name = "TitleBar";
            this.titleBar.Size = new System.Drawing.Size(520, 23);
            this.titleBar.TabIndex = 3;
            this.titleBar.Text = "label1";
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.titleLabel.GradientEnd = System.Drawing.Color.DimGray;
            this.titleLabel.GradientStart = System.Drawing.Color.Gainsboro;
            this.titleLabel.Location = new System.Drawing.Point(8, 32);
            this.titleLabel.Name = "panel1";
            this.titleLabel.Size = new System.Drawing.Size(504, 24);
            this.titleLabel.TabIndex = 2;
            this.titleLabel.TabStop = false;
            this.titleLabel.Text = "Capturer settings";

            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(432, 344);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(352, 344);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCloseWindow
            // 
            this.btnCloseWindow.Style = global::BrataRex.ControlState.Default;
            this.btnCloseWindow.DisabledBitmap = null;
            this.btnCloseWindow.FocusedMouseOverBitmap = null;
            this.btnCloseWindow.FocusedBitmap = null;
            this.btnCloseWindow.FocusedPushedBitmap = null;
            this.btnCloseWindow.MouseOverBitmap = (System.Drawing.Bitmap)(resources.GetObject("btnClose.Hover"));
            this.btnCloseWindow.Pushed = false;
            this.btnCloseWindow.Location = new System.Drawing.Point(496, 2);
            this.btnCloseWindow.Name = "btnClose";
            this.btnCloseWindow.NormalBitmap = (System.Drawing.Bitmap)(resources.GetObject("btnClose.Normal"));
            this.btnCloseWindow.PushedBitmap = (System.Drawing.Bitmap)(resources.GetObject("btnClose.Pushed"));
            this.btnCloseWindow.Size = new System.Drawing.Size(20, 18);
            this.btnCloseWindow.TabIndex = 0;
            this.btnCloseWindow.TabStopRequested = false;
            this.btnCloseWindow.Click += new System.EventHandler(this.btnCloseWindow_Click);
            // 
            // BitmapButton1
            // 
            this.nameTitleBar.Style = global::BrataRex.ControlState.Static;
            this.nameTitleBar.DisabledBitmap = null;
            this.nameTitleBar.FocusedMouseOverBitmap = null;
            this.nameTitleBar.FocusedBitmap = null;
            this.nameTitleBar.FocusedPushedBitmap = null;
            this.nameTitleBar.MouseOverBitmap = null;
            this.nameTitleBar.Pushed = false;
            this.nameTitleBar.Location = new System.Drawing.Point(4, 1);
            this.nameTitleBar.Name = "bitmapButton1";
            this.nameTitleBar.NormalBitmap = (System.Drawing.Bitmap)(resources.GetObject("bitmapButton1.Normal"));
            this.nameTitleBar.PushedBitmap = null;
            this.nameTitleBar.Size = new System.Drawing.Size(200, 20);
            this.nameTitleBar.TabIndex = 0;
            this.nameTitleBar.TabStopRequested = false;
            this.nameTitleBar.Text = "bitmapButton1";
            // 
            // FormSettings
            // 
            this.AcceptButton = this.btnOK;
            // Enter activates OK and Escape activates Cancel through the button assignments around
            // this line.
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(520, 374);
            this.Controls.Add(this.titleBar);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            // With no system frame or caption, the window has only the custom caption bar for
            // closing and FormSettings_Paint for its border.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormSettings";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormSettings_Paint);
            // ResumeLayout(false) re-enables layout without forcing an immediate pass; the
            // constructor's later resize sets the final geometry.
            this.titleBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #region Backend part
        /// <summary>
        /// Переопределение диструктора
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // The container is disposed only on an explicit Dispose and only when one was created.
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Обработка изменения размера окна
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void FormSettings_Resize(object sender, EventArgs e)
        {
            Size sz = ClientSize;

			// Keeps the current width and makes the height the panel height plus 96, leaving room
			// above for the caption bar and title and below for the buttons. Example: a panel 200
			// high gives a client height of 296.
			ClientSize = new Size(sz.Width, frameSettingsPanel.Size.Height + 96);

            // Buttons are anchored to the bottom-right corner by hand. With width 520 and height
            // 296, Cancel lands at (432, 268).
            btnCancel.Location = new System.Drawing.Point( ClientSize.Width - 88, ClientSize.Height - 28 );
            // OK sits 80 pixels left of Cancel, at (352, 268) in the same example.
            btnOK.Location = new System.Drawing.Point( ClientSize.Width - 168, ClientSize.Height - 28 );

            // The border drawn in FormSettings_Paint depends on the form size, so it is repainted
            // after every resize.
            Invalidate();
        }
        /// <summary>
        /// Обработка нажатия кнопки ОК
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Runs before the dialog closes with OK. It applies every mode panel's settings, then
            // stores the selected mode as its combo index plus 1 and the preview flag.
            frameSettingsPanel.ApplySettings();
        }
        /// <summary>
        /// Обработка события скрытия/отображения окна
        /// </summary>
        private void ManageWindows(object sender, bool bShow)
        {
            // Listeners are told first, with bHidePreview set to true, and only then is the form's
            // own visibility changed.
            if (VisibilityChanged != null)
            {
                VisibilityChanged(this, bShow, true);
            }

            // Follows the panel's request, so the form hides or reappears together with the other
            // windows.
            Visible = bShow;
        }
        /// <summary>
        /// Обработка нажатия кнопки закрытия окна
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseWindow_Click(object sender, System.EventArgs e)
        {
            // Closes the dialog without ApplySettings, with the same effect on the settings as
            // Cancel.
            Close();
        }
        /// <summary>
        /// Рисует рамку окна
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSettings_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Dark outer frame on the outermost pixel. Width and Height are reduced by 1 because
            // DrawRectangle includes both edges.
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(32, 35, 52)), 0, 0, Width - 1, Height - 1);

            Color borderInnerColor = Color.FromArgb(200, 205, 212);
            // Lighter inner line one pixel further in, giving a two-tone border since the form has
            // no system frame.
            e.Graphics.DrawRectangle(new Pen(borderInnerColor), 1, 1, Width - 3, Height - 3);
        }
        #endregion
	};
}
