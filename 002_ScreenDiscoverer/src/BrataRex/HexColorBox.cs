using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrataRex
{
	/// <summary>
	/// Shows a color as a hex value with a button that copies it to the clipboard.
	/// </summary>
	internal class HexColorBox : System.Windows.Forms.Control
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label labelTitle = new System.Windows.Forms.Label();
		private System.Windows.Forms.Label textColor = new System.Windows.Forms.Label();
		private PickerButton buttonCopy = new PickerButton();				
		private Color currentColor = Color.Black;
		private bool showButton = true;

		/// <summary>
		/// Children are laid out left to right in InitializeComponent before being added to
		/// Controls.
		/// </summary>
		public HexColorBox()
		{
			InitializeComponent();
			
			// Additional controls
			Controls.Add(this.labelTitle);
			Controls.Add(this.textColor);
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
			System.Resources.ResourceManager resources =new System.Resources.ResourceManager(typeof(ColorPicker2));

			// 
			// labelTitle
			// 
			this.labelTitle.Location = new System.Drawing.Point(0, 1);
			this.labelTitle.Size = new System.Drawing.Size(32, 16);
			this.labelTitle.Text = "HEX:";
			this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
						
			// 
			// textColor
			// 
			this.textColor.Location = new System.Drawing.Point(this.labelTitle.Right, 0);
			this.textColor.Size = new System.Drawing.Size(86, 16);
			this.textColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textColor.BackColor = Color.White;
			this.textColor.ForeColor = Color.Indigo;
			this.textColor.Text = "0x000000";
			this.textColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));

			// 
			// buttonCopy
			// 
			this.buttonCopy.Location = new System.Drawing.Point(this.textColor.Right + 4, 0);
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

		protected string ToHexByte(Byte Value)
		{
			// Two uppercase hex digits with a leading zero, so 10 gives "0A" and 255 gives "FF".
			return string.Format("{0:x}",Value).ToUpper().PadLeft(2,'0');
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
		/// <summary>
		/// Gets or sets caption foreground color
		/// </summary>
		public Color CaptionForeColor
		{
			get { return this.labelTitle.ForeColor; }
			set 
			{
				labelTitle.ForeColor = value;
			}
		}
		/// <summary>
		/// Gets or sets caption background color
		/// </summary>
		public Color CaptionBackColor
		{
			get { return this.labelTitle.BackColor; }
			set 
			{	labelTitle.BackColor = value;
			}
		}
		/// <summary>
		/// Gets or sets caption font
		/// </summary>
		public Font CaptionFont
		{
			get { return this.labelTitle.Font; }
			set {labelTitle.Font = value;
			}
		}
		/// <summary>
		/// Gets or sets value foreground color
		/// </summary>
		public Color ValueForeColor
		{
			get { return this.textColor.ForeColor; }
			set { textColor.ForeColor = value;
			}
		}
		/// <summary>
		/// Gets or sets value background color
		/// </summary>
		public Color ValueBackColor
		{
			get { return this.textColor.BackColor; }
			set { textColor.BackColor = value;
			}
		}
		/// <summary>
		/// Gets or sets value font
		/// </summary>
		public Font ValueFont
		{
			get { return this.textColor.Font; }
			set { textColor.Font = value;
			}
		}
		/// <summary>
		/// Gets or sets current color
		/// </summary>
		public Color Color
		{
			get { return currentColor; }
			set 
			{	
				// Stored separately from the text, so the getter returns the exact Color that was
				// set, alpha included.
				currentColor = value;
				// The text is built in B, G, R order from the low byte up, so pure red (R=255,
				// G=0, B=0) shows as "0x0000FF".
				textColor.Text = "0x" + ToHexByte(value.B) + ToHexByte(value.G) + ToHexByte(value.R);
			}
		}
		/// <summary>
		/// Gets the text to copy
		/// </summary>
		public string ValueText
		{
			get
			{
				// The copied text is whatever is displayed, including the "0x" prefix.
				return this.textColor.Text;
			}
		}
		/// <summary>
		/// Gets or sets show the copy button
		/// </summary>
		public bool CopyButtonVisible
		{
			get {  return showButton; }
			set 
			{
				showButton = value; 
				buttonCopy.Visible = value;
				// Width shrinks to the value field's right edge when the button is hidden, so no
				// empty gap remains.
				if(showButton)
					this.Width = buttonCopy.Right;
				else
					this.Width = textColor.Right;
				this.Invalidate();
			}
		}
		
		/// <summary>
		/// Gets or sets Control style
		/// </summary>
		public BorderStyle ValueBorderStyle
		{
			get { return textColor.BorderStyle;}
			set 
			{	textColor.BorderStyle = value;
				// A flat button matches the single-line border; any other border style gives the
				// button its normal raised look.
				switch(value)
				{
					case BorderStyle.FixedSingle:
						buttonCopy.ReleasedState = System.Windows.Forms.ButtonState.Flat;
						break;
					default:
						buttonCopy.ReleasedState = System.Windows.Forms.ButtonState.Normal;
						break;
				};
				buttonCopy.Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets the Tabstop for the button copy control
		/// NOTE: This is the button, not the control as a whole
		/// </summary>
		public bool CopyButtonTabStop 
		{
			// Only the button takes focus; the control itself has TabStop false.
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
