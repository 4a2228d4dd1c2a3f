/*
 * Shows the red, green and blue values of a color in three bordered labels, with an optional
 * button that copies them to the clipboard as "R,G,B" text. Setting SelectedColor writes each
 * channel into its value label. The clipboard text is read back from those labels, while RgbValue
 * is built from the stored color. The style properties apply one value to all three labels of a
 * kind.
 */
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
		private System.Windows.Forms.Label ValueR;
		private System.Windows.Forms.Label LabelG;
		private System.Windows.Forms.Label ValueG;
		private System.Windows.Forms.Label LabelB;
		private System.Windows.Forms.Label ValueB;
		private PickerButton ButtonCopy;
		private System.Drawing.Color color;
		private bool showButton;

		/// <summary>
		/// The child controls are created before InitializeComponent because it positions and
		/// styles them.
		/// </summary>
		public RgbColorPanel() {
			LabelR = new System.Windows.Forms.Label(); ValueR = new System.Windows.Forms.Label();
			LabelG = new System.Windows.Forms.Label(); ValueG = new System.Windows.Forms.Label();
			LabelB = new System.Windows.Forms.Label(); ValueB = new System.Windows.Forms.Label();
			ButtonCopy = new PickerButton();
			InitializeComponent();
			Controls.Add(LabelR); Controls.Add(ValueR);
			Controls.Add(LabelG); Controls.Add(ValueG);
			Controls.Add(LabelB); Controls.Add(ValueB);
			Controls.Add(ButtonCopy);
			ButtonCopy.Click += new EventHandler(OnButtonCopyClick);
		}

		/// <summary>
		/// Each control's x position comes from the Right of the one before it, so the order
		/// matters: LabelR spans 0 to 14, ValueR 14 to 38, LabelG 40 to 54, ValueG 54 to 78, LabelB
		/// 80 to 94, ValueB 94 to 118, and the button 122 to 140, giving a panel width of 140.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.
			ResourceManager(typeof(ColorPicker2));
               
			LabelR.Location = new System.Drawing.Point(0, 1);
			LabelR.Size = new System.Drawing.Size(14, 16);
			LabelR.Text = "R:";
			LabelR.Font = new System.Drawing.Font("Microsoft Sans Serif",
			7.0F, System.Drawing.FontStyle.Regular,
			System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			ValueR.Location = new System.Drawing.Point(LabelR.Right, 0);
			ValueR.Size = new System.Drawing.Size(24, 16);
			ValueR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ValueR.BackColor = Color.White;
			ValueR.ForeColor = Color.Indigo;
			ValueR.Text = "0";
			ValueR.Font = new System.Drawing.Font("Microsoft Sans Serif",
			7.5F, System.Drawing.FontStyle.Regular,
			System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			LabelG.Location = new System.Drawing.Point(ValueR.Right + 2, 1);
			LabelG.Size = new System.Drawing.Size(14, 16);
			LabelG.Text = "G:";
			LabelG.Font = new System.Drawing.Font("Microsoft Sans Serif",
			7.0F, System.Drawing.FontStyle.Regular,
			System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			ValueG.Location = new System.Drawing.Point(LabelG.Right, 0);
			ValueG.Size = new System.Drawing.Size(24, 16);
			ValueG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ValueG.BackColor = Color.White;
			ValueG.ForeColor = Color.Indigo;
			ValueG.Text = "0";
			ValueG.Font = new System.Drawing.Font("Microsoft Sans Serif",
			7.5F, System.Drawing.FontStyle.Regular,
			System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			LabelB.Location = new System.Drawing.Point(ValueG.Right + 2, 1);
			LabelB.Size = new System.Drawing.Size(14, 16);
			LabelB.Text = "B:";
			LabelB.Font = new System.Drawing.Font("Microsoft Sans Serif",
			7.0F, System.Drawing.FontStyle.Regular,
			System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			ValueB.Location = new System.Drawing.Point(LabelB.Right, 0);
			ValueB.Size = new System.Drawing.Size(24, 16);
			ValueB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ValueB.BackColor = Color.White;
			ValueB.ForeColor = Color.Indigo;
			ValueB.Text = "0";
			ValueB.Font = new System.Drawing.Font("Microsoft Sans Serif",
			7.5F, System.Drawing.FontStyle.Regular,
			System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			ButtonCopy.Location = new System.Drawing.Point(ValueB.Right + 4, 0);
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
		/// <summary>
		/// Built from the label texts, so it gives "0,0,0" until SelectedColor is set, and
		/// "255,128,0" for that color.
		/// </summary>
		public string ClipboardText {
			get {
				string[] parts = new string[5];
				parts[0] = ValueR.Text; parts[1] = ",";
				parts[2] = ValueG.Text; parts[3] = ",";
				parts[4] = ValueB.Text; return string.Concat(parts);
			}
		}

		/// <summary>
		/// These style getters read only the red label, while the setters change all three.
		/// </summary>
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
			get {return ValueR.ForeColor;}
			set {ValueR.ForeColor = ValueG.ForeColor = ValueB.ForeColor = value;}
		}

		public Color ValueBackColor {
			get {return ValueR.BackColor;}
			set {ValueR.BackColor = ValueG.BackColor = ValueB.BackColor = value;}
		}

		public Font ValueFont {
			get {return ValueR.Font;}
			set {ValueR.Font = ValueG.Font = ValueB.Font = value;}
		}

		public Color SelectedColor {
			get {return color;}
			// Alpha is stored but not shown in any label.
			set {color = value;
				ValueR.Text = color.R.ToString();
				ValueG.Text = color.G.ToString();
				ValueB.Text = color.B.ToString();
			}
		}

		public RgbColor RgbValue {
			get {return new RgbColor(color.R, color.G, color.B);}
		}

		public bool CopyButtonVisible {
               get {return showButton;}
			set {showButton = value;
				// Hiding the button narrows the panel from 140 to 118 so that no empty gap is
				// left.
				if(showButton) {Width = ButtonCopy.Right;} else {Width = ValueB.Right;}
				ButtonCopy.Visible = value; Invalidate();}
		}

		public BorderStyle ValueBorderStyle {
			get {return ValueR.BorderStyle;}
			set {ValueR.BorderStyle = value; ValueG.BorderStyle = value;
                    ValueB.BorderStyle = value;
				// A FixedSingle border pairs with a flat button in its released state. Every other
				// style uses Normal.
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
