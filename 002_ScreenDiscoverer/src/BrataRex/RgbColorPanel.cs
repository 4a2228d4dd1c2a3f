using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrataRex {
	/// <summary>
	/// Shows the red, green and blue values of a color.
	/// </summary>
	internal class RgbColorPanel: System.Windows.Forms.Control {
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label LabelR;
		private System.Windows.Forms.Label TextBoxR;
		private System.Windows.Forms.Label LabelG;
		private System.Windows.Forms.Label TextBoxG;
		private System.Windows.Forms.Label LabelB;
		private System.Windows.Forms.Label TextBoxB;
		private PickerButton ButtonCopy;
		private System.Drawing.Color color;
		private bool showButton;

		public RgbColorPanel() {
			LabelR = new System.Windows.Forms.Label(); TextBoxR = new System.Windows.Forms.Label();
			LabelG = new System.Windows.Forms.Label(); TextBoxG = new System.Windows.Forms.Label();
			LabelB = new System.Windows.Forms.Label(); TextBoxB = new System.Windows.Forms.Label();
			ButtonCopy = new PickerButton();
			InitializeComponent();
			Controls.Add(LabelR); Controls.Add(TextBoxR);
			Controls.Add(LabelG); Controls.Add(TextBoxG);
			Controls.Add(LabelB); Controls.Add(TextBoxB);
			Controls.Add(ButtonCopy);
			ButtonCopy.Click += new EventHandler(OnButtonCopyClick);
		}

		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.
			ResourceManager(typeof(ColorPicker2));
               
			LabelR.Location = new System.Drawing.Point(0, 1);
			LabelR.Size = new System.Drawing.Size(14, 16);
			LabelR.Text = "R:";
			LabelR.Font = new System.Drawing.Font("Microsoft Sans Serif",
			7.0F, System.Drawing.FontStyle.Regular,
			System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			TextBoxR.Location = new System.Drawing.Point(LabelR.Right, 0);
			TextBoxR.Size = new System.Drawing.Size(24, 16);
			TextBoxR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			TextBoxR.BackColor = Color.White;
			TextBoxR.ForeColor = Color.Indigo;
			TextBoxR.Text = "0";
			TextBoxR.Font = new System.Drawing.Font("Microsoft Sans Serif",
			7.5F, System.Drawing.FontStyle.Regular,
			System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			LabelG.Location = new System.Drawing.Point(TextBoxR.Right + 2, 1);
			LabelG.Size = new System.Drawing.Size(14, 16);
			LabelG.Text = "G:";
			LabelG.Font = new System.Drawing.Font("Microsoft Sans Serif",
			7.0F, System.Drawing.FontStyle.Regular,
			System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			TextBoxG.Location = new System.Drawing.Point(LabelG.Right, 0);
			TextBoxG.Size = new System.Drawing.Size(24, 16);
			TextBoxG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			TextBoxG.BackColor = Color.White;
			TextBoxG.ForeColor = Color.Indigo;
			TextBoxG.Text = "0";
			TextBoxG.Font = new System.Drawing.Font("Microsoft Sans Serif",
			7.5F, System.Drawing.FontStyle.Regular,
			System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			LabelB.Location = new System.Drawing.Point(TextBoxG.Right + 2, 1);
			LabelB.Size = new System.Drawing.Size(14, 16);
			LabelB.Text = "B:";
			LabelB.Font = new System.Drawing.Font("Microsoft Sans Serif",
			7.0F, System.Drawing.FontStyle.Regular,
			System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			TextBoxB.Location = new System.Drawing.Point(LabelB.Right, 0);
			TextBoxB.Size = new System.Drawing.Size(24, 16);
			TextBoxB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			TextBoxB.BackColor = Color.White;
			TextBoxB.ForeColor = Color.Indigo;
			TextBoxB.Text = "0";
			TextBoxB.Font = new System.Drawing.Font("Microsoft Sans Serif",
			7.5F, System.Drawing.FontStyle.Regular,
			System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			ButtonCopy.Location = new System.Drawing.Point(TextBoxB.Right + 4, 0);
			ButtonCopy.Size = new System.Drawing.Size(18, 16);
			ButtonCopy.PictureBitmap = ((System.Drawing.Bitmap)(resources.GetObject("CopyBitmap.bmp")));

			this.Width = ButtonCopy.Right;
			this.TabStop = false;
		}

		protected void OnButtonCopyClick(object sender, System.EventArgs e) {CopyToClipboard();}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			} base.Dispose(disposing);
		}

		public void CopyToClipboard() {Clipboard.SetDataObject(ClipboardText);}
		public string ClipboardText {
			get {
				string[] parts = new string[5];
				parts[0] = TextBoxR.Text; parts[1] = ",";
				parts[2] = TextBoxG.Text; parts[3] = ",";
				parts[4] = TextBoxB.Text; return string.Concat(parts);
			}
		}

		public Color LabelForeColor {
			get {return LabelR.ForeColor;}
			set {LabelG.ForeColor = LabelR.ForeColor = LabelB.ForeColor = value;}
		}

		public Color LabelBackColor {
			get {return LabelR.BackColor;}
			set {LabelR.BackColor = LabelG.BackColor = LabelB.BackColor = value;}
		}

		public Font LabelFont {
			get {return LabelR.Font;}
			set {LabelR.Font = LabelG.Font = LabelB.Font = value;}
		}

		public Color ValueForeColor {
			get {return TextBoxR.ForeColor;}
			set {TextBoxR.ForeColor = TextBoxG.ForeColor = TextBoxB.ForeColor = value;}
		}

		public Color ValueBackColor {
			get {return TextBoxR.BackColor;}
			set {TextBoxR.BackColor = TextBoxG.BackColor = TextBoxB.BackColor = value;}
		}

		public Font ValueFont {
			get {return TextBoxR.Font;}
			set {TextBoxR.Font = TextBoxG.Font = TextBoxB.Font = value;}
		}

		public Color SelectedColor {
			get {return color;}
			set {color = value;
				TextBoxR.Text = color.R.ToString();
				TextBoxG.Text = color.G.ToString();
				TextBoxB.Text = color.B.ToString();
			}
		}

		public RgbColor RgbValue {
			get {return new RgbColor(color.R, color.G, color.B);}
		}

		public bool CopyButtonVisible {
               get {return showButton;}
			set {showButton = value;
				if(showButton) {Width = ButtonCopy.Right;} else {Width = TextBoxB.Right;}
				ButtonCopy.Visible = value; Invalidate();}
		}

		public BorderStyle ValueBorderStyle {
			get {return TextBoxR.BorderStyle;}
			set {TextBoxR.BorderStyle = value; TextBoxG.BorderStyle = value;
                    TextBoxB.BorderStyle = value;
				switch(value) {
					case BorderStyle.FixedSingle:
						ButtonCopy.ReleasedState = ButtonState.Flat; break;
					default: ButtonCopy.ReleasedState = ButtonState.Normal; break;
				} ButtonCopy.Invalidate();
			}
		}
		
		public bool CopyButtonTabStop {
			get {return ButtonCopy.TabStop;}
			set {ButtonCopy.TabStop = value;}
		}

		public int CopyButtonTabIndex {
			get {return ButtonCopy.TabIndex;}
			set {ButtonCopy.TabIndex = value;}
		}
	}
}
