/*
 * Shows a colour as a six-digit uppercase hex string in a bordered label, with a bitmap button
 * that copies that string to the clipboard. Setting SelectedColor formats the R, G and B bytes
 * into the label's text. HtmlText and the copy routine read that text back from the label rather
 * than recomputing it. The other properties forward appearance and tab settings to the caption,
 * the value box and the button, or narrow the control when the button is hidden.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace BrataRex
{
    internal class HtmlColorBox : Control
    {
        #region UIMembers
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label htmlLabel = new System.Windows.Forms.Label();
        private PickerButton btnCopy = new PickerButton();
        private System.Windows.Forms.Label valueStrHTML = new System.Windows.Forms.Label();
        #endregion UIMembers
        private Color selectedColor = Color.Black;
        private bool m_bShowButton = true;

        public HtmlColorBox()
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();

            // Add the controls
            Controls.Add(htmlLabel);
            Controls.Add(valueStrHTML);
            Controls.Add(btnCopy);
            btnCopy.Click += new EventHandler(OnButtonCopyClick);
        }

        /// <summary>
        /// Positions chain off each Right edge: the caption spans 0-32, the value box 32-118 and
        /// the button 122-140, so the control is 140 pixels wide. The starting text 000000 matches
        /// the default black colour.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(ColorPicker2));

            // 
            // htmlLabel
            // 
            htmlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            htmlLabel.Location = new System.Drawing.Point(0, 1);
            htmlLabel.Size = new System.Drawing.Size(32, 16);
            htmlLabel.Text = "HTML:";
            // 
            // valueStrHTML
            // 
            valueStrHTML.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            valueStrHTML.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            valueStrHTML.ForeColor = Color.Indigo;
            valueStrHTML.Location = new System.Drawing.Point(htmlLabel.Right, 0);
            valueStrHTML.Size = new System.Drawing.Size(86, 16);
            valueStrHTML.BackColor = Color.White;
            valueStrHTML.Text = "000000";
            // 
            // btnCopy
            // 
            this.btnCopy.PictureBitmap = ((System.Drawing.Bitmap)(resources.GetObject("CopyBitmap.bmp")));
            this.btnCopy.Location = new System.Drawing.Point(valueStrHTML.Right + 4, 0);
            this.btnCopy.Size = new System.Drawing.Size(18, 16);
            // 
            // HtmlColorBox
            // 
            this.Width = this.btnCopy.Right;
            this.TabStop = false;
        }

        protected void OnButtonCopyClick(Object sender, EventArgs e)
        {
            CopyHtmlToClipboard();
        }

        // helper routine to convert a color component to a hex string
        protected string FormatHex(byte c)
        {
            // The {0:x} format gives lowercase hex with no padding, so 10 becomes a, then A, then
            // 0A; 255 gives FF.
            return string.Format("{0:x}", c).ToUpper().PadLeft(2, '0');
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #region Methods

        public void CopyHtmlToClipboard()
        {
            // What is copied is the displayed text, not a value recomputed from selectedColor.
            Clipboard.SetDataObject(HtmlText);
        }

        #endregion Methods

        #region Properties

        public Color LabelForeColor
        {
            get
            {
                return htmlLabel.ForeColor;
            }
            set
            {
                htmlLabel.ForeColor = value;
            }
        }

        public Color LabelBackColor
        {
            get
            {
                return htmlLabel.BackColor;
            }
            set
            {
                htmlLabel.BackColor = value;
            }
        }

        public Font LabelFont
        {
            get
            {
                return htmlLabel.Font;
            }
            set
            {
                htmlLabel.Font = value;
            }
        }

        public Color ValueForeColor
        {
            get
            {
                return valueStrHTML.ForeColor;
            }
            set
            {
                valueStrHTML.ForeColor = value;
            }
        }

        public Color ValueBackColor
        {
            get
            {
                return valueStrHTML.BackColor;
            }
            set
            {
                valueStrHTML.BackColor = value;
            }
        }

        public Font ValueFont
        {
            get
            {
                return valueStrHTML.Font;
            }
            set
            {
                valueStrHTML.Font = value;
            }
        }


        public Color SelectedColor
        {
            get
            {
                return selectedColor;
            }
            set
            {
                selectedColor = value;
                // Channels are concatenated in R, G, B order with no prefix, so 255,128,0 yields
                // FF8000.
                valueStrHTML.Text = FormatHex(value.R) + FormatHex(value.G) + FormatHex(value.B);
            }
        }

        /// <summary>
        /// Read-only; it returns the label text, which holds 000000 until SelectedColor is first
        /// set.
        /// </summary>
        public string HtmlText
        {
            get
            {
                return valueStrHTML.Text;
            }
        }

        #endregion Properties

		#region Properties - button
		public bool ShowCopyButton
		{
			get
			{
				return m_bShowButton;
			}
			set
			{
				m_bShowButton = value;
				btnCopy.Visible = value;
                // Hiding the button narrows the control from 140 to 118, the value box's right
                // edge.
                this.Width = m_bShowButton ? btnCopy.Right : valueStrHTML.Right;
				this.Invalidate();
			}
		}

		public BorderStyle ValueBorderStyle
		{
			get
			{
				return valueStrHTML.BorderStyle;
			}
			set
			{
				valueStrHTML.BorderStyle = value;
				// FixedSingle value boxes get a flat released button and any other border style
				// gets the normal one; the button is repainted so the change shows at once.
				switch(value)
				{
					case BorderStyle.FixedSingle:
						btnCopy.ReleasedState = ButtonState.Flat;
						break;
					default:
						btnCopy.ReleasedState = ButtonState.Normal;
						break;
				}
				btnCopy.Invalidate();
			}
		}

		public bool CopyButtonTabStop
		{
			get
			{
				return btnCopy.TabStop;
			}
			set
			{
				btnCopy.TabStop = value;
			}
		}

		public int CopyButtonTabIndex
		{
			get
			{
				return btnCopy.TabIndex;
			}
			set
			{
				btnCopy.TabIndex = value;
			}
		}
		#endregion Properties - button
    }
}
