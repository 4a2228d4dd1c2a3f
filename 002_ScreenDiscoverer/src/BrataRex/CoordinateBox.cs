/*
 * Displays an integer X/Y point in two bordered value labels, each preceded by a caption label,
 * with a copy button laid out to their right. Setting Coordinates stores the point and writes each
 * part as text into its value label. ValueText joins those label texts, and both the button click
 * and CopyToClipboard put that text on the clipboard. The caption and value style properties set
 * both labels of a pair at once, and the control's width follows the right edge of the button or
 * of the Y value label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrataRex
{
	/// <summary>
	/// Shows an X/Y position with a button that copies it to the clipboard.
	/// </summary>
	internal class CoordinateBox : System.Windows.Forms.Control
	{
		/// <summary>
		/// Stays null unless something assigns it, which is why Dispose checks it first.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label labelTitleX = new System.Windows.Forms.Label();
		private System.Windows.Forms.Label textLocationX = new System.Windows.Forms.Label();
		private System.Windows.Forms.Label labelTitleY = new System.Windows.Forms.Label();
		private System.Windows.Forms.Label textLocationY = new System.Windows.Forms.Label();
		private PickerButton buttonCopy = new PickerButton();
		private bool showButton = true;
		private int positionX = 0;
		private int positionY = 0;
		/// <summary>
		/// InitializeComponent positions and sizes the child controls before they are added to
		/// Controls.
		/// </summary>
		public CoordinateBox()
		{
			InitializeComponent();
			
			// Additional controls
			Controls.Add(this.labelTitleX);
			Controls.Add(this.textLocationX);
			Controls.Add(this.labelTitleY);
			Controls.Add(this.textLocationY);
			Controls.Add(this.buttonCopy);

			buttonCopy.Click +=new EventHandler(OnButtonCopyClick);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ColorPicker2));
			// 
			// labelTitleX
			// 
			this.labelTitleX.Location = new System.Drawing.Point(0, 1);
			this.labelTitleX.Size = new System.Drawing.Size(16, 16);
			this.labelTitleX.Text = "X:";
			this.labelTitleX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			// 
			// textLocationX
			// 
			this.textLocationX.Location = new System.Drawing.Point(this.labelTitleX.Right, 0);
			this.textLocationX.Size = new System.Drawing.Size(41, 16);
			this.textLocationX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textLocationX.BackColor = Color.White;
			this.textLocationX.ForeColor = Color.Indigo;
			this.textLocationX.Text = "0";
			this.textLocationX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			// 
			// labelTitleY
			// 
			this.labelTitleY.Location = new System.Drawing.Point(this.textLocationX.Right + 4, 1);
			this.labelTitleY.Size = new System.Drawing.Size(16, 16);
			this.labelTitleY.Text = "Y:";
			this.labelTitleY.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			// 
			// textLocationY
			// 
			this.textLocationY.Location = new System.Drawing.Point(this.labelTitleY.Right, 0);
			this.textLocationY.Size = new System.Drawing.Size(41, 16);
			this.textLocationY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textLocationY.BackColor = Color.White;
			this.textLocationY.ForeColor = Color.Indigo;
			this.textLocationY.Text = "0";
			this.textLocationY.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			// 
			// buttonCopy
			// 
			this.buttonCopy.Location = new System.Drawing.Point(this.textLocationY.Right + 4, 0);
			this.buttonCopy.Size = new System.Drawing.Size(18, 16);
			this.buttonCopy.PictureBitmap = (Bitmap)resources.GetObject("CopyBitmap.bmp"); 
			
			// Set width
			this.Width = buttonCopy.Right;
			this.TabStop = false;
		}

		#endregion
		protected void OnButtonCopyClick(object sender, EventArgs e)
		{
			CopyToClipboard();
		}
		// Release resources
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
				{
					components.Dispose();
				}
			base.Dispose( disposing );
		}
		public void CopyToClipboard()
		{
			System.Windows.Forms.Clipboard.SetDataObject(ValueText);
			
		}
		// Properties
		public string ValueText
		{
			get
			{
				// Reads the label texts rather than the stored fields, so Coordinates (12,-3)
				// gives "12,-3".
				return this.textLocationX.Text  + "," + this.textLocationY.Text;
			}
		}
		/// <summary>
		/// Gets or sets caption foreground color
		/// </summary>
		public Color CaptionForeColor
		{
			// Both caption labels get the same value in the setter, so reading the X label is
			// enough.
			get { return this.labelTitleX.ForeColor; }
			set 
			{
				labelTitleX.ForeColor = value;
				labelTitleY.ForeColor = value;
			}
		}
		/// <summary>
		/// Gets or sets caption background color
		/// </summary>
		public Color CaptionBackColor
		{
			get { return this.labelTitleX.BackColor; }
			set 
			{	labelTitleX.BackColor = value;
				labelTitleY.BackColor = value;
			}
		}

		public Font CaptionFont
		{
			get { return this.labelTitleX.Font; }
			set {labelTitleX.Font = value;
				labelTitleY.Font = value;
			}
		}

		public Color ValueForeColor
		{
			get { return this.textLocationX.ForeColor; }
			set { textLocationX.ForeColor = value;
				textLocationY.ForeColor  = value;
			}
		}

		public Color ValueBackColor
		{
			get { return this.textLocationX.BackColor; }
			set { textLocationX.BackColor = value;
				textLocationY.BackColor  = value;
			}
		}

		public Font ValueFont
		{
			get { return this.textLocationX.Font; }
			set { textLocationX.Font = value;
				textLocationY.Font = value;
			}
		}

		public Point Coordinates
		{
			get { return new Point(positionX,positionY); }
			set 
			{
				// This setter is the only place the stored fields and the label texts are updated,
				// so the two stay in step.
				positionX = value.X; textLocationX.Text = positionX.ToString();
				positionY = value.Y; textLocationY.Text = positionY.ToString();
			}
		}

		/// <summary>
		/// Gets or sets show the copy buttton
		/// </summary>
		public bool CopyButtonVisible
		{
			get { return showButton; }
			set 
			{	showButton = value;
				buttonCopy.Visible = value;
				// Widths follow the layout in InitializeComponent: the X caption spans 0 to 16,
				// the X value 16 to 57, the Y caption 61 to 77, the Y value 77 to 118 and the
				// button 122 to 140, giving a width of 140 with the button or 118 without it.
				if(showButton)
					this.Width = buttonCopy.Right;
				else
					this.Width = textLocationY.Right;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets Control style
		/// </summary>
		public BorderStyle ValueBorderStyle
		{
			get { return textLocationX.BorderStyle; }
			set 
			{	textLocationX.BorderStyle = value;
				textLocationY.BorderStyle = value;
				// A FixedSingle border on the values draws the button flat, and any other border
				// style draws it as a normal raised button.
				switch(value)
				{
					case BorderStyle.FixedSingle:
						buttonCopy.ReleasedState = System.Windows.Forms.ButtonState.Flat;
						break;
					default:
						buttonCopy.ReleasedState = System.Windows.Forms.ButtonState.Normal;
						break;
				};
				// Changing ReleasedState does not repaint the button by itself, so it is
				// invalidated here.
				buttonCopy.Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets the Tabstop for the button copy control
		/// NOTE: This is the button, not the control as a whole
		/// </summary>
		public bool CopyButtonTabStop 
		{
			// Applies only to the copy button, because the control itself sets TabStop to false in
			// InitializeComponent.
			get { return buttonCopy.TabStop; }
			set { buttonCopy.TabStop = value; }
		}

		/// <summary>
		/// Gets or sets the Tab index for the button copy control
		/// NOTE: This is the button, not the control as a whole
		/// </summary>
		public int CopyButtonTabIndex
		{
			get { return buttonCopy.TabIndex; }
			set { buttonCopy.TabIndex = value; }
		}
	}
}
