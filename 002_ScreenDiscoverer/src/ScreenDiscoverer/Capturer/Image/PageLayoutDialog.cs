/*
 * Shows a fixed-size dialog where four margin spinners and a position list edit a page layout, and
 * mirrors each edit onto an ImageBox preview of the page. Every spinner's ValueChanged and the
 * list's SelectedIndexChanged run OnLayoutChanged, which copies all five values into the preview.
 * The public properties read and write those controls directly, so a caller that sets them before
 * showing the dialog also refreshes the preview through the same events. OriginalSize passes
 * straight through to the preview's page size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrataRex;

namespace ScreenDiscoverer.Capturer.Image
{
	/// <summary>
	/// Page layout of the printed capture: margins (in the paper size unit, tenths of a millimetre)
	/// and the image position, shown on a scaled page.
	/// </summary>
	public class PageLayoutDialog : Form
	{
		private ImageBox preview;
		/// <summary>
		/// Indexed 0 Left, 1 Right, 2 Top, 3 Bottom; the margin properties depend on this order,
		/// which matches the names in the constructor.
		/// </summary>
		private NumericUpDown[] margins;
		private ComboBox cbPosition;
		private Button btnOK;
		private Button btnCancel;

		public PageLayoutDialog()
		{
			this.preview = new ImageBox();
			this.cbPosition = new ComboBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.preview.Location = new Point(8, 8);
			this.preview.Size = new Size(160, 200);
			this.preview.Image = new Bitmap(1, 1);
			this.Controls.Add(this.preview);
			string[] names = { "Left", "Right", "Top", "Bottom" };
			this.margins = new NumericUpDown[4];
			for (int i = 0; i < 4; i++)
			{
				Label label = new Label();
				label.Location = new Point(180, 12 + i * 28);
				label.Size = new Size(48, 16);
				label.Text = names[i];
				this.margins[i] = new NumericUpDown();
				this.margins[i].Location = new Point(232, 8 + i * 28);
				this.margins[i].Size = new Size(64, 20);
				// Minimum stays 0, so margins run from 0 to 10000 tenths of a millimetre; a
				// property setter given a value outside that range throws.
				this.margins[i].Maximum = 10000;
				this.margins[i].ValueChanged += new EventHandler(this.OnLayoutChanged);
				this.Controls.Add(label);
				this.Controls.Add(this.margins[i]);
			}
			this.cbPosition.DropDownStyle = ComboBoxStyle.DropDownList;
			// Ordered like ImageBox.ImagePositions, which starts at 1.
			this.cbPosition.Items.AddRange(new object[] {
				"Left", "Left top", "Left bottom", "Center", "Center top", "Center bottom", "Right", "Right top", "Right bottom"});
			this.cbPosition.Location = new Point(180, 124);
			this.cbPosition.Size = new Size(116, 21);
			// This is set before the handler is attached, so the initial choice does not update
			// the preview.
			this.cbPosition.SelectedIndex = 0;
			this.cbPosition.SelectedIndexChanged += new EventHandler(this.OnLayoutChanged);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.FlatStyle = FlatStyle.Flat;
			this.btnOK.Location = new Point(140, 216);
			this.btnOK.Text = "OK";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.FlatStyle = FlatStyle.Flat;
			this.btnCancel.Location = new Point(222, 216);
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(304, 248);
			this.Controls.Add(this.cbPosition);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Page layout";
			// A4 until the printer's paper is given.
			this.OriginalSize = new Size(2100, 2970);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Copies every value rather than only the one that changed, so the preview never holds a
		/// mix of old and new settings.
		/// </summary>
		private void OnLayoutChanged(object sender, EventArgs e)
		{
			preview.LeftMargin = LeftMargin;
			preview.RightMargin = RightMargin;
			preview.TopMargin = TopMargin;
			preview.BottomMargin = BottomMargin;
			preview.Position = ImagePosition;
		}

		public Size OriginalSize
		{
			get { return preview.OriginalSize; }
			set { preview.OriginalSize = value; }
		}

		public int LeftMargin
		{
			// The cast truncates the decimal; with no decimal places set, the value is already
			// whole.
			get { return (int)margins[0].Value; }
			set { margins[0].Value = value; }
		}

		public int RightMargin
		{
			get { return (int)margins[1].Value; }
			set { margins[1].Value = value; }
		}

		public int TopMargin
		{
			get { return (int)margins[2].Value; }
			set { margins[2].Value = value; }
		}

		public int BottomMargin
		{
			get { return (int)margins[3].Value; }
			set { margins[3].Value = value; }
		}

		public ImageBox.ImagePositions ImagePosition
		{
			// The index is shifted by one, so index 0 maps to position 1 and index 3 to position
			// 4; the setter sends anything below ipLeft to the first entry.
			get { return (ImageBox.ImagePositions)(cbPosition.SelectedIndex + 1); }
			set { cbPosition.SelectedIndex = value >= ImageBox.ImagePositions.ipLeft ? (int)value - 1 : 0; }
		}
	}
}
