/*
 * Shows a color as four CMYK percentages, in label and value boxes laid left to right, plus a
 * button that copies the numbers to the clipboard. Setting SelectedColor converts the RGB color to
 * CMYK, keeps the results in shared fields and writes the rounded numbers into the value boxes.
 * ColorValues and the copy button read the same fields. The style properties apply one setting to
 * all four labels or all four value boxes.
 */
using BrataRex;
namespace BrataRex {
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

internal class ColorInfoPanel : Control {
	private System.ComponentModel.Container components = null;
    private System.Windows.Forms.Label labelC;
    private System.Windows.Forms.Label valueC;
    private System.Windows.Forms.Label labelM;
    private System.Windows.Forms.Label valueM;
    private System.Windows.Forms.Label labelY;
    private System.Windows.Forms.Label valueY;
    private System.Windows.Forms.Label labelK;
    private System.Windows.Forms.Label valueK;
    private PickerButton buttonCopy;

    private Color selectedColor = Color.Black;
    private bool IsShowCopyButton = true;
    
    /// <summary>
    /// Unrounded percentages from 0 to 100; only the SelectedColor setter writes them.
    /// </summary>
    private double _c = 0.0;
    private double _m = 0.0;
    private double _y = 0.0;
    private double _k = 0.0;
    
    public ColorInfoPanel() {
		InitializeComponent();
		// Controls made in InitializeComponent show only once they are added here.
		this.Controls.Add(this.labelC);
		this.Controls.Add(this.valueC);
		this.Controls.Add(this.labelM);
		this.Controls.Add(this.valueM);
		this.Controls.Add(this.labelY);
		this.Controls.Add(this.valueY);
		this.Controls.Add(this.labelK);
		this.Controls.Add(this.valueK);
		this.Controls.Add(this.buttonCopy);
		this.buttonCopy.Click += new EventHandler(this.OnButtonCopyClick);
	}

	/// <summary>
	/// Each control is placed from the previous one's Right edge: labelC 0–14, valueC 14–38, then a
	/// 2 pixel gap before labelM at 40, and so on up to valueK 134–158. The copy button sits at
	/// 162–180, so the panel starts 180 wide.
	/// </summary>
	private void InitializeComponent() {
        System.Resources.ResourceManager resources = 
			new System.Resources.ResourceManager(typeof(ColorPicker2));
        this.labelC = new System.Windows.Forms.Label();
        this.labelM = new System.Windows.Forms.Label();
        this.valueC = new System.Windows.Forms.Label();
        this.valueM = new System.Windows.Forms.Label();
        this.labelY = new System.Windows.Forms.Label();
        this.valueY = new System.Windows.Forms.Label();
        this.labelK = new System.Windows.Forms.Label();
        this.valueK = new System.Windows.Forms.Label();
        this.buttonCopy = new PickerButton();
        // 
        // labelC
        // 
        this.labelC.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
        this.labelC.Location = new System.Drawing.Point(0, 1);
        this.labelC.Size = new System.Drawing.Size(14, 16);
        this.labelC.Text = "C:";
        // 
        // valueC
        // 
        this.valueC.BackColor = System.Drawing.Color.White;
        this.valueC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.valueC.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
        this.valueC.ForeColor = System.Drawing.Color.Indigo;
        this.valueC.Location = new System.Drawing.Point(this.labelC.Right, 0);
        this.valueC.Size = new System.Drawing.Size(24, 16);
        this.valueC.Text = "0";
        // 
        // labelM
        // 
        this.labelM.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
        this.labelM.Location = new System.Drawing.Point(this.valueC.Right + 2, 1);
        this.labelM.Size = new System.Drawing.Size(14, 16);
        this.labelM.Text = "M:";
        // 
        // valueM
        // 
        this.valueM.BackColor = System.Drawing.Color.White;
        this.valueM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.valueM.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
        this.valueM.ForeColor = System.Drawing.Color.Indigo;
        this.valueM.Location = new System.Drawing.Point(this.labelM.Right, 0);
        this.valueM.Size = new System.Drawing.Size(24, 16);
        this.valueM.Text = "0";
        // 
        // labelY
        // 
        this.labelY.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
        this.labelY.Location = new System.Drawing.Point(this.valueM.Right + 2, 1);
        this.labelY.Size = new System.Drawing.Size(14, 16);
        this.labelY.Text = "Y:";
        // 
        // valueY
        // 
        this.valueY.BackColor = System.Drawing.Color.White;
        this.valueY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.valueY.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
        this.valueY.ForeColor = System.Drawing.Color.Indigo;
        this.valueY.Location = new System.Drawing.Point(this.labelY.Right, 0);
        this.valueY.Size = new System.Drawing.Size(24, 16);
        this.valueY.Text = "0";
        // 
        // labelK
        // 
        this.labelK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
        this.labelK.Location = new System.Drawing.Point(this.valueY.Right + 2, 1);
        this.labelK.Size = new System.Drawing.Size(14, 16);
        this.labelK.Text = "K:";
        // 
        // valueK
        // 
        this.valueK.BackColor = System.Drawing.Color.White;
        this.valueK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.valueK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
        this.valueK.ForeColor = System.Drawing.Color.Indigo;
        this.valueK.Location = new System.Drawing.Point(this.labelK.Right, 0);
        this.valueK.Size = new System.Drawing.Size(24, 16);
        this.valueK.Text = "0";
        // 
        // buttonCopy
        // 
        this.buttonCopy.Location = new System.Drawing.Point(this.valueK.Right + 4, 0);
        this.buttonCopy.Size = new System.Drawing.Size(18, 16);
        this.buttonCopy.PictureBitmap = (System.Drawing.Bitmap)resources.GetObject("CopyBitmap.bmp");
        // 
        // ColorInfoPanel
        // 
        this.Width = this.buttonCopy.Right;
        this.TabStop = false;
    }

