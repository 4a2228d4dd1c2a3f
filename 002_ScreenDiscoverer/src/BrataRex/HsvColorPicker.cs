/*
 * Shows a colour as rounded hue, saturation and value numbers in three bordered labels, with a
 * bitmap button that copies them to the clipboard. Setting SelectedColor converts the RGB bytes
 * into m_h, m_s and m_v and writes their rounded text. RgbValue and CopyColorToClipboard read
 * those fields back, so they reflect only the last SelectedColor assignment. The remaining
 * properties forward appearance and tab settings to the child labels and button, or narrow the
 * control when the button is hidden.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace BrataRex
{
    internal class HsvColorPicker : Control
    {
        #region UIMembers
        System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label vsLabel = new System.Windows.Forms.Label();
        private PickerButton btnCopy = new PickerButton();
        private System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label valueStrV = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label valueStrS = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label valueStrH = new System.Windows.Forms.Label();
        #endregion UIMembers		
        /// <summary>
        /// Kept exactly as assigned so the getter returns the input colour, while the HSV fields
        /// hold values derived from it.
        /// </summary>
        private Color selectedColor = Color.Black;
        private bool m_bShowButton = true;

        // these are double values that are percentages where s, v are between 0-100 and h is between 0-360.
        private double m_h = 0.0;
        private double m_s = 0.0;
        private double m_v = 0.0;

        public HsvColorPicker()
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();

            // Add the controls
            Controls.Add(label14);
            Controls.Add(valueStrH);
            Controls.Add(label3);
            Controls.Add(valueStrS);
            Controls.Add(vsLabel);
            Controls.Add(valueStrV);
            Controls.Add(btnCopy);
            btnCopy.Click += new EventHandler(OnButtonCopyClick);
        }

        /// <summary>
        /// Each label and the button is placed at the Right edge of the one before it, so each Size
        /// must be set before the next Location reads it. The row spans 0 to 140 pixels (H box
        /// 14-38, S box 54-78, V box 94-118, button 122-140), and Width is taken from the button's
        /// right edge. The copy bitmap is loaded from the resources tied to the ColorPicker2 type.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(ColorPicker2));

            // 
            // label14
            // 
            label14.Location = new System.Drawing.Point(0, 1);
            label14.Size = new System.Drawing.Size(14, 16);
            label14.Text = "H:";
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            // 
            // valueStrH
            // 
            valueStrH.Location = new System.Drawing.Point(label14.Right, 0);
            valueStrH.Size = new System.Drawing.Size(24, 16);
            valueStrH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            valueStrH.BackColor = Color.White;
            valueStrH.ForeColor = Color.Indigo;
            valueStrH.Text = "0";
            valueStrH.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(valueStrH.Right + 2, 1);
            label3.Size = new System.Drawing.Size(14, 16);
            label3.Text = "S:";
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            // 
            // valueStrS
            // 
            valueStrS.Location = new System.Drawing.Point(label3.Right, 0);
            valueStrS.Size = new System.Drawing.Size(24, 16);
            valueStrS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            valueStrS.BackColor = Color.White;
            valueStrS.ForeColor = Color.Indigo;
            valueStrS.Text = "0";
            valueStrS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            // 
            // vsLabel
            // 
            vsLabel.Location = new System.Drawing.Point(valueStrS.Right + 2, 1);
            vsLabel.Size = new System.Drawing.Size(14, 16);
            vsLabel.Text = "V:";
            vsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            // 
            // valueStrV
            // 
            valueStrV.Location = new System.Drawing.Point(vsLabel.Right, 0);
            valueStrV.Size = new System.Drawing.Size(24, 16);
            valueStrV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            valueStrV.BackColor = Color.White;
            valueStrV.ForeColor = Color.Indigo;
            valueStrV.Text = "0";
            valueStrV.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(valueStrV.Right + 4, 0);
            this.btnCopy.Size = new System.Drawing.Size(18, 16);
            this.btnCopy.PictureBitmap = ((System.Drawing.Bitmap)(resources.GetObject("CopyBitmap.bmp")));
            // 
            // HsvColorPicker
            // 
            this.Width = this.btnCopy.Right;
            this.TabStop = false;
        }

        protected void OnButtonCopyClick(Object sender, EventArgs e)
        {
            CopyColorToClipboard();
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            // The base call also disposes the child labels and button, since they were added to
            // Controls.
            base.Dispose(disposing);
        }

        #region Methods

        public void CopyColorToClipboard()
        {
            // Copies what ToText returns for the rounded HSV triple; before any SelectedColor
            // assignment that triple is 0, 0, 0.
            Clipboard.SetDataObject(RgbValue.ToText());
        }


        #endregion Methods


        #region Properties

        /// <summary>
        /// The getter reports only the H caption, while the setter applies the value to all three
        /// captions; the other Label and Value properties below follow the same pattern.
        /// </summary>
        public Color LabelForeColor
        {
            get
            {
                return label14.ForeColor;
            }
            set
            {
                label14.ForeColor = value;
                label3.ForeColor = value;
                vsLabel.ForeColor = value;
            }
        }

        public Color LabelBackColor
        {
            get
            {
                return label14.BackColor;
            }
            set
            {
                label14.BackColor = value;
                label3.BackColor = value;
                vsLabel.BackColor = value;
            }
        }

        public Font LabelFont
        {
            get
            {
                return label14.Font;
            }
            set
            {
                label14.Font = value;
                label3.Font = value;
                vsLabel.Font = value;
            }
        }

        public Color ValueForeColor
        {
            get
            {
                return valueStrH.ForeColor;
            }
            set
            {
                valueStrH.ForeColor = value;
                valueStrS.ForeColor = value;
                valueStrV.ForeColor = value;
            }
        }

        public Color ValueBackColor
        {
            get
            {
                return valueStrH.BackColor;
            }
            set
            {
                valueStrH.BackColor = value;
                valueStrS.BackColor = value;
                valueStrV.BackColor = value;
            }
        }

        public Font ValueFont
        {
            get
            {
                return valueStrH.Font;
            }
            set
            {
                valueStrH.Font = value;
                valueStrS.Font = value;
                valueStrV.Font = value;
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
                m_h = 0.0;
                // Channels are scaled to 0-100 so that max becomes V directly; for example
                // 255,128,0 gives r 100, g about 50.2 and b 0.
                double r = value.R / 255.0 * 100.0;
                double g = value.G / 255.0 * 100.0;
                double b = value.B / 255.0 * 100.0;
                double min = Math.Min(Math.Min(r, g), b);
                double max = Math.Max(Math.Max(r, g), b);
                double delta;

                m_v = max;
                delta = max - min;

                // Black has max 0 and would divide by zero in the saturation step, so it is pinned
                // to S 0 and H 0.
                if (max == 0.0)
                {
                    m_s = 0;
                    m_h = 0;
                }
                else
                {
                    m_s = (delta / max) * 100.0;
                    // Greys have delta 0 and therefore S 0; hue is undefined there and is set to 0
                    // rather than dividing by zero below.
                    if (m_s == 0)
                        m_h = 0;
                    else
                    {
                        // Hue is measured from the dominant channel in 60-degree sectors: for
                        // 255,128,0, r is max and delta is 100, so H = 60 * 50.2 / 100, about
                        // 30.1.
                        if (r == max)
                        {
                            m_h = 60.0 * (g - b) / delta;
                        }
                        else if (g == max)
                        {
                            m_h = 120.0 + 60.0 * (b - r) / delta;
                        }
                        else if (b == max)
                        {
                            m_h = 240.0 + 60.0 * (r - g) / delta;
                        }
                        // Only the red branch can go negative: 255,0,128 gives 60 * (0 - 50.2) /
                        // 100, about -30.1, which wraps to about 329.9.
                        if (m_h < 0.0)
                            m_h += 360.0;
                    }
                }

                // Math.Round rounds halves to even by default, so 30.5 displays as 30 and 31.5 as
                // 32.
                valueStrH.Text = Math.Round(m_h).ToString();
                valueStrS.Text = Math.Round(m_s).ToString();
                valueStrV.Text = Math.Round(m_v).ToString();
            }
        }

        public HsvColor RgbValue
        {
            get
            {
                // Built from the same rounded values the labels show, so it matches the displayed
                // text.
                return new HsvColor(
                    (int)Math.Round(m_h), 
                    (int)Math.Round(m_s), 
                    (int)Math.Round(m_v));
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
                // With the button hidden, the width drops from 140 to the V box's right edge at
                // 118.
                this.Width = m_bShowButton ? btnCopy.Right : valueStrV.Right;
                this.Invalidate();
            }
        }

        public BorderStyle ValueBorderStyle
        {
            get
            {
                return valueStrH.BorderStyle;
            }
            set
            {
                valueStrH.BorderStyle = value;
                valueStrS.BorderStyle = value;
                valueStrV.BorderStyle = value;
                // A flat released button is paired with single-line value boxes; any other border
                // style gives the normal button, which is repainted at once.
                switch (value)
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