	protected override void Dispose( bool disposing ){
        if(disposing ) {
			if(components != null) {
		        components.Dispose();}}
		base.Dispose(disposing);
    }

    protected void OnButtonCopyClick(object sender, EventArgs e){
        CopyToClipboard();
    }

    public void CopyToClipboard() {
		// ColorValues rounds the same way as the value boxes, so the clipboard text matches the
		// shown numbers.
		System.Windows.Forms.Clipboard.SetDataObject(this.ColorValues.ToCommaString());
	}

	/// <summary>
	/// The getters read only the C control, and the setters write all four, so the four stay alike.
	/// </summary>
	public Color LabelForeColor {
		get {return this.labelC.ForeColor;}
		set {
            this.labelC.ForeColor = value;
            this.labelM.ForeColor = value;
            this.labelY.ForeColor = value;
            this.labelK.ForeColor = value;
		}
	}

	public Color LabelBackColor {
		get {return this.labelC.BackColor;}
		set {
            this.labelC.BackColor = value;
            this.labelM.BackColor = value;
            this.labelY.BackColor = value;
            this.labelK.BackColor = value;
		}
	}

	public Font LabelFont {
		get {return this.labelC.Font;}
		set {
            this.labelC.Font = value;
            this.labelM.Font = value;
            this.labelY.Font = value;
            this.labelK.Font = value;
		}
	}

	public Color ValueForeColor {
		get {return this.valueC.ForeColor;}
		set {
            this.valueC.ForeColor = value;
            this.valueM.ForeColor = value;
            this.valueY.ForeColor = value;
            this.valueK.ForeColor = value;
		}
	}

	public Color ValueBackColor {
		get {return this.valueC.BackColor;}
		set {
            this.valueC.BackColor = value;
            this.valueM.BackColor = value;
            this.valueY.BackColor = value;
            this.valueK.BackColor = value;
		}
	}

	public Font ValueFont {
		get {return this.valueC.Font;}
		set {
            this.valueC.Font = value;
            this.valueM.Font = value;
            this.valueY.Font = value;
            this.valueK.Font = value;
		}
	}

	public Color SelectedColor {
		get {return selectedColor;}
		set {
			selectedColor = value;
			
			// With RGB (255,128,0), C is 0, M is about 0.498 and Y is 1 before K is taken out.
			_c = 1 - (double)selectedColor.R / 255;
			_m = 1 - (double)selectedColor.G / 255;
			_y = 1 - (double)selectedColor.B / 255;

			// K is the share common to all three, so subtracting it leaves at least one of C, M
			// and Y at zero. For gray (128,128,128) that gives 0, 0, 0 and K about 49.8, shown as
			// 50.
			_k = Math.Min(Math.Min(_c, _m), _y);

			_c -= _k;
			_m -= _k;
			_y -= _k;
            
			_c *= 100;
			_m *= 100;
			_y *= 100;
            _k *= 100;

            valueC.Text = Math.Round(_c).ToString();
            valueM.Text = Math.Round(_m).ToString();
            valueY.Text = Math.Round(_y).ToString();
            valueK.Text = Math.Round(_k).ToString();
		}
	}

	public CmykColor ColorValues {
		get {
			return new CmykColor((int)Math.Round(_c),
							   (int)Math.Round(_m),
							   (int)Math.Round(_y),
							   (int)Math.Round(_k));
		}
	}

	/// <summary>
	/// This sets the copy button's visibility and the panel width, 180 with the button and 158
	/// without it.
	/// </summary>
	public bool ValuesVisible {
		get {return IsShowCopyButton;}
		set {
			IsShowCopyButton = value;
			buttonCopy.Visible = value;
			if (IsShowCopyButton) 
                Width = buttonCopy.Right;
            else 
			    Width = valueK.Right;
			Invalidate();
		}
	}

	public BorderStyle LabelBorderStyle {
		get {return this.valueC.BorderStyle;}
		set {
            this.valueC.BorderStyle = value;
            this.valueM.BorderStyle = value;
            this.valueY.BorderStyle = value;
            this.valueK.BorderStyle = value;
            // With single borders on the value boxes, the button draws flat when released;
            // otherwise it draws as a normal button.
            if (value == BorderStyle.FixedSingle)
                buttonCopy.ReleasedState = ButtonState.Flat;
            else buttonCopy.ReleasedState = ButtonState.Normal;
            buttonCopy.Invalidate();
        }
	}

	public bool CopyButtonTabStop {
		get {return buttonCopy.TabStop;}
		set {buttonCopy.TabStop = value;}
	}

	public int CopyButtonTabIndex {
		get {return buttonCopy.TabIndex;}
		set {buttonCopy.TabIndex = value;}
	}

}

}
